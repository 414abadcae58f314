/*
 * Extends the point row with a code type, a sort code, a survey id, and the latitude and longitude
 * of both the point and its parent.
 */
using SQLite;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 对象树数据表
    /// </summary>
    public class CellModelInfoForPointExtand : CellModelInfoForPoint
    {
        public string CodeType { get; set; }

        public string SortCode { get; set; }

        public string SurveyId { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public string ParentId { get; set; }
        public double ParLatitude { get; set; }
        public double ParLongitude { get; set; }
    }
}
