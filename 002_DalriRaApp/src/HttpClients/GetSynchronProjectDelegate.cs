using Newtonsoft.Json.Linq;
using System;

namespace DalriRa.App.HttpClients
{
    /// <summary>
    /// 请求在线工程的返回事件
    /// </summary>
    /// <param name="responseData"></param>
    /// <param name="e"></param>
    public delegate void GetSynchronProjectDelegate(JObject responseData, Exception e);
}
