/*
 * Callback for a lock request that receives only an Exception.
 */
using System;

namespace DalriRa.App.HttpClients
{
    public delegate void LockDelegate(Exception ex);
}
