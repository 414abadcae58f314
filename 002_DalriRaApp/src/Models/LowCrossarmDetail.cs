/*
 * Models a low-voltage wall crossarm point as value/label string pairs keyed by
 * ModelTransformAttr, and converts it to and from CellModelInfoForPoint lists through
 * DoPoTransform. Its code and state use LOW_CROSSARM_* keys, separate from the CROSSARM_* keys
 * that HouseDetail renames, and SetAltitude turns a measured height into the text stored in
 * Altitude.
 */
using System;
using System.Collections.Generic;

namespace DalriRa.App.Models
{
    public class LowCrossarmDetail : PointDetail
    {
        /// <summary>
        /// PARENT, CODE and DISTANCE use the same keys as in HouseDetail, so the same cells fill
        /// the like-named properties of either type.
        /// </summary>
        private string _parent;
        [ModelTransformAttr("PARENT", "上一节点", ModelTransformType.ValueTransform)]
        public string Parent { get { return _parent; } set { _parent = value; OnPropertyChanged("Parent"); } }
        private string _parentLabel;
        [ModelTransformAttr("PARENT", "上一节点", ModelTransformType.LabelTransform)]
        public string ParentLabel { get { return _parentLabel; } set { _parentLabel = value; OnPropertyChanged("ParentLabel"); } }

        private string _crossarmCode;
        /// <summary>
        /// The crossarm number uses LOW_CROSSARM_CODE, while CODE below is a separate pile-position
        /// code.
        /// </summary>
        [ModelTransformAttr("LOW_CROSSARM_CODE", "低压沿墙横担编号", ModelTransformType.ValueTransform)]
        public string CrossarmCode { get { return _crossarmCode; } set { _crossarmCode = value; OnPropertyChanged("CrossarmCode"); } }
        private string _crossarmCodeLabel;
        [ModelTransformAttr("LOW_CROSSARM_CODE", "低压沿墙横担编号", ModelTransformType.LabelTransform)]
        public string CrossarmCodeLabel { get { return _crossarmCodeLabel; } set { _crossarmCodeLabel = value; OnPropertyChanged("CrossarmCodeLabel"); } }

        private string _code;
        [ModelTransformAttr("CODE", "桩位逻辑编码", ModelTransformType.ValueTransform)]
        public string Code { get { return _code; } set { _code = value; OnPropertyChanged("Code"); } }
        private string _codeLabel;
        [ModelTransformAttr("CODE", "桩位逻辑编码", ModelTransformType.LabelTransform)]
        public string CodeLabel { get { return _codeLabel; } set { _codeLabel = value; OnPropertyChanged("CodeLabel"); } }

        private string _crossarmType;
        [ModelTransformAttr("LOW_CROSSARM_TYPE", "横担类型", ModelTransformType.ValueTransform)]
        public string CrossarmType { get { return _crossarmType; } set { _crossarmType = value; OnPropertyChanged("CrossarmType"); } }
        private string _crossarmTypeLabel;
        [ModelTransformAttr("LOW_CROSSARM_TYPE", "横担类型", ModelTransformType.LabelTransform)]
        public string CrossarmTypeLabel { get { return _crossarmTypeLabel; } set { _crossarmTypeLabel = value; OnPropertyChanged("CrossarmTypeLabel"); } }

        /// <summary>
        /// Distance starts as "0" rather than null, so a new instance already has a value here
        /// while every other property here starts as null.
        /// </summary>
        private string _distance = "0";
        [ModelTransformAttr("DISTANCE", "档距", ModelTransformType.ValueTransform)]
        public string Distance { get { return _distance; } set { _distance = value; OnPropertyChanged("Distance"); } }
        private string _distanceLabel;
        [ModelTransformAttr("DISTANCE", "档距", ModelTransformType.LabelTransform)]
        public string DistanceLabel { get { return _distanceLabel; } set { _distanceLabel = value; OnPropertyChanged("DistanceLabel"); } }

        private string _altitude;
        [ModelTransformAttr("ALTITUDE", "高程", ModelTransformType.ValueTransform)]
        public string Altitude { get { return _altitude; } set { _altitude = value; OnPropertyChanged("Altitude"); } }
        /// <summary>
        /// Stores an empty string when the input is NaN or exactly double.Epsilon, the smallest
        /// positive double. Any other value, zero and infinities included, is rounded to two
        /// decimals with Math.Round's default midpoint-to-even rule and formatted with the current
        /// culture; for example 123.456 gives "123.46" and 0 gives "0".
        /// </summary>
        public void SetAltitude(double altitude)
        {
            if (double.IsNaN(altitude) || altitude == double.Epsilon)
            {
                Altitude = string.Empty;
            }
            else
            {
                Altitude = Math.Round(altitude, 2).ToString();
            }
        }
        /// <summary>
        /// Altitude can be set directly or through SetAltitude, and both paths raise change
        /// notification.
        /// </summary>
        private string _altitudeLabel;
        [ModelTransformAttr("ALTITUDE", "高程", ModelTransformType.LabelTransform)]
        public string AltitudeLabel { get { return _altitudeLabel; } set { _altitudeLabel = value; OnPropertyChanged("AltitudeLabel"); } }

        private string _crossarmState;
        [ModelTransformAttr("LOW_CROSSARM_STATE", "横担状态", ModelTransformType.ValueTransform)]
        public string CrossarmState { get { return _crossarmState; } set { _crossarmState = value; OnPropertyChanged("CrossarmState"); } }
        private string _crossarmStateLabel;
        [ModelTransformAttr("LOW_CROSSARM_STATE", "横担状态", ModelTransformType.LabelTransform)]
        public string CrossarmStateLabel { get { return _crossarmStateLabel; } set { _crossarmStateLabel = value; OnPropertyChanged("CrossarmStateLabel"); } }

        private string _loopNumberLabel;
        [ModelTransformAttr("LOOP_NUMBER", "回路数", ModelTransformType.LabelTransform)]
        public string LoopNumberLabel { get { return _loopNumberLabel; } set { _loopNumberLabel = value; OnPropertyChanged("LoopNumberLabel"); } }
        private string _loopNumber;
        [ModelTransformAttr("LOOP_NUMBER", "回路数", ModelTransformType.ValueTransform)]
        public string LoopNumber { get { return _loopNumber; } set { _loopNumber = value; OnPropertyChanged("LoopNumber"); } }

        /// <summary>
        /// Both conversions delegate directly to DoPoTransform with no key renaming, so cells keyed
        /// CROSSARM_CODE or CROSSARM_STATE do not reach CrossarmCode or CrossarmState here.
        /// </summary>
        public static implicit operator LowCrossarmDetail(List<CellModelInfoForPoint> dList)
        {
            return (LowCrossarmDetail)DoPoTransform<CellModelInfoForPoint, LowCrossarmDetail>.GetPoFromDo(dList);
        }
        public static implicit operator List<CellModelInfoForPoint>(LowCrossarmDetail p)
        {
            return DoPoTransform<CellModelInfoForPoint, LowCrossarmDetail>.GetDoFromPo(p);
        }
    }
}
