/*
 * Binds a transformer point's fields to the UI and converts them to and from a list of point
 * cells. Each field key is put on two string properties: a ValueTransform raw value and a
 * LabelTransform display label. Both implicit operators hand the conversion to DoPoTransform, with
 * this class as the target type. The transformer's main and sub rod are each recorded by ID and by
 * code. Setters raise PropertyChanged through the inherited OnPropertyChanged under each
 * property's own name.
 */
using System;
using System.Collections.Generic;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 台变点位详情
    /// </summary>
    public class TransformerDetail : PointDetail
    {
        private string _mainRodId;
        /// <summary>
        /// MainRodId and MainRodCode are separate fields with their own keys, so setting one does
        /// not update the other. Keep them consistent when editing a transformer's rod.
        /// </summary>
        [ModelTransformAttr("MAIN_ROD_ID", "主杆", ModelTransformType.ValueTransform)]
        public string MainRodId { get { return _mainRodId; } set { _mainRodId = value; OnPropertyChanged("MainRodId"); } }

        private string _mainRodIdLabel;
        [ModelTransformAttr("MAIN_ROD_ID", "主杆", ModelTransformType.LabelTransform)]
        public string MainRodIdLabel { get { return _mainRodIdLabel; } set { _mainRodIdLabel = value; OnPropertyChanged("MainRodIdLabel"); } }

        private string _mainRodCode;
        [ModelTransformAttr("MAIN_ROD_CODE", "主杆编号", ModelTransformType.ValueTransform)]
        public string MainRodCode { get { return _mainRodCode; } set { _mainRodCode = value; OnPropertyChanged("MainRodCode"); } }

        private string _mainRodCodeLabel;
        [ModelTransformAttr("MAIN_ROD_CODE", "主杆编号", ModelTransformType.LabelTransform)]
        public string MainRodCodeLabel { get { return _mainRodCodeLabel; } set { _mainRodCodeLabel = value; OnPropertyChanged("MainRodCodeLabel"); } }

        private string _subRodId;
        [ModelTransformAttr("SUB_ROD_ID", "副杆", ModelTransformType.ValueTransform)]
        public string SubRodId { get { return _subRodId; } set { _subRodId = value; OnPropertyChanged("SubRodId"); } }

        private string _subRodIdLabel;
        [ModelTransformAttr("SUB_ROD_ID", "副杆", ModelTransformType.LabelTransform)]
        public string SubRodIdLabel { get { return _subRodIdLabel; } set { _subRodIdLabel = value; OnPropertyChanged("SubRodIdLabel"); } }

        private string _subRodCode;
        [ModelTransformAttr("SUB_ROD_CODE", "副杆编号", ModelTransformType.ValueTransform)]
        public string SubRodCode { get { return _subRodCode; } set { _subRodCode = value; OnPropertyChanged("SubRodCode"); } }

        private string _subRodCodeLabel;
        [ModelTransformAttr("SUB_ROD_CODE", "副杆编号", ModelTransformType.LabelTransform)]
        public string SubRodCodeLabel { get { return _subRodCodeLabel; } set { _subRodCodeLabel = value; OnPropertyChanged("SubRodCodeLabel"); } }

        private string _transformerState;
        /// <summary>
        /// State, capacity and install type are all held as strings, not numbers, so any arithmetic
        /// or comparison needs parsing first.
        /// </summary>
        [ModelTransformAttr("TRANSFORMER_STATE", "台变状态", ModelTransformType.ValueTransform)]
        public string TransformerState { get { return _transformerState; } set { _transformerState = value; OnPropertyChanged("TransformerState"); } }

        private string _transformerStateLabel;
        [ModelTransformAttr("TRANSFORMER_STATE", "台变状态", ModelTransformType.LabelTransform)]
        public string TransformerStateLabel { get { return _transformerStateLabel; } set { _transformerStateLabel = value; OnPropertyChanged("TransformerStateLabel"); } }

        private string _transCapacity;
        /// <summary>
        /// Capacity is kept as text exactly as given; no unit or rounding is applied here.
        /// </summary>
        [ModelTransformAttr("TRANSFORMER_CAPACITY", "台变容量", ModelTransformType.ValueTransform)]
        public string TransCapacity { get { return _transCapacity; } set { _transCapacity = value; OnPropertyChanged("TransCapacity"); } }

        private string _transCapacityLabel;
        [ModelTransformAttr("TRANSFORMER_CAPACITY", "台变容量", ModelTransformType.LabelTransform)]
        public string TransCapacityLabel { get { return _transCapacityLabel; } set { _transCapacityLabel = value; OnPropertyChanged("TransCapacityLabel"); } }

        private string _installType;
        [ModelTransformAttr("INSTALL_TYPE", "安装方式", ModelTransformType.ValueTransform)]
        public string InstallType { get { return _installType; } set { _installType = value; OnPropertyChanged("InstallType"); } }

        private string _installTypeLabel;
        [ModelTransformAttr("INSTALL_TYPE", "安装方式", ModelTransformType.LabelTransform)]
        public string InstallTypeLabel { get { return _installTypeLabel; } set { _installTypeLabel = value; OnPropertyChanged("InstallTypeLabel"); } }

        private string _distance;
        /// <summary>
        /// Uses the same key "DISTANCE" as SubstationDetail but shows it as 距离 rather than 档距. The
        /// display name lives in the attribute, so each class sets its own.
        /// </summary>
        [ModelTransformAttr("DISTANCE", "距离", ModelTransformType.ValueTransform)]
        public string Distance { get { return _distance; } set { _distance = value; OnPropertyChanged("Distance"); } }

        private string _distanceLabel;
        [ModelTransformAttr("DISTANCE", "距离", ModelTransformType.LabelTransform)]
        public string DistanceLabel { get { return _distanceLabel; } set { _distanceLabel = value; OnPropertyChanged("DistanceLabel"); } }

        public static implicit operator TransformerDetail(List<CellModelInfoForPoint> dList)
        {
            // Lets a List<CellModelInfoForPoint> be assigned straight to a TransformerDetail;
            // DoPoTransform.GetPoFromDo builds the object.
            return DoPoTransform<CellModelInfoForPoint, TransformerDetail>.GetPoFromDo(dList);
        }

        /// <summary>
        /// The reverse conversion, for passing a detail where a cell list is expected. Unlike
        /// SubstationDetail there is no altitude helper here, so every value is set as a string.
        /// </summary>
        public static implicit operator List<CellModelInfoForPoint>(TransformerDetail p)
        {
            return DoPoTransform<CellModelInfoForPoint, TransformerDetail>.GetDoFromPo(p);
        }
    }
}
