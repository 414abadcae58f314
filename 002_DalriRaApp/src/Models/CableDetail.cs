/*
 * Represents a cable well point as string properties on top of PointDetail, with each stored value
 * paired with a label. Every property carries a ModelTransformAttr giving a key, a display text
 * and whether it is the value or the label side; for example, Parent and ParentLabel both use key
 * "PARENT". Each setter stores its field and raises the inherited OnPropertyChanged. SetAltitude
 * turns a numeric altitude into display text. The two implicit operators hand conversion between a
 * List<CellModelInfoForPoint> and this object to DoPoTransform, so a list can be assigned to a
 * CableDetail variable and back without an explicit call.
 */
using System;
using System.Collections.Generic;

namespace DalriRa.App.Models
{
    public class CableDetail : PointDetail
    {
        /// <summary>
        /// Backing fields come in value/label pairs. Each is written only through its property, so
        /// every change raises a notification; none has an initial value, so each reads null until
        /// set.
        /// </summary>
        private string _parent;
        private string _parentLabel;
        private string _cableCode;
        private string _cableCodeLabel;
        private string _code;
        private string _codeLabel;
        private string _distance;
        private string _distanceLabel;
        private string _altitude;
        private string _altitudeLabel;
        private string _cableType;
        private string _cableTypeLabel;
        private string _cableState;
        private string _cableStateLabel;
        private string _loopNumberLabel;
        private string _loopNumber;

        /// <summary>
        /// Value side of the PARENT key; ParentLabel repeats the same key and text with
        /// LabelTransform, and only the transform kind tells the two apart.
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
        /// CABLE_CODE and CODE are separate keys, so CableCode and Code are two distinct values,
        /// each with its own label.
        /// </summary>
        [ModelTransformAttr("CABLE_CODE", "电缆井编码", ModelTransformType.ValueTransform)]
        public string CableCode
        {
            get { return _cableCode; }
            set { _cableCode = value; OnPropertyChanged("CableCode"); }
        }
        [ModelTransformAttr("CABLE_CODE", "电缆井编码", ModelTransformType.LabelTransform)]
        public string CableCodeLabel
        {
            get { return _cableCodeLabel; }
            set { _cableCodeLabel = value; OnPropertyChanged("CableCodeLabel"); }
        }

        [ModelTransformAttr("CODE", "电缆井逻辑编码", ModelTransformType.ValueTransform)]
        public string Code
        {
            get { return _code; }
            set { _code = value; OnPropertyChanged("Code"); }
        }
        [ModelTransformAttr("CODE", "电缆井逻辑编码", ModelTransformType.LabelTransform)]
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
            // NaN and the exact value Double.Epsilon both clear Altitude to an empty string. Other
            // values, zero included, are rounded to two places, so 0 gives "0" and 123.456 gives
            // "123.46".
            if (Double.IsNaN(altitude) || Double.Epsilon.Equals(altitude))
            {
                Altitude = string.Empty;
            }
            else
            {
                // Math.Round rounds midpoints to even by default, so 0.125 gives "0.12". ToString
                // follows the current culture, so the decimal separator can differ by locale.
                Altitude = Math.Round(altitude, 2).ToString();
            }
        }
        [ModelTransformAttr("ALTITUDE", "高程", ModelTransformType.LabelTransform)]
        public string AltitudeLabel
        {
            get { return _altitudeLabel; }
            set { _altitudeLabel = value; OnPropertyChanged("AltitudeLabel"); }
        }

        [ModelTransformAttr("CABLE_TYPE", "电缆井类型", ModelTransformType.ValueTransform)]
        public string CableType
        {
            get { return _cableType; }
            set { _cableType = value; OnPropertyChanged("CableType"); }
        }
        [ModelTransformAttr("CABLE_TYPE", "电缆井类型", ModelTransformType.LabelTransform)]
        public string CableTypeLabel
        {
            get { return _cableTypeLabel; }
            set { _cableTypeLabel = value; OnPropertyChanged("CableTypeLabel"); }
        }

        [ModelTransformAttr("CABLE_STATE", "电缆井状态", ModelTransformType.ValueTransform)]
        public string CableState
        {
            get { return _cableState; }
            set { _cableState = value; OnPropertyChanged("CableState"); }
        }
        [ModelTransformAttr("CABLE_STATE", "电缆井状态", ModelTransformType.LabelTransform)]
        public string CableStateLabel
        {
            get { return _cableStateLabel; }
            set { _cableStateLabel = value; OnPropertyChanged("CableStateLabel"); }
        }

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
        public static implicit operator CableDetail(List<CellModelInfoForPoint> dList)
        {
            // Builds a CableDetail from the list by delegating to DoPoTransform.GetPoFromDo.
            // Because the operator is implicit, it runs on plain assignment such as CableDetail d
            // = list;.
            var result = DoPoTransform<CellModelInfoForPoint, CableDetail>.GetPoFromDo(dList);
            return result;
        }
        /// <summary>
        /// PO转双值DO
        /// </summary>
        /// <param name="p"></param>
        public static implicit operator List<CellModelInfoForPoint>(CableDetail p)
        {
            // Reverse direction: turns this object back into a list through GetDoFromPo. It is
            // also implicit, so passing a CableDetail where a List<CellModelInfoForPoint> is
            // expected invokes it.
            var result = DoPoTransform<CellModelInfoForPoint, CableDetail>.GetDoFromPo(p);
            return result;
        }
    }
}
