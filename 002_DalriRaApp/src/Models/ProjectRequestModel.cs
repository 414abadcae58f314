/*
 * Request body for project calls: project ids, token, device info, page index and search key as
 * strings, zone filter pairs, and a single project id.
 */
using System.Collections.Generic;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 工程、台区、锁定、同步等项目接口的请求体
    /// </summary>
    public class ProjectRequestModel
    {
        public List<string> ProjectIds { get; set; }

        public string Token { get; set; }

        public UserDeviceInfo UserDeviceInfo { get; set; }

        public string PageIndex { get; set; }

        public string PageSearchKey { get; set; }

        public Dictionary<string, string> zoneCondition { get; set; }

        public string projectid { get; set; }
    }
}
