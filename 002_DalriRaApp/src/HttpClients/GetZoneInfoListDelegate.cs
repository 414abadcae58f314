/*
 * Callback receiving the zone list response as a JObject, plus an Exception.
 */
using Newtonsoft.Json.Linq;
using System;

namespace DalriRa.App.HttpClients
{
    public delegate void GetZoneInfoListDelegate(JObject responseData, Exception e);
}
