/*
 * Callback for a forecast request; the type is spelled ForcastRequestDelegate, unlike the file
 * name.
 */
using System;

namespace DalriRa.App.HttpClients
{
    public delegate void ForcastRequestDelegate(Exception ex);
}
