/*
 * Maps survey points to the T_PointInfo SQLite table, with SurveyId indexed. Points convert to and
 * from map PinInfo values, with SurveyId carried as the pin's RelationId. The constructor builds a
 * point from a map Coordinate and fills in an id and type when none is given. Other members make a
 * shallow copy, detect a placeholder point, and build a black map label at the point's position
 * tagged with its Id.
 */
using SQLite;
using System;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.Models
{
    [Table("T_PointInfo")]
    public class PointInfo
    {
        [PrimaryKey, Indexed]
        public string Id { get; set; }

        public int Code { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public string Parent { get; set; }

        public string Type { get; set; }

        [Indexed]
        public string SurveyId { get; set; }

        /// <summary>
        /// RecordState starts at 1. The PinInfo conversion does not set it, so points built from
        /// pins also start at 1.
        /// </summary>
        private int _recordState = 1;
        public int RecordState { get { return _recordState; } set { _recordState = value; } }

        /// <summary>
        /// 规范起终点（1：规范起始点2：规范终点3：规范起始点与终点）
        /// </summary>
        public int ReformFlag { get; set; }

        /// <summary>
        /// True only when Parent holds a value other than empty or "0", so "0" marks a point with
        /// no parent.
        /// </summary>
        public bool IsExistParent
        {
            get { return !string.IsNullOrEmpty(Parent) && Parent != "0"; }
        }

        public PointInfo()
        {
        }

        public PointInfo(string surveyId, Coordinate coordinate, string type,int reformFlag, string id = null)
        {
            // A null or empty id gets a new GUID in N format: 32 hex digits without hyphens.
            this.Id = string.IsNullOrEmpty(id) ? Guid.NewGuid().ToString("N") : id;
            this.SurveyId = surveyId;
            this.Longitude = coordinate.Longitude;
            this.Latitude = coordinate.Latitude;
            // A null type falls back to rod.
            this.Type = type ?? "rod";
            ReformFlag = reformFlag;
        }

        public PointInfo CopyModel()
        {
            // Every property is a string, int or double, so the shallow clone shares nothing
            // mutable with the original.
            return (PointInfo)this.MemberwiseClone();
        }

        public static implicit operator PinInfo(PointInfo v)
        {
            return new PinInfo
            {
                Id = v.Id,
                Code = v.Code,
                Latitude = v.Latitude,
                Longitude = v.Longitude,
                Parent = v.Parent,
                RelationId = v.SurveyId,
                Type = v.Type,
            };
        }

        /// <summary>
        /// ReformFlag and RecordState are not mapped, so a point made from a pin has ReformFlag 0
        /// and RecordState 1.
        /// </summary>
        public static implicit operator PointInfo(PinInfo v)
        {
            return new PointInfo
            {
                Id = v.Id,
                Code = v.Code,
                Latitude = v.Latitude,
                Longitude = v.Longitude,
                Parent = v.Parent,
                SurveyId = v.RelationId,
                Type = v.Type,
            };
        }

        public static bool IsEmpty(PointInfo point)
        {
            // A null point counts as not empty. A point is empty only with Code 0 and a null Type,
            // which the constructor's rod fallback never produces.
            if (point != null && point.Code == 0 && point.Type == null)
                return true;
            return false;
        }

        /// <summary>
        /// The pile code passed in becomes the label text, drawn at size 30 in black. Tag holds the
        /// point Id so the label can be matched to its point.
        /// </summary>
        public Text GetMapText(string pileCode)
        {
            Text text = new Text
            {

                TextColor = Color.Black,
                TextSize = 30,
                Coordinate = new Coordinate(Latitude, Longitude),
                Content= pileCode,
                Tag = Id
            };
            return text;
        }
    }
}
