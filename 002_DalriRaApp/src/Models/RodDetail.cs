/*
 * Extends the point model with the attributes of a pole or tower position, reusing PointDetail's
 * OnPropertyChanged so every setter here notifies bindings the same way. Almost every field
 * appears twice, as a value property and a label property, tagged with ModelTransformAttr under
 * one shared key as ValueTransform and LabelTransform respectively. SetAltitude is the only method
 * with logic: it turns a numeric altitude into the string form held in Altitude. A second pair of
 * implicit operators, typed on RodDetail, converts between this class and a list of
 * CellModelInfoForPoint through DoPoTransform.
 */
using System;
using System.Collections.Generic;
using DalriRa.App.Models;
using DalriRa.App.CommonUtils;

namespace DalriRa.App.Models
{
    public class RodDetail : PointDetail
    {
        /// <summary>
        /// Every backing field in this class starts null except _distance, so unset values reach
        /// bindings as null.
        /// </summary>
        private string _parent;

        private string _parentLabel;

        /// <summary>
        /// Holds the value for key PARENT; ParentLabel holds the caption side of the same key.
        /// </summary>
        [ModelTransformAttr("PARENT", "上一节点", ModelTransformType.ValueTransform)]        
        public string Parent
        {
            get { return _parent; }
            set
            {
                _parent = value;
                // Raises the notification through the inherited protected virtual
                // OnPropertyChanged, passing this property's name as a literal string.
                OnPropertyChanged("Parent");
            }
        }

        [ModelTransformAttr("PARENT", "上一节点", ModelTransformType.LabelTransform)]
        public string ParentLabel
        {
            get { return _parentLabel; }
            set
            {
                _parentLabel = value;
                OnPropertyChanged("ParentLabel");
            }
        }

        /// <summary>
        /// Value and label backing fields are separate, so setting RodCodeLabel never touches
        /// RodCode and vice versa.
        /// </summary>
        private string _rodCode;

        private string _rodCodeLabel;

        /// <summary>
        /// RodCode (ROD_CODE) and Code (CODE) are distinct keys, each with its own value and label
        /// properties.
        /// </summary>
        [ModelTransformAttr("ROD_CODE", "桩位编码", ModelTransformType.ValueTransform)]
        public string RodCode
        {

            get { return _rodCode; }
            set
            {
                _rodCode = value;
                OnPropertyChanged("RodCode");
            }
        }

        [ModelTransformAttr("ROD_CODE", "桩位编码", ModelTransformType.LabelTransform)]
        public string RodCodeLabel
        {
            get { return _rodCodeLabel; }
            set
            {
                _rodCodeLabel = value;
                OnPropertyChanged("RodCodeLabel");
            }
        }

        private string _code;

        private string _codeLabel;

        [ModelTransformAttr("CODE", "桩位逻辑编码", ModelTransformType.ValueTransform)]
        public string Code
        {

            get { return _code; }
            set
            {
                _code = value;
                OnPropertyChanged("Code");
            }
        }

        [ModelTransformAttr("CODE", "桩位逻辑编码", ModelTransformType.LabelTransform)]
        public string CodeLabel
        {
            get { return _codeLabel; }
            set
            {
                _codeLabel = value;
                OnPropertyChanged("CodeLabel");
            }
        }

        /// <summary>
        /// The label for PULL_LINE_NUMBER is declared ahead of its value property; both carry the
        /// same key.
        /// </summary>
        private string _pullLineNumberLabel;

        [ModelTransformAttr("PULL_LINE_NUMBER", "拉线数量", ModelTransformType.LabelTransform)]
        public string PullLineNumberLabel
        {
            get { return _pullLineNumberLabel; }
            set { _pullLineNumberLabel = value; OnPropertyChanged("PullLineNumberLabel"); }
        }

        private string _pullLineNumber;
        
        [ModelTransformAttr("PULL_LINE_NUMBER","拉线数量", ModelTransformType.ValueTransform)]
        public string PullLineNumber
        {
            get { return _pullLineNumber; }
            set { _pullLineNumber = value;OnPropertyChanged("PullLineNumber"); }
        }

        private string _transformerCapacityLabel;

        [ModelTransformAttr("TRANSFORMER_CAPACITY", "电压器容量", ModelTransformType.LabelTransform)]
        public string TransformerCapacityLabel
        {
            get { return _transformerCapacityLabel; }
            set { _transformerCapacityLabel = value; OnPropertyChanged("TransformerCapacityLabel"); }
        }

        /// <summary>
        /// Capacity is stored as text like the other values; nothing here parses or checks it.
        /// </summary>
        private string _transformerCapacity;
        [ModelTransformAttr("TRANSFORMER_CAPACITY", "电压器容量", ModelTransformType.ValueTransform)]
        public string TransformerCapacity
        {
            get { return _transformerCapacity; }
            set { _transformerCapacity = value; OnPropertyChanged("TransformerCapacity"); }
        }

        private string _rodType;

        private string _rodTypeLabel;

        [ModelTransformAttr("ROD_TYPE", "桩位类型", ModelTransformType.ValueTransform)]
        public string RodType
        {
            get { return _rodType; }
            set
            {
                _rodType = value;
                OnPropertyChanged("RodType");
            }
        }

        [ModelTransformAttr("ROD_TYPE", "桩位类型", ModelTransformType.LabelTransform)]
        public string RodTypeLabel
        {
            get { return _rodTypeLabel; }
            set
            {
                _rodTypeLabel = value;
                OnPropertyChanged("RodTypeLabel");
            }
        }

        private string _rodHeight;

        private string _rodHeightLabel;

        /// <summary>
        /// Height is kept as a string; no parsing or range check happens in this setter.
        /// </summary>
        [ModelTransformAttr("ROD_HEIGHT", "桩位高度", ModelTransformType.ValueTransform)]
        public string RodHeight
        {
            get { return _rodHeight; }
            set
            {
                _rodHeight = value;
                OnPropertyChanged("RodHeight");
            }
        }

        /// <summary>
        /// RodHeightLabel's attribute caption differs from RodHeight's, but both share the key
        /// ROD_HEIGHT.
        /// </summary>
        [ModelTransformAttr("ROD_HEIGHT", "杆塔高度", ModelTransformType.LabelTransform)]
        public string RodHeightLabel
        {
            get { return _rodHeightLabel; }
            set
            {
                _rodHeightLabel = value;
                OnPropertyChanged("RodHeightLabel");
            }
        }

        /// <summary>
        /// Distance starts as "0" rather than null, so a new RodDetail already has a Distance value
        /// before anything sets it, while DistanceLabel still starts null.
        /// </summary>
        private string _distance = "0";

        [ModelTransformAttr("DISTANCE", "档距", ModelTransformType.ValueTransform)]
        public string Distance
        {
            get { return _distance; }
            set
            {
                _distance = value;
                OnPropertyChanged("Distance");
            }
        }

        private string _distanceLabel;

        [ModelTransformAttr("DISTANCE", "档距", ModelTransformType.LabelTransform)]
        public string DistanceLabel
        {
            get { return _distanceLabel; }
            set
            {
                _distanceLabel = value;
                OnPropertyChanged("DistanceLabel");
            }
        }

        private string _altitude;

        private string _altitudeLabel;

        /// <summary>
        /// Altitude can be set directly as text or through SetAltitude below, which applies
        /// rounding and the NaN rule.
        /// </summary>
        [ModelTransformAttr("ALTITUDE", "高程", ModelTransformType.ValueTransform)]
        public string Altitude
        {
            get { return _altitude; }
            set
            {
                _altitude = value;
                OnPropertyChanged("Altitude");
            }
        }

        /// <summary>
        /// Converts a numeric altitude into Altitude's string form through the property setter, so
        /// the Altitude notification fires either way.
        /// </summary>
        public void SetAltitude(Double altitude)
        {
            // NaN and exactly Double.Epsilon (the smallest positive double, not zero) both produce
            // an empty string; an altitude of 0.0 fails both tests and is stored as "0".
            if (Double.IsNaN(altitude) || Double.Epsilon.Equals(altitude))
            {
                Altitude = String.Empty;
            }
            else
            {
                // Rounds to two decimals before formatting with the current culture: 123.456
                // becomes 123.46 and prints as "123.46" where the decimal separator is a period,
                // while 88 prints as "88" with no decimals added.
                Altitude = Math.Round(altitude, 2).ToString();
            }
        }

        [ModelTransformAttr("ALTITUDE", "高程", ModelTransformType.LabelTransform)]
        public string AltitudeLabel
        {
            get { return _altitudeLabel; }
            set
            {
                _altitudeLabel = value;
                OnPropertyChanged("AltitudeLabel");
            }
        }

        private string _rodState;

        private string _rodStateLabel;

        /// <summary>
        /// Rod state is another free string; the setter stores whatever it is given, including
        /// null.
        /// </summary>
        [ModelTransformAttr("ROD_STATE", "桩位状态", ModelTransformType.ValueTransform)]
        public string RodState
        {
            get { return _rodState; }
            set
            {
                _rodState = value;
                OnPropertyChanged("RodState");
            }
        }

        [ModelTransformAttr("ROD_STATE", "桩位状态", ModelTransformType.LabelTransform)]
        public string RodStateLabel
        {
            get { return _rodStateLabel; }
            set
            {
                _rodStateLabel = value;
                OnPropertyChanged("RodStateLabel");
            }
        }

        /// <summary>
        /// Segment mode, tip diameter, sort mode, loop number, material and the three switchgear
        /// fields all use the label-first layout with single-line setters that still notify.
        /// </summary>
        private string _segmentModeLabel;

        [ModelTransformAttr("SEGMENT_MODE", "分段方式", ModelTransformType.LabelTransform)]
        public string SegmentModeLabel
        {
            get { return _segmentModeLabel; }
            set { _segmentModeLabel = value; OnPropertyChanged("SegmentModeLabel"); }
        }

        private string _segmentMode;
        [ModelTransformAttr("SEGMENT_MODE", "分段方式", ModelTransformType.ValueTransform)]
        public string SegmentMode
        {
            get { return _segmentMode; }
            set { _segmentMode = value;OnPropertyChanged("SegmentMode"); }
        }

        private string _rodTipDiameterLabel;

        [ModelTransformAttr("ROD_TIP_DIAMETER", "杆梢径", ModelTransformType.LabelTransform)]
        public string RodTipDiameterLabel
        {
            get { return _rodTipDiameterLabel; }
            set { _rodTipDiameterLabel = value; OnPropertyChanged("RodTipDiameterLabel"); }
        }

        private string _rodTipDiameter;
        /// <summary>
        /// Tip diameter is stored as text; no unit conversion happens here.
        /// </summary>
        [ModelTransformAttr("ROD_TIP_DIAMETER", "杆梢径", ModelTransformType.ValueTransform)]
        public string RodTipDiameter
        {
            get { return _rodTipDiameter; }
            set { _rodTipDiameter = value; OnPropertyChanged("RodTipDiameter"); }
        }


        private string _sortModeLabel;

        [ModelTransformAttr("SORT_MODE", "排列方式", ModelTransformType.LabelTransform)]
        public string SortModeLabel
        {
            get { return _sortModeLabel; }
            set { _sortModeLabel = value; OnPropertyChanged("SortModeLabel"); }
        }

        private string _sortMode;

        /// <summary>
        /// Sort mode is a plain string with no check against allowed values in this class.
        /// </summary>
        [ModelTransformAttr("SORT_MODE", "排列方式", ModelTransformType.ValueTransform)]
        public string SortMode
        {
            get { return _sortMode; }
            set { _sortMode = value; OnPropertyChanged("SortMode"); }
        }

        private string _loopNumberLabel;

        [ModelTransformAttr("LOOP_NUMBER", "回路数", ModelTransformType.LabelTransform)]
        public string LoopNumberLabel
        {
            get { return _loopNumberLabel; }
            set
            {
                _loopNumberLabel = value; OnPropertyChanged("LoopNumberLabel");
            }
        }

        /// <summary>
        /// LOOP_NUMBER here is the same key used by RodModelDetail.RodLoopNumber, so both models
        /// tag loop count under one name.
        /// </summary>
        private string _loopNumber;

        [ModelTransformAttr("LOOP_NUMBER", "回路数", ModelTransformType.ValueTransform)]
        public string LoopNumber
        {
            get { return _loopNumber; }
            set { _loopNumber = value; OnPropertyChanged("LoopNumber"); }
        }

        private string _rodMaterialLabel;

        [ModelTransformAttr("ROD_MATERIAL", "杆塔材质", ModelTransformType.LabelTransform)]
        public string RodMaterialLabel
        {
            get { return _rodMaterialLabel; }
            set { _rodMaterialLabel = value; OnPropertyChanged("RodMaterialLabel"); }
        }

        private string _rodMaterial;

        /// <summary>
        /// ROD_MATERIAL likewise appears in RodModelDetail with the same key and caption.
        /// </summary>
        [ModelTransformAttr("ROD_MATERIAL", "杆塔材质", ModelTransformType.ValueTransform)]
        public string RodMaterial
        {
            get { return _rodMaterial; }
            set { _rodMaterial = value; OnPropertyChanged("RodMaterial"); }
        }

        /// <summary>
        /// SwitchgearLabel and Switchgear are tagged with key SWITCHGEAR_TYPE, so the key differs
        /// from the property names; the model and state pairs likewise use SWITCHGEAR_MODEL and
        /// SWITCHGEAR_STATE.
        /// </summary>
        private string _switchgearLabel;

        [ModelTransformAttr("SWITCHGEAR_TYPE", "柱上开关设备", ModelTransformType.LabelTransform)]
        public string SwitchgearLabel
        {
            get { return _switchgearLabel; }
            set { _switchgearLabel = value; OnPropertyChanged("SwitchgearLabel"); }
        }

        private string _switchgear;

        [ModelTransformAttr("SWITCHGEAR_TYPE", "柱上开关设备", ModelTransformType.ValueTransform)]
        public string Switchgear
        {
            get { return _switchgear; }
            set { _switchgear = value; OnPropertyChanged("Switchgear"); }
        }


        private string _switchModelLabel;

        [ModelTransformAttr("SWITCHGEAR_MODEL", "设备型号", ModelTransformType.LabelTransform)]
        public string SwitchModelLabel
        {
            get { return _switchModelLabel; }
            set { _switchModelLabel = value; OnPropertyChanged("SwitchModelLabel"); }
        }

        private string _switchModel;

        [ModelTransformAttr("SWITCHGEAR_MODEL", "设备型号", ModelTransformType.ValueTransform)]
        public string SwitchModel
        {
            get { return _switchModel; }
            set { _switchModel = value; OnPropertyChanged("SwitchModel"); }
        }


        private string _switchStateLabel;

        [ModelTransformAttr("SWITCHGEAR_STATE", "设备状态", ModelTransformType.LabelTransform)]
        public string SwitchStateLabel
        {
            get { return _switchStateLabel; }
            set { _switchStateLabel = value; OnPropertyChanged("SwitchStateLabel"); }
        }

        private string _switchState;

        [ModelTransformAttr("SWITCHGEAR_STATE", "设备状态", ModelTransformType.ValueTransform)]
        public string SwitchState
        {
            get { return _switchState; }
            set { _switchState = value; OnPropertyChanged("SwitchState"); }
        }

        /// <summary>
        /// Redeclares the list conversion with RodDetail as the target type, so assigning a list to
        /// a RodDetail variable produces a RodDetail rather than a PointDetail; PointDetail's
        /// operator still exists for the base type.
        /// </summary>
        public static implicit operator RodDetail(List<CellModelInfoForPoint> dList)
        {
            return DoPoTransform<CellModelInfoForPoint, RodDetail>.GetPoFromDo(dList);
        }

        /// <summary>
        /// Converts back to the list form through DoPoTransform with RodDetail as the type
        /// argument; C# picks this operator for a RodDetail source because its source type is the
        /// most specific match.
        /// </summary>
        public static implicit operator List<CellModelInfoForPoint>(RodDetail p)
        {
            return DoPoTransform<CellModelInfoForPoint, RodDetail>.GetDoFromPo(p);
        }

        /// <summary>
        /// The flag is held as a string, not a bool, like every other value here.
        /// </summary>
        private string _brokenFlagLabel;

        [ModelTransformAttr("BROKEN_FLAG", "是否断连", ModelTransformType.LabelTransform)]
        public string BrokenFlagLabel
        {
            get { return _brokenFlagLabel; }
            set { _brokenFlagLabel = value; OnPropertyChanged("BrokenFlagLabel"); }
        }

        private string _brokenFlag;

        /// <summary>
        /// Setter notifies with the literal "BrokenFlag"; renaming the property without updating
        /// the string would silently stop binding updates.
        /// </summary>
        [ModelTransformAttr("BROKEN_FLAG", "是否断连", ModelTransformType.ValueTransform)]
        public string BrokenFlag
        {
            get { return _brokenFlag; }
            set { _brokenFlag = value;OnPropertyChanged("BrokenFlag"); }
        }
    }
}
