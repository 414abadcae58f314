/*
 * Common fields for segments such as lines and channels: a main id, the id, code and type of the
 * start and end points, the survey id and time, and remarks. Each setter stores its value and then
 * notifies with its own name. ModelTransformAttr tags every property with a key, a label, and a
 * transform kind.
 */
using System.ComponentModel;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 线段（线路、通道）的公共字段
    /// </summary>
    public class SegmentDetail : INotifyPropertyChanged
    {
        private string _mainId;
        /// <summary>
        /// MainId keeps the same text as key and label and is the only FieldTransform here; every
        /// other property is a ValueTransform.
        /// </summary>
        [ModelTransformAttr("MainId", "MainId", ModelTransformType.FieldTransform)]
        public string MainId { get { return _mainId; } set { _mainId = value; OnPropertyChanged("MainId"); } }

        private string _startId;
        /// <summary>
        /// Each end is described by its id, code and type, so a segment names both points without
        /// holding the point objects.
        /// </summary>
        [ModelTransformAttr("START_ID", "起点ID", ModelTransformType.ValueTransform)]
        public string StartId { get { return _startId; } set { _startId = value; OnPropertyChanged("StartId"); } }

        private string _startCode;
        [ModelTransformAttr("START_CODE", "起点编号", ModelTransformType.ValueTransform)]
        public string StartCode { get { return _startCode; } set { _startCode = value; OnPropertyChanged("StartCode"); } }

        private string _startType;
        [ModelTransformAttr("START_TYPE", "起点类型", ModelTransformType.ValueTransform)]
        public string StartType { get { return _startType; } set { _startType = value; OnPropertyChanged("StartType"); } }

        private string _endId;
        [ModelTransformAttr("END_ID", "终点ID", ModelTransformType.ValueTransform)]
        public string EndId { get { return _endId; } set { _endId = value; OnPropertyChanged("EndId"); } }

        private string _endCode;
        [ModelTransformAttr("END_CODE", "终点编号", ModelTransformType.ValueTransform)]
        public string EndCode { get { return _endCode; } set { _endCode = value; OnPropertyChanged("EndCode"); } }

        private string _endType;
        [ModelTransformAttr("END_TYPE", "终点类型", ModelTransformType.ValueTransform)]
        public string EndType { get { return _endType; } set { _endType = value; OnPropertyChanged("EndType"); } }

        private string _surveyId;
        /// <summary>
        /// The tag carries its own key text, SUREY_ID here and SUREY_TIME below, whatever the
        /// property is named.
        /// </summary>
        [ModelTransformAttr("SUREY_ID", "勘察信息ID", ModelTransformType.ValueTransform)]
        public string SurveyId { get { return _surveyId; } set { _surveyId = value; OnPropertyChanged("SurveyId"); } }

        private string _surveyTime;
        [ModelTransformAttr("SUREY_TIME", "勘察时间", ModelTransformType.ValueTransform)]
        public string SurveyTime { get { return _surveyTime; } set { _surveyTime = value; OnPropertyChanged("SurveyTime"); } }

        private string _remarks;
        [ModelTransformAttr("REMARKS", "备注", ModelTransformType.ValueTransform)]
        public string Remarks { get { return _remarks; } set { _remarks = value; OnPropertyChanged("Remarks"); } }

        /// <summary>
        /// 是否已有数据（由 DoPoTransform 设置）
        /// </summary>
        public bool isExistence;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised on every set, even when the new value equals the old one.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
