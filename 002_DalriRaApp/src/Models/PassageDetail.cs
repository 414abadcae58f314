/*
 * Describes a cable passage segment, adding identity, name, state, laying, arrangement and
 * protection attributes to SegmentDetail as value/label string pairs. The implicit operators map
 * it to and from CellModelInfoForSegment lists through DoPoTransform, using each property's
 * ModelTransformAttr key.
 */
using System.Collections.Generic;

namespace DalriRa.App.Models
{
    public class PassageDetail : SegmentDetail
    {
        private string _passageId;
        /// <summary>
        /// PassageId reads the same ID key that LoopDetail maps to SegmentId, so one segment cell
        /// list fills whichever identifier belongs to the type it is converted to.
        /// </summary>
        [ModelTransformAttr("ID", "通道信息ID", ModelTransformType.ValueTransform)]
        public string PassageId { get { return _passageId; } set { _passageId = value; OnPropertyChanged("PassageId"); } }
        private string _passageIdLabel;
        [ModelTransformAttr("ID", "通道信息ID", ModelTransformType.LabelTransform)]
        public string PassageIdLabel { get { return _passageIdLabel; } set { _passageIdLabel = value; OnPropertyChanged("PassageIdLabel"); } }

        /// <summary>
        /// The value and the label for PASSAGE_NAME are separate properties, and setting one does
        /// not update the other.
        /// </summary>
        private string _passageName;
        [ModelTransformAttr("PASSAGE_NAME", "通道名称", ModelTransformType.ValueTransform)]
        public string PassageName { get { return _passageName; } set { _passageName = value; OnPropertyChanged("PassageName"); } }
        private string _passageNameLabel;
        [ModelTransformAttr("PASSAGE_NAME", "通道名称", ModelTransformType.LabelTransform)]
        public string PassageNameLabel { get { return _passageNameLabel; } set { _passageNameLabel = value; OnPropertyChanged("PassageNameLabel"); } }

        /// <summary>
        /// _passagestate backs PassageState, and like every setter here it calls OnPropertyChanged
        /// with the property's own name.
        /// </summary>
        private string _passagestate;
        [ModelTransformAttr("PASSAGE_STATE", "通道状态", ModelTransformType.ValueTransform)]
        public string PassageState { get { return _passagestate; } set { _passagestate = value; OnPropertyChanged("PassageState"); } }
        private string _passageStateLabel;
        [ModelTransformAttr("PASSAGE_STATE", "通道状态", ModelTransformType.LabelTransform)]
        public string PassageStateLabel { get { return _passageStateLabel; } set { _passageStateLabel = value; OnPropertyChanged("PassageStateLabel"); } }

        private string _layingMode;
        [ModelTransformAttr("LAYING_MODE", "敷设方式", ModelTransformType.ValueTransform)]
        public string LayingMode { get { return _layingMode; } set { _layingMode = value; OnPropertyChanged("LayingMode"); } }
        private string _layingModeLabel;
        [ModelTransformAttr("LAYING_MODE", "敷设方式", ModelTransformType.LabelTransform)]
        public string LayingModeLabel { get { return _layingModeLabel; } set { _layingModeLabel = value; OnPropertyChanged("LayingModeLabel"); } }

        /// <summary>
        /// The property name and key differ here: SortMode is bound to CABLE_SORT_MODE, so only a
        /// cell with that exact key reaches it.
        /// </summary>
        private string _sortMode;
        [ModelTransformAttr("CABLE_SORT_MODE", "排列方式", ModelTransformType.ValueTransform)]
        public string SortMode { get { return _sortMode; } set { _sortMode = value; OnPropertyChanged("SortMode"); } }
        private string _sortModeLabel;
        [ModelTransformAttr("CABLE_SORT_MODE", "排列方式", ModelTransformType.LabelTransform)]
        public string SortModeLabel { get { return _sortModeLabel; } set { _sortModeLabel = value; OnPropertyChanged("SortModeLabel"); } }

        private string _protectMode;
        [ModelTransformAttr("PROTECT_MODE", "保护方式", ModelTransformType.ValueTransform)]
        public string ProtectMode { get { return _protectMode; } set { _protectMode = value; OnPropertyChanged("ProtectMode"); } }
        private string _protectModeLabel;
        [ModelTransformAttr("PROTECT_MODE", "保护方式", ModelTransformType.LabelTransform)]
        public string ProtectModeLabel { get { return _protectModeLabel; } set { _protectModeLabel = value; OnPropertyChanged("ProtectModeLabel"); } }

        /// <summary>
        /// Unlike HouseDetail, these conversions add no renaming or nested object: the whole
        /// passage round-trips through DoPoTransform on CellModelInfoForSegment alone.
        /// </summary>
        public static implicit operator PassageDetail(List<CellModelInfoForSegment> dList)
        {
            return (PassageDetail)DoPoTransform<CellModelInfoForSegment,PassageDetail>.GetPoFromDo(dList);
        }
        public static implicit operator List<CellModelInfoForSegment>(PassageDetail p)
        {
            return DoPoTransform<CellModelInfoForSegment, PassageDetail>.GetDoFromPo(p);
        }
    }
}
