/*
 * Callback for a report submission that receives only an Exception.
 */
using System;

namespace DalriRa.App.HttpClients
{
    public delegate void ReportSubmitDelegate(Exception e);
}
