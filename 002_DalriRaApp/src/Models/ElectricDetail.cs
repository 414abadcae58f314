/*
 * Represents an electrical equipment point as string value/label property pairs on top of
 * PointDetail. Each property carries a ModelTransformAttr naming a key, a display text and whether
 * it is the value or label side. Each setter stores its field, then raises the inherited
 * OnPropertyChanged. SetAltitude converts a double into the Altitude text. Two implicit operators
 * let a List<CellModelInfoForPoint> be assigned to an ElectricDetail and back by handing the work
 * to DoPoTransform. No setter validates or converts its input, so any string, null included, is
 * kept as given.
 */
using System;
using System.Collections.Generic;

namespace DalriRa.App.Models
{
    public class ElectricDetail : PointDetail
    {
        /// <summary>
        /// Eighteen fields forming nine value/label pairs; none is initialised, so each reads null
        /// until set.
        /// </summary>
        private string _parent;
        private string _parentLabel;
        private string _electricCode;
        private string _electricCodeLabel;
        private string _code;
        private string _codeLabel;
        private string _distance;
        private string _distanceLabel;
        private string _altitude;
        private string _altitudeLabel;
        private string _electricType;
        private string _electricTypeLabel;
        private string _electricModel;
        private string _electricModelLabel;
        private string _electricState;
        private string _electricStateLabel;
        private string _loopNumberLabel;
        private string _loopNumber;

        /// <summary>
        /// The previous node is stored as text under key PARENT; nothing here checks that it refers
        /// to a real point.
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
        /// ELECTRIC_CODE and CODE are separate keys, giving ElectricCode and Code their own values
        /// and labels.
        /// </summary>
        [ModelTransformAttr("ELECTRIC_CODE", "电气设备编码", ModelTransformType.ValueTransform)]
        public string ElectricCode
        {
            get { return _electricCode; }
            set { _electricCode = value; OnPropertyChanged("ElectricCode"); }
        }
        [ModelTransformAttr("ELECTRIC_CODE", "电气设备编码", ModelTransformType.LabelTransform)]
        public string ElectricCodeLabel
        {
            get { return _electricCodeLabel; }
            set { _electricCodeLabel = value; OnPropertyChanged("ElectricCodeLabel"); }
        }

        [ModelTransformAttr("CODE", "电气设备逻辑编码", ModelTransformType.ValueTransform)]
        public string Code
        {
            get { return _code; }
            set { _code = value; OnPropertyChanged("Code"); }
        }
        [ModelTransformAttr("CODE", "电气设备逻辑编码", ModelTransformType.LabelTransform)]
        public string CodeLabel
        {
            get { return _codeLabel; }
            set { _codeLabel = value; OnPropertyChanged("CodeLabel"); }
        }

        /// <summary>
        /// Distance is a plain string with no unit or number check.
        /// </summary>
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
            // NaN or exactly Double.Epsilon clears Altitude to empty. Zero and negatives still
            // format, so 0 gives "0" and -12.341 gives "-12.34".
            if (Double.IsNaN(altitude) || Double.Epsilon.Equals(altitude))
            {
                Altitude = string.Empty;
            }
            else
            {
                // Math.Round with two digits rounds midpoints to even, so 0.375 gives "0.38" and
                // 0.125 gives "0.12". ToString then writes the result with the current culture's
                // separator, e.g. "0,38" under a comma locale.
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
        /// Type, model and state each have a value/label pair keyed ELECTRIC_TYPE, ELECTRIC_MODEL
        /// and ELECTRIC_STATE.
        /// </summary>
        [ModelTransformAttr("ELECTRIC_TYPE", "电气设备类型", ModelTransformType.ValueTransform)]
        public string ElectricType
        {
            get { return _electricType; }
            set { _electricType = value; OnPropertyChanged("ElectricType"); }
        }
        [ModelTransformAttr("ELECTRIC_TYPE", "电气设备类型", ModelTransformType.LabelTransform)]
        public string ElectricTypeLabel
        {
            get { return _electricTypeLabel; }
            set { _electricTypeLabel = value; OnPropertyChanged("ElectricTypeLabel"); }
        }

        [ModelTransformAttr("ELECTRIC_MODEL", "电气设备型号", ModelTransformType.ValueTransform)]
        public string ElectricModel
        {
            get { return _electricModel; }
            set { _electricModel = value; OnPropertyChanged("ElectricModel"); }
        }
        [ModelTransformAttr("ELECTRIC_MODEL", "电气设备型号", ModelTransformType.LabelTransform)]
        public string ElectricModelLabel
        {
            get { return _electricModelLabel; }
            set { _electricModelLabel = value; OnPropertyChanged("ElectricModelLabel"); }
        }

        /// <summary>
        /// The state pair's setters raise events named ElectricState and ElectricStateLabel,
        /// matching the property names that bindings use.
        /// </summary>
        [ModelTransformAttr("ELECTRIC_STATE", "电气设备状态", ModelTransformType.ValueTransform)]
        public string ElectricState
        {
            get { return _electricState; }
            set { _electricState = value; OnPropertyChanged("ElectricState"); }
        }
        [ModelTransformAttr("ELECTRIC_STATE", "电气设备状态", ModelTransformType.LabelTransform)]
        public string ElectricStateLabel
        {
            get { return _electricStateLabel; }
            set { _electricStateLabel = value; OnPropertyChanged("ElectricStateLabel"); }
        }

        /// <summary>
        /// LOOP_NUMBER declares its label property ahead of its value property; both share the key
        /// and text.
        /// </summary>
        [ModelTransformAttr("LOOP_NUMBER", "型号分组", ModelTransformType.LabelTransform)]
        public string LoopNumberLabel
        {
            get { return _loopNumberLabel; }
            set { _loopNumberLabel = value; OnPropertyChanged("LoopNumberLabel"); }
        }
        [ModelTransformAttr("LOOP_NUMBER", "型号分组", ModelTransformType.ValueTransform)]
        public string LoopNumber
        {
            get { return _loopNumber; }
            set { _loopNumber = value; OnPropertyChanged("LoopNumber"); }
        }

        /// <summary>
        /// DO转单值PO
        /// </summary>
        /// <param name="dList"></param>
        public static implicit operator ElectricDetail(List<CellModelInfoForPoint> dList)
        {
            // GetPoFromDo on DoPoTransform builds the ElectricDetail. Because the operator is
            // implicit, it also runs on assignment, or when a list is passed where an
            // ElectricDetail parameter is expected.
            var result = DoPoTransform<CellModelInfoForPoint, ElectricDetail>.GetPoFromDo(dList);
            return result;
        }
        /// <summary>
        /// PO转双值DO
        /// </summary>
        /// <param name="p"></param>
        public static implicit operator List<CellModelInfoForPoint>(ElectricDetail p)
        {
            // Reverse conversion through GetDoFromPo; the returned list is passed back with no
            // further handling here.
            var result = DoPoTransform<CellModelInfoForPoint, ElectricDetail>.GetDoFromPo(p);
            return result;
        }
    }
}
