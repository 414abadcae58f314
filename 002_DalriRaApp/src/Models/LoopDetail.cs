/*
 * Describes one circuit loop on a line segment, extending SegmentDetail with line name, state,
 * voltage, type, model, order, length and cable count as value/label string pairs. The implicit
 * operators map it to and from a list of CellModelInfoForSegment cells through DoPoTransform,
 * using the ModelTransformAttr keys. CopyModel returns a shallow duplicate, and GetLineInfoLoop
 * extracts the fields that a map polyline takes.
 */
using System.Collections.Generic;

namespace DalriRa.App.Models
{
    public class LoopDetail : SegmentDetail
    {
        private string _lineName;
        [ModelTransformAttr("LINE_NAME", "线路名称", ModelTransformType.ValueTransform)]
        public string LineName { get { return _lineName; } set { _lineName = value; OnPropertyChanged("LineName"); } }
        private string _lineNameLabel;
        [ModelTransformAttr("LINE_NAME", "线路名称", ModelTransformType.LabelTransform)]
        public string LineNameLabel { get { return _lineNameLabel; } set { _lineNameLabel = value; OnPropertyChanged("LineNameLabel"); } }

        private string _segmentId;
        /// <summary>
        /// SegmentId is bound to the generic ID key, which PassageDetail also uses for PassageId;
        /// the target type chosen for the conversion decides which property receives the value.
        /// </summary>
        [ModelTransformAttr("ID", "线路信息ID", ModelTransformType.ValueTransform)]
        public string SegmentId { get { return _segmentId; } set { _segmentId = value; OnPropertyChanged("SegmentId"); } }
        private string _segmentIdLabel;
        [ModelTransformAttr("ID", "线路信息ID", ModelTransformType.LabelTransform)]
        public string SegmentIdLabel { get { return _segmentIdLabel; } set { _segmentIdLabel = value; OnPropertyChanged("SegmentIdLabel"); } }

        private string _lineState;
        [ModelTransformAttr("LINE_STATE", "状态", ModelTransformType.ValueTransform)]
        public string LineState { get { return _lineState; } set { _lineState = value; OnPropertyChanged("LineState"); } }
        private string _lineStateLabel;
        [ModelTransformAttr("LINE_STATE", "状态", ModelTransformType.LabelTransform)]
        public string LineStateLabel { get { return _lineStateLabel; } set { _lineStateLabel = value; OnPropertyChanged("LineStateLabel"); } }

        /// <summary>
        /// LineVoltage is also copied into the polyline by GetLineInfoLoop, and it is the only
        /// attribute declared in this class that the polyline carries.
        /// </summary>
        private string _lineVoltage;
        [ModelTransformAttr("LINE_VOLTAGE", "电压等级", ModelTransformType.ValueTransform)]
        public string LineVoltage { get { return _lineVoltage; } set { _lineVoltage = value; OnPropertyChanged("LineVoltage"); } }
        private string _lineVoltageLabel;
        [ModelTransformAttr("LINE_VOLTAGE", "电压等级", ModelTransformType.LabelTransform)]
        public string LineVoltageLabel { get { return _lineVoltageLabel; } set { _lineVoltageLabel = value; OnPropertyChanged("LineVoltageLabel"); } }

        private string _lineType;
        [ModelTransformAttr("LINE_TYPE", "线路类型", ModelTransformType.ValueTransform)]
        public string LineType { get { return _lineType; } set { _lineType = value; OnPropertyChanged("LineType"); } }
        private string _lineTypeLabel;
        [ModelTransformAttr("LINE_TYPE", "线路类型", ModelTransformType.LabelTransform)]
        public string LineTypeLabel { get { return _lineTypeLabel; } set { _lineTypeLabel = value; OnPropertyChanged("LineTypeLabel"); } }

        private string _lineModel;
        [ModelTransformAttr("LINE_MODEL", "线路型号", ModelTransformType.ValueTransform)]
        public string LineModel { get { return _lineModel; } set { _lineModel = value; OnPropertyChanged("LineModel"); } }
        private string _lineModelLabel;
        [ModelTransformAttr("LINE_MODEL", "线路型号", ModelTransformType.LabelTransform)]
        public string LineModelLabel { get { return _lineModelLabel; } set { _lineModelLabel = value; OnPropertyChanged("LineModelLabel"); } }

        /// <summary>
        /// Sort holds the loop order as text, and this class never parses it.
        /// </summary>
        private string _sortLabel;
        [ModelTransformAttr("SORT", "回路排序", ModelTransformType.LabelTransform)]
        public string SortLabel { get { return _sortLabel; } set { _sortLabel = value; OnPropertyChanged("SortLabel"); } }
        private string _sort;
        [ModelTransformAttr("SORT", "回路排序", ModelTransformType.ValueTransform)]
        public string Sort { get { return _sort; } set { _sort = value; OnPropertyChanged("Sort"); } }

        private string _lineLength;
        [ModelTransformAttr("LINE_LENGTH", "线路长度", ModelTransformType.ValueTransform)]
        public string LineLength { get { return _lineLength; } set { _lineLength = value; OnPropertyChanged("LineLength"); } }
        private string _lineLengthLabel;
        [ModelTransformAttr("LINE_LENGTH", "线路长度", ModelTransformType.LabelTransform)]
        public string LineLengthLabel { get { return _lineLengthLabel; } set { _lineLengthLabel = value; OnPropertyChanged("LineLengthLabel"); } }

        /// <summary>
        /// CableNumber is a string like the rest, so a count such as 3 is stored and exchanged as
        /// "3".
        /// </summary>
        private string _cableNumber;
        [ModelTransformAttr("CABLE_NUMBER", "电缆根数", ModelTransformType.ValueTransform)]
        public string CableNumber { get { return _cableNumber; } set { _cableNumber = value; OnPropertyChanged("CableNumber"); } }
        private string _cableNumberLabel;
        [ModelTransformAttr("CABLE_NUMBER", "电缆根数", ModelTransformType.LabelTransform)]
        public string CableNumberLabel { get { return _cableNumberLabel; } set { _cableNumberLabel = value; OnPropertyChanged("CableNumberLabel"); } }

        /// <summary>
        /// MemberwiseClone copies every field, including those declared in base classes; the fields
        /// declared here are all strings, so reassigning one of them on the copy leaves the
        /// original unchanged.
        /// </summary>
        public LoopDetail CopyModel()
        {
            return (LoopDetail)this.MemberwiseClone();//浅表复制
        }
        /// <summary>
        /// Builds a new PolylineInfo on each call from the inherited StartId, EndId and EndType
        /// plus this loop's LineVoltage, so later reassignment of those properties does not reach a
        /// polyline that was already returned.
        /// </summary>
        public Xamarin.Forms.CaltadexMap.PolylineInfo GetLineInfoLoop()
        {
            var line = new Xamarin.Forms.CaltadexMap.PolylineInfo() { StartId = StartId, EndId = EndId, EndType = EndType, LineVoltage = LineVoltage };
            return line;
        }

        /// <summary>
        /// Reading and writing are plain DoPoTransform calls over CellModelInfoForSegment with no
        /// key renaming, so a list converted to a loop and back goes through the same attribute
        /// keys in both directions.
        /// </summary>
        public static implicit operator LoopDetail(List<CellModelInfoForSegment> dList)
        {
            return (LoopDetail)DoPoTransform<CellModelInfoForSegment,LoopDetail>.GetPoFromDo(dList);
        }
        public static implicit operator List<CellModelInfoForSegment>(LoopDetail p)
        {
            return DoPoTransform<CellModelInfoForSegment, LoopDetail>.GetDoFromPo(p);
        }
    }
}
