/*
 * Holds one zone's fields for list and detail views, built from a list of zone cells through the
 * implicit operator. Tagged properties come in value/label pairs keyed by field name, and MainId
 * is the only FieldTransform. A group of untagged properties (survey ID, state value, reform, sync
 * and return info, upper project, submit flag) carry no transform attribute at all. SurveyEnable
 * derives editability from SurveyStateValue alone. Every setter raises PropertyChanged under the
 * property's exact name, and there is no conversion back to a cell list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DalriRa.App.Constant;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 台区（工区）详情：台区字段来自 MainId 为台区ID的字段表，勘察状态等来自其勘察信息
    /// </summary>
    public class ZoneInfoDetail : INotifyPropertyChanged
    {
        private string _mainId;
        /// <summary>
        /// FieldTransform with the literal key "MainId"; every other tagged property here uses a
        /// field key such as "ID" or "NAME".
        /// </summary>
        [ModelTransformAttr("MainId", "MainId", ModelTransformType.FieldTransform)]
        public string MainId { get { return _mainId; } set { _mainId = value; OnPropertyChanged("MainId"); } }

        private string _projectId;
        /// <summary>
        /// The zone's ID is keyed "ID" here, whereas SurveyInfoDetail keeps its project ID under
        /// "PROJECT_ID". The same ID therefore sits under different keys in the two classes.
        /// </summary>
        [ModelTransformAttr("ID", "台区ID", ModelTransformType.ValueTransform)]
        public string ProjectId { get { return _projectId; } set { _projectId = value; OnPropertyChanged("ProjectId"); } }

        private string _projectIdLable;
        /// <summary>
        /// The notification string "ProjectIdLable" matches the property name as spelled. A rename
        /// must change both, or bindings stop refreshing.
        /// </summary>
        [ModelTransformAttr("ID", "台区ID", ModelTransformType.LabelTransform)]
        public string ProjectIdLable { get { return _projectIdLable; } set { _projectIdLable = value; OnPropertyChanged("ProjectIdLable"); } }

        private string _projectName;
        [ModelTransformAttr("NAME", "台区名称", ModelTransformType.ValueTransform)]
        public string ProjectName { get { return _projectName; } set { _projectName = value; OnPropertyChanged("ProjectName"); } }

        private string _projectNameLabel;
        [ModelTransformAttr("NAME", "台区名称", ModelTransformType.LabelTransform)]
        public string ProjectNameLabel { get { return _projectNameLabel; } set { _projectNameLabel = value; OnPropertyChanged("ProjectNameLabel"); } }

        private string _province;
        /// <summary>
        /// Province has only a value property; unlike city, county and township, it has no
        /// LabelTransform partner.
        /// </summary>
        [ModelTransformAttr("PROVINCE", "省", ModelTransformType.ValueTransform)]
        public string Province { get { return _province; } set { _province = value; OnPropertyChanged("Province"); } }

        private string _city;
        [ModelTransformAttr("CITY", "市", ModelTransformType.ValueTransform)]
        public string City { get { return _city; } set { _city = value; OnPropertyChanged("City"); } }

        private string _cityLabel;
        [ModelTransformAttr("CITY", "市", ModelTransformType.LabelTransform)]
        public string CityLabel { get { return _cityLabel; } set { _cityLabel = value; OnPropertyChanged("CityLabel"); } }

        private string _county;
        [ModelTransformAttr("COUNTY", "县", ModelTransformType.ValueTransform)]
        public string County { get { return _county; } set { _county = value; OnPropertyChanged("County"); } }

        private string _countyLabel;
        [ModelTransformAttr("COUNTY", "县", ModelTransformType.LabelTransform)]
        public string CountyLabel { get { return _countyLabel; } set { _countyLabel = value; OnPropertyChanged("CountyLabel"); } }

        private string _country;
        /// <summary>
        /// Keyed "COUNTRY" and shown as 乡镇 (township), the level below county. It is a separate
        /// field from County above.
        /// </summary>
        [ModelTransformAttr("COUNTRY", "乡镇", ModelTransformType.ValueTransform)]
        public string Country { get { return _country; } set { _country = value; OnPropertyChanged("Country"); } }

        private string _countryLabel;
        [ModelTransformAttr("COUNTRY", "乡镇", ModelTransformType.LabelTransform)]
        public string CountryLabel { get { return _countryLabel; } set { _countryLabel = value; OnPropertyChanged("CountryLabel"); } }

        private string _beloneCompany;
        /// <summary>
        /// BeloneCompany itself has no attribute, while its label is tagged with the key
        /// "DESIGNER". Only the label is paired with a field.
        /// </summary>
        public string BeloneCompany { get { return _beloneCompany; } set { _beloneCompany = value; OnPropertyChanged("BeloneCompany"); } }

        private string _beloneCompanyLabel;
        [ModelTransformAttr("DESIGNER", "所属单位", ModelTransformType.LabelTransform)]
        public string BeloneCompanyLabel { get { return _beloneCompanyLabel; } set { _beloneCompanyLabel = value; OnPropertyChanged("BeloneCompanyLabel"); } }

        private string _batch;
        [ModelTransformAttr("BATCH", "批次", ModelTransformType.ValueTransform)]
        public string Batch { get { return _batch; } set { _batch = value; OnPropertyChanged("Batch"); } }

        private string _batchLabel;
        [ModelTransformAttr("BATCH", "批次", ModelTransformType.LabelTransform)]
        public string BatchLabel { get { return _batchLabel; } set { _batchLabel = value; OnPropertyChanged("BatchLabel"); } }

        private string _year;
        [ModelTransformAttr("YEAR", "年份", ModelTransformType.ValueTransform)]
        public string Year { get { return _year; } set { _year = value; OnPropertyChanged("Year"); } }

        private string _yearLable;
        [ModelTransformAttr("YEAR", "年份", ModelTransformType.LabelTransform)]
        public string YearLable { get { return _yearLable; } set { _yearLable = value; OnPropertyChanged("YearLable"); } }

        private string _voltage;
        [ModelTransformAttr("VOLTAGE", "电压等级", ModelTransformType.ValueTransform)]
        public string Voltage { get { return _voltage; } set { _voltage = value; OnPropertyChanged("Voltage"); } }

        private string _voltageLabel;
        /// <summary>
        /// Voltage also appears on SurveyInfoDetail under the same key "VOLTAGE". The two objects
        /// store it separately, and nothing here keeps them in step.
        /// </summary>
        [ModelTransformAttr("VOLTAGE", "电压等级", ModelTransformType.LabelTransform)]
        public string VoltageLabel { get { return _voltageLabel; } set { _voltageLabel = value; OnPropertyChanged("VoltageLabel"); } }

        private string _movingRange;
        /// <summary>
        /// The survey radius is kept as a string, so code comparing a distance against it must
        /// parse it first.
        /// </summary>
        [ModelTransformAttr("MOVING_RANGE", "勘察半径", ModelTransformType.ValueTransform)]
        public string MovingRange { get { return _movingRange; } set { _movingRange = value; OnPropertyChanged("MovingRange"); } }

        private string _movingRangeLabel;
        [ModelTransformAttr("MOVING_RANGE", "勘察半径", ModelTransformType.LabelTransform)]
        public string MovingRangeLabel { get { return _movingRangeLabel; } set { _movingRangeLabel = value; OnPropertyChanged("MovingRangeLabel"); } }

        private string _state;
        /// <summary>
        /// This and SurveyState below both carry the key "STATE", told apart only by display name
        /// (工程状态 versus 勘察状态). When changing either key, check the other.
        /// </summary>
        [ModelTransformAttr("STATE", "工程状态", ModelTransformType.ValueTransform)]
        public string State { get { return _state; } set { _state = value; OnPropertyChanged("State"); } }

        private string _stateLabel;
        [ModelTransformAttr("STATE", "工程状态", ModelTransformType.LabelTransform)]
        public string StateLabel { get { return _stateLabel; } set { _stateLabel = value; OnPropertyChanged("StateLabel"); } }

        private string _createTime;
        /// <summary>
        /// CreateTime carries no attribute and has no label partner, unlike ForcastTime below.
        /// </summary>
        public string CreateTime { get { return _createTime; } set { _createTime = value; OnPropertyChanged("CreateTime"); } }

        private string _forcastTime;
        /// <summary>
        /// The key keeps the spelling "FORCAST_TIME", and the label attribute repeats it; both must
        /// stay identical.
        /// </summary>
        [ModelTransformAttr("FORCAST_TIME", "预计完成时间", ModelTransformType.ValueTransform)]
        public string ForcastTime { get { return _forcastTime; } set { _forcastTime = value; OnPropertyChanged("ForcastTime"); } }

        private string _forcastTimeLabel;
        [ModelTransformAttr("FORCAST_TIME", "预计完成时间", ModelTransformType.LabelTransform)]
        public string ForcastTimeLabel { get { return _forcastTimeLabel; } set { _forcastTimeLabel = value; OnPropertyChanged("ForcastTimeLabel"); } }

        private string _forcastInfo;
        [ModelTransformAttr("FORCAST_INFO", "预警信息", ModelTransformType.ValueTransform)]
        public string ForcastInfo { get { return _forcastInfo; } set { _forcastInfo = value; OnPropertyChanged("ForcastInfo"); } }

        private string _forcastInfoLabel;
        [ModelTransformAttr("FORCAST_INFO", "预警信息", ModelTransformType.LabelTransform)]
        public string ForcastInfoLabel { get { return _forcastInfoLabel; } set { _forcastInfoLabel = value; OnPropertyChanged("ForcastInfoLabel"); } }

        private string _remarks;
        [ModelTransformAttr("REMARKS", "备注", ModelTransformType.ValueTransform)]
        public string Remarks { get { return _remarks; } set { _remarks = value; OnPropertyChanged("Remarks"); } }

        private string _remarksLabel;
        [ModelTransformAttr("REMARKS", "备注", ModelTransformType.LabelTransform)]
        public string RemarksLabel { get { return _remarksLabel; } set { _remarksLabel = value; OnPropertyChanged("RemarksLabel"); } }

        private string _lockFlag;
        /// <summary>
        /// A string flag with a label. Nothing in this class reads it, and SurveyEnable does not
        /// consider it.
        /// </summary>
        [ModelTransformAttr("LOCK_FLAG", "锁定标记", ModelTransformType.ValueTransform)]
        public string LockFlag { get { return _lockFlag; } set { _lockFlag = value; OnPropertyChanged("LockFlag"); } }

        private string _lockFlagLabel;
        [ModelTransformAttr("LOCK_FLAG", "锁定标记", ModelTransformType.LabelTransform)]
        public string LockFlagLabel { get { return _lockFlagLabel; } set { _lockFlagLabel = value; OnPropertyChanged("LockFlagLabel"); } }

        private string _surveyState;
        [ModelTransformAttr("STATE", "勘察状态", ModelTransformType.ValueTransform)]
        public string SurveyState { get { return _surveyState; } set { _surveyState = value; OnPropertyChanged("SurveyState"); } }

        private string _surveyStateLabel;
        [ModelTransformAttr("STATE", "勘察状态", ModelTransformType.LabelTransform)]
        public string SurveyStateLabel { get { return _surveyStateLabel; } set { _surveyStateLabel = value; OnPropertyChanged("SurveyStateLabel"); } }

        private string _surveyCoordType;
        /// <summary>
        /// The coordinate system has a value only, with no label property.
        /// </summary>
        [ModelTransformAttr("COORD_TYPE", "坐标系", ModelTransformType.ValueTransform)]
        public string SurveyCoordType { get { return _surveyCoordType; } set { _surveyCoordType = value; OnPropertyChanged("SurveyCoordType"); } }

        private string _surveyId;
        /// <summary>
        /// From here down, the properties carry no ModelTransformAttr, so no key or display name is
        /// attached to them.
        /// </summary>
        public string SurveyId { get { return _surveyId; } set { _surveyId = value; OnPropertyChanged("SurveyId"); } }

        private string _surveyStateValue;
        /// <summary>
        /// This untagged value, not the tagged SurveyState, is what SurveyEnable checks. Setting
        /// SurveyState alone leaves editability unchanged.
        /// </summary>
        public string SurveyStateValue { get { return _surveyStateValue; } set { _surveyStateValue = value; OnPropertyChanged("SurveyStateValue"); } }

        private string _reformFlag;
        /// <summary>
        /// ReformFlag is a string here, while SegmentModel holds its ReformFlag as an int, so
        /// values must be converted when copied between them.
        /// </summary>
        public string ReformFlag { get { return _reformFlag; } set { _reformFlag = value; OnPropertyChanged("ReformFlag"); } }

        private string _syncFlag;
        public string SyncFlag { get { return _syncFlag; } set { _syncFlag = value; OnPropertyChanged("SyncFlag"); } }

        private string _backTime;
        public string BackTime { get { return _backTime; } set { _backTime = value; OnPropertyChanged("BackTime"); } }

        private string _backReason;
        public string BackReason { get { return _backReason; } set { _backReason = value; OnPropertyChanged("BackReason"); } }

        private string _backOperator;
        public string BackOperator { get { return _backOperator; } set { _backOperator = value; OnPropertyChanged("BackOperator"); } }

        private string _upperProjectId;
        public string UpperProjectId { get { return _upperProjectId; } set { _upperProjectId = value; OnPropertyChanged("UpperProjectId"); } }

        private string _upperProjectName;
        public string UpperProjectName { get { return _upperProjectName; } set { _upperProjectName = value; OnPropertyChanged("UpperProjectName"); } }

        private int _isSurveySubmited;
        /// <summary>
        /// An int, not a bool; its values come from callers and are not checked here.
        /// </summary>
        public int IsSurveySubmited { get { return _isSurveySubmited; } set { _isSurveySubmited = value; OnPropertyChanged("IsSurveySubmited"); } }

        /// <summary>
        /// 待勘察、勘察中、已退回的台区可以编辑勘察数据
        /// </summary>
        public bool SurveyEnable
        {
            // SurveyEnable is computed and raises no change event of its own. Setting
            // SurveyStateValue notifies only "SurveyStateValue", so a view bound to SurveyEnable
            // is not told it changed.
            get
            {
                // True only when SurveyStateValue equals WaitSurvey, Surveying or Returned from
                // SurveyStateConstant; any other value gives false.
                return SurveyStateValue == SurveyStateConstant.WaitSurvey || SurveyStateValue == SurveyStateConstant.Surveying
                    || SurveyStateValue == SurveyStateConstant.Returned;
            }
        }

        public static implicit operator ZoneInfoDetail(List<CellModelInfoForZone> dList)
        {
            // Builds the detail through DoPoTransform.GetPoFromDo. Unlike the point details, there
            // is no operator back to a cell list.
            return DoPoTransform<CellModelInfoForZone, ZoneInfoDetail>.GetPoFromDo(dList);
        }

        /// <summary>
        /// Declared here rather than inherited, so ZoneInfoDetailExt raises its own notifications
        /// through the protected OnPropertyChanged.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Skips the event when nothing has subscribed. The name passed must match the property
            // name exactly for bindings to refresh.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
