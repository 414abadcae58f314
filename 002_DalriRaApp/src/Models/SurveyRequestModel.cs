/*
 * Wraps a batch of surveys with the login token and device info in one submission body.
 */
using System.Collections.Generic;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 勘察数据提交的请求体
    /// </summary>
    public class SurveyRequestModel
    {
        public string Token { get; set; }

        public UserDeviceInfo UserDeviceInfo { get; set; }

        public List<SurveyModel> Data { get; set; }
    }
}
