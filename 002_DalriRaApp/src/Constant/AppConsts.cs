/*
 * Gathers the string names and keys the app uses for local data. These include user-data folder
 * and database file names, stored-setting keys for login, notices, versions and map options, and
 * page identifiers. It also holds API version tags and a few numeric settings for UI timing and
 * position tolerance. Keys are matched by their string values, so renaming a constant is harmless
 * but changing a value orphans data saved under the old one.
 */
namespace DalriRa.App.Constant
{
    public class AppConsts
    {
        /// <summary>
        /// Bare folder and file names with no path separators; user data and configuration use
        /// separate database files.
        /// </summary>
        public const string USERDATA_LOG_PATH = "log";
        public const string USERDATA_DATABASE_PATH = "db";
        public const string USERDATA_DATABASE_FILENAME = "db.db3";
        public const string CONFIG_DATABASE_FILENAME = "configdb.db3";
        public const string USERDATA_CONFIG_PATH = "serialize";
        public const string USERDATA_DATABASE_IMAGEPATH = "image";
        public const string USERDATA_DATABASE_VOICEPATH = "voice";
        public const string USERDATA_TEMP = "temp";

        public const string PROJECT_CONFIG_PATH = "project";
        /// <summary>
        /// Keys for stored settings. Several values differ from their constant names, for example
        /// APP_LAUNCHMODE is "LastVersion" and DO_NOT_NOTIFY_BATCH_CREATION is
        /// "dotNotNotifyBatchCreation". The value, not the name, is what gets stored.
        /// </summary>
        public const string USERDATA_USERID = "Userid";
        public const string USERDATA_USERNAME = "Username";
        public const string USERDATA_PASSWORD = "Password";
        public const string APP_LAUNCHMODE = "LastVersion";
        public const string USERDATA_REMEMBERUSER = "RememberUser";
        public const string USERDATA_TOKEN = "Token";
        public const string DO_NOT_NOTIFY_WECHAT = "doNotNotifyWeChat";
        public const string DO_NOT_NOTIFY_BATCH_CREATION = "dotNotNotifyBatchCreation";
        public const string DO_NOT_NOTIFY_IMPORT_NOTICE = "doNotNotifyImportNotice";
        public const string BLUETOOTH_DEVICE_IDENTIFIER = "bluetoothDeviceIdentifier";
        public const string NOTIFY_ACCOUNT_DISLOGGIN = "notifyAccountDisLoggin";
        public const string USERDATA_TYPE = "UserType";
        public const string USERDATA_SELECTPNG = "selected.png";
        public const string USERDATA_UNSELECTPNG = "unselected.png";
        public const string PORJECTUNITXMLDATA_FILENAME = "XMLMetaData";
        public const string APPUNITDATA_FILENAME = "MetaData";//网络存储到本地的数据名
        public const string APPLINKINGRULETDATA_FILENAME = "RuleData";
        public const string PROJECTXMLMETADATA_KEY = "ProjectXmlMetaData";
        public const string ENCRYPYKEY = "<ENCRYPTION_KEY>";
        public const string PROJECTXML_TEMPFILENAME = "data.xml";
        public const string SEARCHKEYWORD = "SearchKeyword";
        public const string REMEMBERSEARCH = "RememberSearch";

        public const string APPDOWNLOADIING = "AppDownLoading";

        /// <summary>
        /// Page identifiers that all share the "dalrira." prefix.
        /// </summary>
        public const string PAGENAME_PWKC = "dalrira.pwkc";
        public const string PAGENAME_PWKCBD = "dalrira.pwkcbd";
        public const string PAGENAME_PWKCKLD = "dalrira.pwkckld";
        public const string PAGENAME_PWKCHZ = "dalrira.pwkchz";
        public const string PAGENAME_PWKCCUT = "dalrira.pwkccut";

        /// <summary>
        /// Version tags that record whether a submission used the older V2 or the current V3
        /// format.
        /// </summary>
        public const string APIVERSION_OLD = "V2";//证明提交是2也就是老版本
        public const string APIVERSION_CURRENT = "V3";//证明提交是3也就是新版本
        /// <summary>
        /// The default rod height is kept as the string "10", not as a number.
        /// </summary>
        public const string RODHEIGHT_DEFAULT = "10";
        public const string FORCEUPDATE_VERSIONS = "ForceUpdatingVersion";//强制更新版本集合key
        public const string METADATA_VERSION = "MetaDataVersion";  // 与meta相关的数据版本
        public const string RULEDATA_VERSION = "RuleDataVersion";//与规则相关的数据版本
        public const string RESOURCE_LIBRARY_VERSION = "ResourceLibraryVersion";
        public const string RESOURCE_LIBRARY_ID = "ResourceLibraryId";
        public const string WEB_RULEDATA_VERSION = "WebRuleDataVersion";
        /// <summary>
        /// The LOCATIONMODE_MAP value is spelled "LocattionMode", and stored data is found under
        /// that exact spelling.
        /// </summary>
        public const string LOCATIONMODE_MAP = "LocattionMode";//地图内定位方式
        public const string MAINTENANCE_INFO = "MaintenanceInfo";//网络不通的时候 判断是不是维护中
        public const string CLOSE_MAP_MARKER_Switch = "CloseMapMarkerSwitch";
        /// <summary>
        /// HIDE_SURVEY_CIRCLE ends with an underscore, so it serves as a prefix with some
        /// identifier appended to form the full key.
        /// </summary>
        public const string HIDE_SURVEY_CIRCLE = "hide_survey_circle_";

        /// <summary>
        /// A uint, which matches how Xamarin.Forms takes animation lengths in milliseconds.
        /// </summary>
        public const uint LAYOUTRISE_TIME = 50;//菜单栏出现的时间
        /// <summary>
        /// 0.00005 degrees of latitude is about 5.5 m (0.00005 × ~111 km per degree).
        /// </summary>
        public const double LATITUDE_LONGITUDE_OFFSET = 0.00005d;//台变维度误差
        public const string CONFIRM_ENTRY = "ConfirmEntry";//保存取消各个页面都按钮会用到
        public const string CONFIG_FAILED = "ConfigFailed";//数据固化失败
        public const string DEVICE_ID = "DeviceId";//设备编号
        public const string MAP_TYPE = "MapType";
        public const string LOCATION_SOURCE_TYPE = "LocationSourceType";
        public const string RPOJECT_EXPORT_ATTACHMENT = "ProjectExportAttachment";
        public const string WATER_MARK_SETTING = "WaterMarkSetting";
        /// <summary>
        /// The last-location keys hold the same strings as their constant names.
        /// </summary>
        public const string LONGITUDE_OF_LAST_LOC = "LONGITUDE_OF_LAST_LOC";
        public const string LATITUDE_OF_LAST_LOC = "LATITUDE_OF_LAST_LOC";
        public const string RESETPSW_PAGE_ATTR = "RESETPSW_PAGE_ATTR";
        public const string DETAILPAGE_STOPRECORDER = "DETAILPAGE_STOPRECORDER";
        public const string NUMBER_DECREMENT= "Number_Decrement";
        public const string DO_NOT_NOTIFY_DELETE_POINT = "dotNotNotifyDeletePoint";

    }
}
