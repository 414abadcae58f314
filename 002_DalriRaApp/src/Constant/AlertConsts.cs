/*
 * Holds the Chinese message texts shown to users in alerts and toasts. They cover range and
 * accuracy warnings, field validation errors and notices that no network is available. They also
 * cover selection prompts, batch-edit refusals for survey points and line segments, and
 * duplicate-point warnings. Each value is a literal string, so editing a text here changes it
 * everywhere the constant is shown.
 */
namespace DalriRa.App.Constant
{
	public class AlertConsts
	{
		public const string OUT_OF_DISTANCE = "请不要超出范围";
		public const string OUT_OF_RANGE = "超出勘察限制范围";
		public const string NOT_ACCURATE = "当前矫正误差较大是否继续矫正？";
		public const string CORRECT_FAILED = "请打开网络后进行矫正！";
		public const string NOT_TO_BE_CORRECTED = "仅勘察中状态可矫正";
		public const string NOT_TO_BE_CONNECT = "仅勘察中状态可连接";
        public const string POINT_CANNOT_SELECTED = "该点无法选择";
        /// <summary>
        /// Both length messages give no number; the actual limits are enforced wherever the
        /// messages are raised.
        /// </summary>
        public const string FIELD_TOO_LONG = "字段过长";
        public const string CODING_TOOLONG = "桩位编码字段过长";
        /// <summary>
        /// These four texts have no subject and read as the end of a sentence, so on their own they
        /// do not name the field they refer to.
        /// </summary>
        public const string REPEAT = "重复";
		public const string CANNOT_EMPTY = "不能为空";
        public const string CANNOT_EMOTICONS = "不能包含表情符号";
        public const string NEGATIVE = "不能为负数";

        /// <summary>
        /// Messages for actions that need network access when none is available: download, submit,
        /// fetch, update and general operations.
        /// </summary>
        public const string NO_NETWORK_NO_DOWNLOAD = "当前没有网络不能下载";
        public const string CANNOT_SUBMIT = "当前没有网络不能提交";
		public const string CANNOT_OBTAIN = "当前没有网络不能获取";
        public const string NETWORKING_UPDATE = "请连接网络后进行更新";
        public const string NET_CONNECTED_FAILED = "当前无网络，请连接网络后操作";

        /// <summary>
        /// STOP_SERVICE_INFORMATION reports service maintenance; the next two pair with numeric
        /// input checks such as VerificationConstant.TWO_DECIMAL_PLACES.
        /// </summary>
        public const string STOP_SERVICE_INFORMATION = "当前服务升级维护中，请稍后进行操作！";
        public const string ENTER_NON_NUMERIC = "请不要输入非数字";
		public const string TWO_DECIMAL_PLACES = "最多两位小数";

        /// <summary>
        /// Range messages whose bounds and units are only written in the text (100, 0 to 1000 m,
        /// 100000 m, 10000 kVA). Changing a limit in code does not update these texts.
        /// </summary>
        public const string DIGITAL_RANGE_ONE_HUNDRED = "控制范围在100之内";
        public const string DIGITAL_RANGE_ONE_THOUSAND = "范围控制在0-1000m之间";
        public const string DIGITAL_RANGE_ONE_HUNDRED_THOUSAND = "控制范围在100000m之内";
        public const string DIGITAL_RANGE_TEN_THOUSAND_KVA = "控制范围在10000kVA之内";

        /// <summary>
        /// LONG_WORD_COUNT states a 60-character limit and ends with "current count is", so the
        /// count must be appended after it.
        /// </summary>
        public const string LONG_WORD_COUNT = "备注字段过长，请控制在60个字之内，目前字数为";
        public const string MUST_BE_GREATER_ZERO_AND_TWO_DECIMAL_PLACES = "必须大于0且最多两位小数";
        public const string NO_SELECTED_ZONE = "请选择台区！";

        public const string POSITIVE_INTEGER = "请输入正整数";
        
        public const string SELECT_LOCATION_MODE="请选择定位方式";
        public const string SELECT_POINT_TYPE = "请选择点位类型";
        public const string SELECT_CONNECTION_POINT = "请选择连接点";

        /// <summary>
        /// Main-rod and side-rod refusals for a transformer, shown when the chosen rod already
        /// carries one.
        /// </summary>
        public const string SELECT_MAIN_ROD = "该主杆已添加台变，请重新选择主杆！";
        public const string SELECT_SUB_ROD = "该副杆已添加台变，请重新选择副杆！";
        public const string CANNOT_INSERT_TRANSFORMER = "暂无可插入台变的杆塔信息";
        public const string DOWNLOAD_FAILDE = "下载失败";
        public const string SEE_OPERATION_MANUAL = "点位无法连接，具体查看操作手册！";
        public const string NO_PROSPECTION_DATA = "没有勘察数据可分享";
        public const string CONNECTION_POINT_CANNOT_EMPTY = "连接点不能为空";
        public const string INPUT_SPAN = "请输入档距";
        public const string SPAN_TWO_DECIMAL = "档距最多两位小数";
        public const string SPAN_ANGEL_EXCEPTION = "偏转角度数据异常";
        public const string NOT_TO_SURVEY_DATA = "当前台区无数据";
        public const string NO_SELECTED_COPY_ZONE = "请选择目标台区！";
        public const string COPY_DATA_SUCCEESS = "数据复制成功!";
        public const string COPY_DATA_FAIL = "数据复制失败!";
        public const string POINT_CANNOT_OUT_CHINA = "请勿超出境外！";
        /// <summary>
        /// CANOT_SAVE_PROJECT ends with a newline, so any text appended after it starts on its own
        /// line.
        /// </summary>
        public const string CANOT_SAVE_PROJECT = "本地存在勘察中或勘察完成的台区，不能重复获取\n";
        public const string RESUBMIT_PROJECT = "状态不能进行修改，因为之前该台区勘察数据未提交成功，需要再次提交数据！";
        /// <summary>
        /// The 15-character text matches VerificationConstant.STRING_MAXIMUM_LENGTH;
        /// CODE_MAXINUM_LENGTH states a separate 5-character limit.
        /// </summary>
        public const string STRING_MAXIMUM_LENGTH = "最多15个字符";
        /// <summary>
        /// Batch numbering, wire and cable settings are refused outside the surveying state, like
        /// correction and connection above.
        /// </summary>
        public const string NOT_TO_BE_SETCODES = "仅勘察中状态可批量设置编号";
        public const string NOT_TO_BE_SETWIREWAY="仅勘察中状态可批量设置导线";
        public const string NOT_TO_BE_SETDIAAN = "仅勘察中状态可批量设置电缆";
        public const string CODE_MAXINUM_LENGTH = "最多5个字符";
        public const string POINTTYPE_CANNOT_SETLOOPS = "点位类型错误，请重新选择！！";
        public const string HOUSE_CANNOT_SETLOOPS = "下户线路不做批量调整！";
        public const string CROSSARM_CANNOT_SETLOOPS= "进户线横担线路不做批量调整！";
        public const string LOOP_NUMBER_NOT_AGREEMENT="所选线路段回路数不一致，无法批量修改！";
        public const string LINE_VOLTAGE_NOT_AGREEMENT = "所选线路段电压等级不一致，无法批量修改！";
        public const string LOOP_TYPE_NOT_AGREEMENT = "所选线路段性质不一致，无法批量修改！";
        public const string LONELY_POINT_CANNOT_SELECTED = "游离点位，无法选择！";
        public const string MULTILOOP_POINT_CANNOT_SELECTED = "所选线路不唯一，无法选择！";
        public const string POINT_TYPE_CANNOT_SETLOOPS = "所选点位不支持批量调整，请重新选择！";

        /// <summary>
        /// Refusals for placing a point where one already exists, and for long-press moving while
        /// drag positioning is active.
        /// </summary>
        public const string CURRENT_LOCATION_ALREADY_EXIST_POINT = "当前位置已存在点位，请勿重复打点";
        public const string CURRENT_LOCATION_ALREADY_EXIST_SYNC_POINT = "新建界面该位置已存在点位，无法同步，请重新定点";
        public const string PIN_CANNOT_BE_DRAGGED_IN_MAP_DRAG_MODE = "使用拖拽定位时，无法长按移动点位！";
    }
}
