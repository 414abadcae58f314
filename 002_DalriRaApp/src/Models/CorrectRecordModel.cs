/*
 * Pairs a point id with its coordinates before and after correction, so the correction can be
 * reverted.
 */
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 矫正前后的点位坐标，用于撤销矫正
    /// </summary>
    public class CorrectRecordModel
    {
        public string PointId { get; set; }
        public Coordinate OriginalCoordinate { get; set; }
        public Coordinate CorrectedCoordinate { get; set; }
    }
}
