/*
 * Callback reporting a logout result as a success flag and an Exception.
 */
using System;

namespace DalriRa.App.HttpClients
{
    public delegate void UserLogoutDelegate(bool success, Exception ex);
}
