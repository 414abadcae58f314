/*
 * Callback for sending a message code with a success flag, a status string and an Exception.
 */
using System;

namespace DalriRa.App.HttpClients
{
    public delegate void SendMessCodeDelegate(bool isSuccess, string status, Exception ex);
}
