/*
 * Holds one survey record's fields for binding, each field paired as a raw value and a display
 * label under the same key. MainId is the only property tagged FieldTransform, and the rest carry
 * the table's field keys. Every setter stores the value and raises PropertyChanged under the
 * property's own name, without checking whether the value changed. The class has no conversion
 * operators of its own.
 */
using System.ComponentModel;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 勘察信息详情（MainId 为勘察信息ID的字段表）
    /// </summary>
    public class SurveyInfoDetail : INotifyPropertyChanged
    {
        private string _mainId;
        /// <summary>
        /// Unlike the other properties this carries FieldTransform rather than a value or label
        /// transform. Its key is the literal "MainId", not a field key such as "ID".
        /// </summary>
        [ModelTransformAttr("MainId", "MainId", ModelTransformType.FieldTransform)]
        public string MainId { get { return _mainId; } set { _mainId = value; OnPropertyChanged("MainId"); } }

        private string _surveyId;
        [ModelTransformAttr("ID", "勘察信息ID", ModelTransformType.ValueTransform)]
        public string SurveyId { get { return _surveyId; } set { _surveyId = value; OnPropertyChanged("SurveyId"); } }

        private string _surveyIdLabel;
        [ModelTransformAttr("ID", "勘察信息ID", ModelTransformType.LabelTransform)]
        public string SurveyIdLabel { get { return _surveyIdLabel; } set { _surveyIdLabel = value; OnPropertyChanged("SurveyIdLabel"); } }

        private string _projectId;
        [ModelTransformAttr("PROJECT_ID", "台区ID", ModelTransformType.ValueTransform)]
        public string ProjectId { get { return _projectId; } set { _projectId = value; OnPropertyChanged("ProjectId"); } }

        private string _projectIdLabel;
        [ModelTransformAttr("PROJECT_ID", "台区ID", ModelTransformType.LabelTransform)]
        public string ProjectIdLabel { get { return _projectIdLabel; } set { _projectIdLabel = value; OnPropertyChanged("ProjectIdLabel"); } }

        private string _name;
        [ModelTransformAttr("NAME", "名称", ModelTransformType.ValueTransform)]
        public string Name { get { return _name; } set { _name = value; OnPropertyChanged("Name"); } }

        private string _nameLabel;
        [ModelTransformAttr("NAME", "名称", ModelTransformType.LabelTransform)]
        public string NameLabel { get { return _nameLabel; } set { _nameLabel = value; OnPropertyChanged("NameLabel"); } }

        private string _state;
        [ModelTransformAttr("STATE", "勘察状态", ModelTransformType.ValueTransform)]
        public string State { get { return _state; } set { _state = value; OnPropertyChanged("State"); } }

        private string _stateLabel;
        [ModelTransformAttr("STATE", "勘察状态", ModelTransformType.LabelTransform)]
        public string StateLabel { get { return _stateLabel; } set { _stateLabel = value; OnPropertyChanged("StateLabel"); } }

        private string _voltage;
        [ModelTransformAttr("VOLTAGE", "电压等级", ModelTransformType.ValueTransform)]
        public string Voltage { get { return _voltage; } set { _voltage = value; OnPropertyChanged("Voltage"); } }

        private string _voltageLabel;
        [ModelTransformAttr("VOLTAGE", "电压等级", ModelTransformType.LabelTransform)]
        public string VoltageLabel { get { return _voltageLabel; } set { _voltageLabel = value; OnPropertyChanged("VoltageLabel"); } }

        private string _surveyTime;
        /// <summary>
        /// The key is spelled "SUREY_TIME" in both this attribute and the label attribute below;
        /// keep the two spellings identical when editing either.
        /// </summary>
        [ModelTransformAttr("SUREY_TIME", "勘察时间", ModelTransformType.ValueTransform)]
        public string SurveyTime { get { return _surveyTime; } set { _surveyTime = value; OnPropertyChanged("SurveyTime"); } }

        private string _surveyTimeLabel;
        [ModelTransformAttr("SUREY_TIME", "勘察时间", ModelTransformType.LabelTransform)]
        public string SurveyTimeLabel { get { return _surveyTimeLabel; } set { _surveyTimeLabel = value; OnPropertyChanged("SurveyTimeLabel"); } }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Protected virtual so subclasses can raise or override notifications. The string passed
        /// in must equal the property name exactly, or bound views will not refresh.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The null-conditional call skips the event when nothing has subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
