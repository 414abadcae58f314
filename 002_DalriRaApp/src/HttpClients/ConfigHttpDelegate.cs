/*
 * Async callback taking an Exception and curVersion; returning Task lets the caller await the
 * handler.
 */
using System;
using System.Threading.Tasks;

namespace DalriRa.App.HttpClients
{
    public delegate Task ConfigHttpDelegate(Exception ex, int curVersion);
}
