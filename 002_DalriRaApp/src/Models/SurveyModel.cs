/*
 * Carries one zone's survey for submission. The JSON key "object" holds the zone-level cells,
 * alongside the survey's segments, its points and its reform status as a string.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 一个台区的勘察数据：勘察字段、线段与点位
    /// </summary>
    public class SurveyModel
    {
        public string Projectid { get; set; }
        public string Surveyid { get; set; }
        public string ReformStatus { get; set; }
        [JsonProperty("object")]
        public List<FormCellModel> CellModelInfoForZones { get; set; }
        public List<SegmentModel> Segments { get; set; }
        public List<PointInfoModel> Points { get; set; }
    }
}
