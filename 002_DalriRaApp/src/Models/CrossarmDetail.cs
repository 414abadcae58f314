/*
 * Represents a crossarm point as string value/label property pairs on top of PointDetail. Each
 * pair is tagged with a ModelTransformAttr carrying a key, a display text and a transform kind.
 * Setters store the value and then raise the inherited OnPropertyChanged. SetAltitude turns a
 * double into the Altitude text. This type declares no implicit conversion operators of its own.
 */
using System;

namespace DalriRa.App.Models
{
    public class CrossarmDetail : PointDetail
    {
        private string _parent;
        private string _parentLabel;
        private string _crossarmCode;
        private string _crossarmCodeLabel;
        private string _code;
        private string _codeLabel;
        /// <summary>
        /// Starts as "0", so Distance reads "0" rather than null before any set; every other field
        /// starts null.
        /// </summary>
        private string _distance = "0";
        private string _distanceLabel;
        private string _altitude;
        private string _altitudeLabel;
        private string _crossarmState;
        /// <summary>
        /// Backs CrossarmStateLabel despite the shorter name.
        /// </summary>
        private string _crossarmLabel;

        /// <summary>
        /// Parent and ParentLabel share key PARENT and the same text; only the transform kind
        /// differs.
        /// </summary>
        [ModelTransformAttr("PARENT", "上一节点", ModelTransformType.ValueTransform)]
        public string Parent
        {
            get { return _parent; }
            set { _parent = value; OnPropertyChanged("Parent"); }
        }
        [ModelTransformAttr("PARENT", "上一节点", ModelTransformType.LabelTransform)]
        public string ParentLabel
        {
            get { return _parentLabel; }
            set { _parentLabel = value; OnPropertyChanged("ParentLabel"); }
        }
        /// <summary>
        /// CROSSARM_CODE and CODE are distinct keys, so CrossarmCode and Code are two separate
        /// values, each with a label.
        /// </summary>
        [ModelTransformAttr("CROSSARM_CODE", "横担编码", ModelTransformType.ValueTransform)]
        public string CrossarmCode
        {
            get { return _crossarmCode; }
            set { _crossarmCode = value; OnPropertyChanged("CrossarmCode"); }
        }
        [ModelTransformAttr("CROSSARM_CODE", "横担编码", ModelTransformType.LabelTransform)]
        public string CrossarmCodeLabel
        {
            get { return _crossarmCodeLabel; }
            set { _crossarmCodeLabel = value; OnPropertyChanged("CrossarmCodeLabel"); }
        }

        [ModelTransformAttr("CODE", "横担逻辑编码", ModelTransformType.ValueTransform)]
        public string Code
        {
            get { return _code; }
            set { _code = value; OnPropertyChanged("Code"); }
        }
        [ModelTransformAttr("CODE", "横担逻辑编码", ModelTransformType.LabelTransform)]
        public string CodeLabel
        {
            get { return _codeLabel; }
            set { _codeLabel = value; OnPropertyChanged("CodeLabel"); }
        }

        [ModelTransformAttr("DISTANCE", "档距", ModelTransformType.ValueTransform)]
        public string Distance
        {
            get { return _distance; }
            set { _distance = value; OnPropertyChanged("Distance"); }
        }
        [ModelTransformAttr("DISTANCE", "档距", ModelTransformType.LabelTransform)]
        public string DistanceLabel
        {
            get { return _distanceLabel; }
            set { _distanceLabel = value; OnPropertyChanged("DistanceLabel"); }
        }

        [ModelTransformAttr("ALTITUDE", "高程", ModelTransformType.ValueTransform)]
        public string Altitude
        {
            get { return _altitude; }
            set { _altitude = value; OnPropertyChanged("Altitude"); }
        }
        /// <summary>
        /// 高程
        /// </summary>
        /// <param name="altitude"></param>
        public void SetAltitude(double altitude)
        {
            // NaN or exactly Double.Epsilon yields an empty Altitude. Other values, zero included,
            // are formatted, so 0 gives "0".
            if (Double.IsNaN(altitude) || Double.Epsilon.Equals(altitude))
            {
                Altitude = string.Empty;
            }
            else
            {
                // Rounds to two decimals with midpoint-to-even, e.g. 45.678 gives "45.68" and
                // 0.125 gives "0.12"; the string follows the current culture.
                Altitude = Math.Round(altitude, 2).ToString();
            }
        }
        [ModelTransformAttr("ALTITUDE", "高程", ModelTransformType.LabelTransform)]
        public string AltitudeLabel
        {
            get { return _altitudeLabel; }
            set { _altitudeLabel = value; OnPropertyChanged("AltitudeLabel"); }
        }

        [ModelTransformAttr("CROSSARM_STATE", "横担状态", ModelTransformType.ValueTransform)]
        public string CrossarmState
        {
            get { return _crossarmState; }
            set { _crossarmState = value; OnPropertyChanged("CrossarmState"); }
        }
        /// <summary>
        /// Raises the event under the name CrossarmStateLabel, matching the property rather than
        /// its backing field.
        /// </summary>
        [ModelTransformAttr("CROSSARM_STATE", "横担状态", ModelTransformType.LabelTransform)]
        public string CrossarmStateLabel
        {
            get { return _crossarmLabel; }
            set { _crossarmLabel = value; OnPropertyChanged("CrossarmStateLabel"); }
        }
    }
}
