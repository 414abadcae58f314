/*
 * Represents a ground feature point as string value/label property pairs on top of PointDetail.
 * Each pair is tagged by ModelTransformAttr with a key, a display text and a value or label kind.
 * Setters store their field and raise the inherited OnPropertyChanged. SetAltitude turns a double
 * into Altitude text. The implicit operators pass conversion to and from
 * List<CellModelInfoForPoint> to DoPoTransform, so a list can be assigned straight to a
 * FeatureDetail and back.
 */
using System;
using System.Collections.Generic;

namespace DalriRa.App.Models
{
    public class FeatureDetail : PointDetail
    {
        /// <summary>
        /// Fourteen fields forming seven value/label pairs, all null until set.
        /// </summary>
        private string _altitude;
        private string _altitudeLabel;
        private string _riverWidth;
        private string _riverWidthLabel;
        private string _featureVoltage;
        private string _featureVoltageLabel;
        private string _liveCross;
        private string _liveCrossLabel;
        private string _featureName;
        private string _featureNameLabel;
        private string _featureType;
        private string _featureTypeLabel;
        private string _height;
        private string _heightLabel;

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
            // NaN or exactly Double.Epsilon empties Altitude; other values such as zero are
            // formatted, so 0 gives "0".
            if (Double.IsNaN(altitude) || Double.Epsilon.Equals(altitude))
            {
                Altitude = string.Empty;
            }
            else
            {
                // Rounds to two places with midpoint-to-even, e.g. 88.004 gives "88" and 0.125
                // gives "0.12", then formats in the current culture.
                Altitude = Math.Round(altitude, 2).ToString();
            }
        }
        [ModelTransformAttr("ALTITUDE", "高程", ModelTransformType.LabelTransform)]
        public string AltitudeLabel
        {
            get { return _altitudeLabel; }
            set { _altitudeLabel = value; OnPropertyChanged("AltitudeLabel"); }
        }

        /// <summary>
        /// River width, voltage level and the live-crossing value are all plain strings; no number
        /// or flag is parsed or checked here.
        /// </summary>
        [ModelTransformAttr("RIVER_WIDTH", "河流宽度", ModelTransformType.ValueTransform)]
        public string RiverWidth
        {
            get { return _riverWidth; }
            set { _riverWidth = value; OnPropertyChanged("RiverWidth"); }
        }
        [ModelTransformAttr("RIVER_WIDTH", "河流宽度", ModelTransformType.LabelTransform)]
        public string RiverWidthLabel
        {
            get { return _riverWidthLabel; }
            set { _riverWidthLabel = value; OnPropertyChanged("RiverWidthLabel"); }
        }

        [ModelTransformAttr("FEATURE_VOLTAGE", "电力线电压等级", ModelTransformType.ValueTransform)]
        public string FeatureVoltage
        {
            get { return _featureVoltage; }
            set { _featureVoltage = value; OnPropertyChanged("FeatureVoltage"); }
        }
        [ModelTransformAttr("FEATURE_VOLTAGE", "电力线电压等级", ModelTransformType.LabelTransform)]
        public string FeatureVoltageLabel
        {
            get { return _featureVoltageLabel; }
            set { _featureVoltageLabel = value; OnPropertyChanged("FeatureVoltageLabel"); }
        }

        /// <summary>
        /// LiveCross is a string, not a bool, so whatever text the source holds is kept as is.
        /// </summary>
        [ModelTransformAttr("LIVE_CROSS", "带电跨越", ModelTransformType.ValueTransform)]
        public string LiveCross
        {
            get { return _liveCross; }
            set { _liveCross = value; OnPropertyChanged("LiveCross"); }
        }
        [ModelTransformAttr("LIVE_CROSS", "带电跨越", ModelTransformType.LabelTransform)]
        public string LiveCrossLabel
        {
            get { return _liveCrossLabel; }
            set { _liveCrossLabel = value; OnPropertyChanged("LiveCrossLabel"); }
        }

        /// <summary>
        /// The name and type pairs use keys FEATURE_NAME and FEATURE_TYPE; each label property
        /// repeats its value property's key and text.
        /// </summary>
        [ModelTransformAttr("FEATURE_NAME", "地物名称", ModelTransformType.ValueTransform)]
        public string FeatureName
        {
            get { return _featureName; }
            set { _featureName = value; OnPropertyChanged("FeatureName"); }
        }
        [ModelTransformAttr("FEATURE_NAME", "地物名称", ModelTransformType.LabelTransform)]
        public string FeatureNameLabel
        {
            get { return _featureNameLabel; }
            set { _featureNameLabel = value; OnPropertyChanged("FeatureNameLabel"); }
        }

        [ModelTransformAttr("FEATURE_TYPE", "地物类型", ModelTransformType.ValueTransform)]
        public string FeatureType
        {
            get { return _featureType; }
            set { _featureType = value; OnPropertyChanged("FeatureType"); }
        }
        [ModelTransformAttr("FEATURE_TYPE", "地物类型", ModelTransformType.LabelTransform)]
        public string FeatureTypeLabel
        {
            get { return _featureTypeLabel; }
            set { _featureTypeLabel = value; OnPropertyChanged("FeatureTypeLabel"); }
        }

        /// <summary>
        /// Height is separate from Altitude: the two use different keys, HEIGHT and ALTITUDE, each
        /// with its own label.
        /// </summary>
        [ModelTransformAttr("HEIGHT", "地物高度", ModelTransformType.ValueTransform)]
        public string Height
        {
            get { return _height; }
            set { _height = value; OnPropertyChanged("Height"); }
        }
        [ModelTransformAttr("HEIGHT", "地物高度", ModelTransformType.LabelTransform)]
        public string HeightLabel
        {
            get { return _heightLabel; }
            set { _heightLabel = value; OnPropertyChanged("HeightLabel"); }
        }
        /// <summary>
        /// DO转单值PO
        /// </summary>
        /// <param name="dList"></param>
        public static implicit operator FeatureDetail(List<CellModelInfoForPoint> dList)
        {
            // Builds the FeatureDetail from the list via DoPoTransform.GetPoFromDo. The operator
            // is implicit, so it runs on plain assignment from a List<CellModelInfoForPoint>.
            var result = DoPoTransform<CellModelInfoForPoint, FeatureDetail>.GetPoFromDo(dList);
            return result;
        }
        /// <summary>
        /// PO转双值DO
        /// </summary>
        /// <param name="p"></param>
        public static implicit operator List<CellModelInfoForPoint>(FeatureDetail p)
        {
            // Reverse path through GetDoFromPo, returning whatever list it produces without
            // further handling.
            var result = DoPoTransform<CellModelInfoForPoint, FeatureDetail>.GetDoFromPo(p);
            return result;
        }
    }
}
