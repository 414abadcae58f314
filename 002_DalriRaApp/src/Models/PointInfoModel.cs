/*
 * Serializable point record with id, code, position, parent, type, reform flag and attachment ids.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 提交与导出时的点位
    /// </summary>
    public class PointInfoModel
    {
        public string Pointid { get; set; }
        public int Code { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Altitude { get; set; }
        public string Parent { get; set; }
        public string Type { get; set; }
        public int ReformFlag { get; set; }
        public List<string> AttachIdList { get; set; }
        /// <summary>
        /// Serialized under the JSON name "object", so renaming the property does not change the
        /// payload key.
        /// </summary>
        [JsonProperty("object")]
        public List<FormCellModel> CellModelInfoForPoints { get; set; }
    }
}
