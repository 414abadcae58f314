/*
 * Represents a corner point as string value/label property pairs on top of PointDetail. Each pair
 * is tagged by ModelTransformAttr with a shared key, such as "CORNER_NAME", and a ValueTransform
 * or LabelTransform kind. Setters store the value and raise the inherited OnPropertyChanged with
 * the property name. SetAltitude formats a double into Altitude. The two implicit operators route
 * conversion to and from List<CellModelInfoForPoint> through DoPoTransform, so a list can be
 * assigned directly to a CornerDetail and back.
 */
using System;
using System.Collections.Generic;

namespace DalriRa.App.Models
{
    public class CornerDetail : PointDetail
    {
        /// <summary>
        /// Fields are grouped as value then label for each key; none has an initial value, so all
        /// read null until set.
        /// </summary>
        private string _code;
        private string _codeLabel;
        private string _parent;
        private string _parentLabel;
        private string _cornerName;
        private string _cornerNameLabel;
        private string _distance;
        private string _distanceLabel;
        private string _altitude;
        private string _altitudeLabel;
        private string _loopNumberLabel;
        private string _loopNumber;

        /// <summary>
        /// The key and display text are repeated verbatim on CodeLabel; only the transform kind
        /// tells the two apart.
        /// </summary>
        [ModelTransformAttr("CODE", "转角逻辑编码", ModelTransformType.ValueTransform)]
        public string Code
        {
            get { return _code; }
            set { _code = value; OnPropertyChanged("Code"); }
        }
        [ModelTransformAttr("CODE", "转角逻辑编码", ModelTransformType.LabelTransform)]
        public string CodeLabel
        {
            get { return _codeLabel; }
            set { _codeLabel = value; OnPropertyChanged("CodeLabel"); }
        }

        /// <summary>
        /// Parent holds the previous node as a string; nothing here checks that it names an
        /// existing point.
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

        [ModelTransformAttr("CORNER_NAME", "转角名称", ModelTransformType.ValueTransform)]
        public string CornerName
        {
            get { return _cornerName; }
            set { _cornerName = value; OnPropertyChanged("CornerName"); }
        }
        [ModelTransformAttr("CORNER_NAME", "转角名称", ModelTransformType.LabelTransform)]
        public string CornerNameLabel
        {
            get { return _cornerNameLabel; }
            set { _cornerNameLabel = value; OnPropertyChanged("CornerNameLabel"); }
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
            // Only NaN and the exact value Double.Epsilon clear the field; zero becomes "0" and
            // -3.456 becomes "-3.46".
            if (Double.IsNaN(altitude) || Double.Epsilon.Equals(altitude))
            {
                Altitude = string.Empty;
            }
            else
            {
                // Rounds midpoints to even by default, so 1.125 gives "1.12"; ToString uses the
                // current culture's decimal separator.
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
        /// LOOP_NUMBER declares its label property before its value property, the reverse of the
        /// other pairs here.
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
        public static implicit operator CornerDetail(List<CellModelInfoForPoint> dList)
        {
            // Delegates to DoPoTransform.GetPoFromDo with CornerDetail as the target type; the
            // result is returned unchanged.
            var result = DoPoTransform<CellModelInfoForPoint, CornerDetail>.GetPoFromDo(dList);
            return result;
        }
        /// <summary>
        /// PO转双值DO
        /// </summary>
        /// <param name="p"></param>
        public static implicit operator List<CellModelInfoForPoint>(CornerDetail p)
        {
            // Inverse of the operator above, via GetDoFromPo; whatever list it yields is returned
            // as is, with no check here.
            var result = DoPoTransform<CellModelInfoForPoint, CornerDetail>.GetDoFromPo(p);
            return result;
        }
    }
}
