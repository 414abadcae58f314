/*
 * Binds a substation point's fields to the UI and converts them to and from a list of point cells.
 * Each field key is put on two string properties, one tagged ValueTransform and one tagged
 * LabelTransform, so every field keeps a raw value and a display label side by side. Both implicit
 * operators hand the conversion to DoPoTransform, with this class as the target type. Each setter
 * raises PropertyChanged through the inherited OnPropertyChanged. SetAltitude turns a numeric
 * reading into the Altitude string.
 */
using System;
using System.Collections.Generic;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 变电站点位详情
    /// </summary>
    public class SubstationDetail : PointDetail
    {
        private string _code;
        /// <summary>
        /// The key "CODE" ties this value to its label twin CodeLabel. Both must keep the same key
        /// and differ only in transform type.
        /// </summary>
        [ModelTransformAttr("CODE", "变电站逻辑编码", ModelTransformType.ValueTransform)]
        public string Code { get { return _code; } set { _code = value; OnPropertyChanged("Code"); } }

        private string _codeLabel;
        [ModelTransformAttr("CODE", "变电站逻辑编码", ModelTransformType.LabelTransform)]
        public string CodeLabel { get { return _codeLabel; } set { _codeLabel = value; OnPropertyChanged("CodeLabel"); } }

        private string _substationName;
        [ModelTransformAttr("SUBSTATION_NAME", "变电站名称", ModelTransformType.ValueTransform)]
        public string SubstationName { get { return _substationName; } set { _substationName = value; OnPropertyChanged("SubstationName"); } }

        private string _substationNameLabel;
        [ModelTransformAttr("SUBSTATION_NAME", "变电站名称", ModelTransformType.LabelTransform)]
        public string SubstationNameLabel { get { return _substationNameLabel; } set { _substationNameLabel = value; OnPropertyChanged("SubstationNameLabel"); } }

        private string _parent;
        [ModelTransformAttr("PARENT", "上一节点", ModelTransformType.ValueTransform)]
        public string Parent { get { return _parent; } set { _parent = value; OnPropertyChanged("Parent"); } }

        private string _parentLabel;
        [ModelTransformAttr("PARENT", "上一节点", ModelTransformType.LabelTransform)]
        public string ParentLabel { get { return _parentLabel; } set { _parentLabel = value; OnPropertyChanged("ParentLabel"); } }

        private string _distance;
        [ModelTransformAttr("DISTANCE", "档距", ModelTransformType.ValueTransform)]
        public string Distance { get { return _distance; } set { _distance = value; OnPropertyChanged("Distance"); } }

        private string _distanceLabel;
        [ModelTransformAttr("DISTANCE", "档距", ModelTransformType.LabelTransform)]
        public string DistanceLabel { get { return _distanceLabel; } set { _distanceLabel = value; OnPropertyChanged("DistanceLabel"); } }

        private string _loopNumber;
        [ModelTransformAttr("LOOP_NUMBER", "型号分组", ModelTransformType.ValueTransform)]
        public string LoopNumber { get { return _loopNumber; } set { _loopNumber = value; OnPropertyChanged("LoopNumber"); } }

        private string _loopNumberLabel;
        [ModelTransformAttr("LOOP_NUMBER", "型号分组", ModelTransformType.LabelTransform)]
        public string LoopNumberLabel { get { return _loopNumberLabel; } set { _loopNumberLabel = value; OnPropertyChanged("LoopNumberLabel"); } }

        private string _altitude;
        [ModelTransformAttr("ALTITUDE", "高程", ModelTransformType.ValueTransform)]
        public string Altitude { get { return _altitude; } set { _altitude = value; OnPropertyChanged("Altitude"); } }

        private string _altitudeLabel;
        [ModelTransformAttr("ALTITUDE", "高程", ModelTransformType.LabelTransform)]
        public string AltitudeLabel { get { return _altitudeLabel; } set { _altitudeLabel = value; OnPropertyChanged("AltitudeLabel"); } }

        /// <summary>
        /// 高程：无读数时清空，否则保留两位小数
        /// </summary>
        public void SetAltitude(double altitude)
        {
            // Double.Epsilon is the smallest positive double, not zero. So only NaN and that one
            // value clear the field, and a reading of 0.0 passes on and becomes "0".
            if (Double.IsNaN(altitude) || Double.Epsilon.Equals(altitude))
            {
                Altitude = string.Empty;
            }
            else
            {
                // Rounds to at most two places and formats with the current culture. For example,
                // 123.456 gives "123.46", while 3.1 stays "3.1" with no trailing zero.
                Altitude = Math.Round(altitude, 2).ToString();
            }
        }

        /// <summary>
        /// Lets a cell list be assigned straight to a SubstationDetail variable;
        /// DoPoTransform.GetPoFromDo builds the object.
        /// </summary>
        public static implicit operator SubstationDetail(List<CellModelInfoForPoint> dList)
        {
            return DoPoTransform<CellModelInfoForPoint, SubstationDetail>.GetPoFromDo(dList);
        }

        /// <summary>
        /// The reverse direction, so a detail can be passed wherever a
        /// List&lt;CellModelInfoForPoint&gt; is expected.
        /// </summary>
        public static implicit operator List<CellModelInfoForPoint>(SubstationDetail p)
        {
            return DoPoTransform<CellModelInfoForPoint, SubstationDetail>.GetDoFromPo(p);
        }
    }
}
