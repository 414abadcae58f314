/*
 * Callback for a password reset with a success flag, a status string and an Exception.
 */
using System;

namespace DalriRa.App.HttpClients
{
    public delegate void ResetPasswordDelegate(bool isSuccess, string status, Exception ex);
}
