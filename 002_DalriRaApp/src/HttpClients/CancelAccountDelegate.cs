/*
 * Callback reporting an account cancellation result as a success flag and an Exception.
 */
using System;

namespace DalriRa.App.HttpClients
{
    public delegate void CancelAccountDelegate(bool isSuccess, Exception ex);
}
