/*
 * Callback for a version check with the AppInfo from Utils and an Exception.
 */
using System;
using DalriRa.App.Utils;

namespace DalriRa.App.HttpClients
{
    public delegate void VersionUpdateDelegate(AppInfo appInfo, Exception e);
}
