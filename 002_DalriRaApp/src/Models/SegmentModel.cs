/*
 * Holds one line segment of a survey for submission or export. Its cell list is serialized under
 * the JSON key "object" by Newtonsoft.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 提交与导出时的线段
    /// </summary>
    public class SegmentModel
    {
        public string Surveyid { get; set; }
        public string Segmentid { get; set; }
        public string Type { get; set; }
        public int ReformFlag { get; set; }
        [JsonProperty("object")]
        public List<FormCellModel> CellModelInfoForSegments { get; set; }
    }
}
