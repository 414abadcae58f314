/*
 * Callback for a limit-status query that receives only an Exception.
 */
using System;

namespace DalriRa.App.HttpClients
{
    public delegate void QueryLimitStatusDelegate(Exception ex);
}
