/*
 * Builds each REST endpoint URL by joining AppVersionConfig.HOST, one of three versioned service
 * paths (user v2, app v5, project v12) and an action path. Grouping by path means a version change
 * in one field moves every endpoint in that service at once. The URLs are computed once, when the
 * class is first used, and are not rebuilt afterwards.
 */
namespace DalriRa.App.Constant
{
    public static class HttpConstant
    {
        /// <summary>
        /// These path fields must stay above the URL fields. Static initializers run in textual
        /// order, so moving them below would concatenate null and silently drop the service
        /// segment.
        /// </summary>
        private static string userInterfaceName = "/hwBundle/rest/user/v2";
        private static string appInterfaceName = "/hwBundle/rest/app/v5";
        private static string projectInterfaceName = "/hwBundle/rest/project/v12";
        /// <summary>
        /// These are static fields rather than constants, so each value is fixed when the class
        /// initializes; a later change to HOST does not reach them.
        /// </summary>
        public static string LOGIN = DalriRa.App.Config.AppVersionConfig.HOST + userInterfaceName + "/login";
        public static string LOGOUT = DalriRa.App.Config.AppVersionConfig.HOST + userInterfaceName + "/logout";
        public static string UPDATE_PWD = DalriRa.App.Config.AppVersionConfig.HOST + userInterfaceName + "/updatePwd";
        public static string REGISTER = DalriRa.App.Config.AppVersionConfig.HOST + userInterfaceName + "/register";
        public static string DEREGISTER = DalriRa.App.Config.AppVersionConfig.HOST + userInterfaceName + "/cancel";
        public static string UPDATE_APP = DalriRa.App.Config.AppVersionConfig.HOST + appInterfaceName + "/checkAppConfig";
        public static string ALL_LIST = DalriRa.App.Config.AppVersionConfig.HOST + projectInterfaceName + "/allList";
        public static string LIST_DETAIL = DalriRa.App.Config.AppVersionConfig.HOST + projectInterfaceName + "/listDetail";
        /// <summary>
        /// SURVEY_DATA, BATCH_UPDATE and UPDATE share the "/survey" prefix; batch and single-row
        /// edits are subpaths of it.
        /// </summary>
        public static string SURVEY_DATA = DalriRa.App.Config.AppVersionConfig.HOST + projectInterfaceName + "/survey";
        public static string BATCH_UPDATE = DalriRa.App.Config.AppVersionConfig.HOST + projectInterfaceName + "/survey/batchUpdate";//批量编辑
        public static string UPDATE = DalriRa.App.Config.AppVersionConfig.HOST + projectInterfaceName + "/survey/update";//单行编辑
        public static string LOCK = DalriRa.App.Config.AppVersionConfig.HOST + projectInterfaceName + "/lock";
        public static string UNLOCK = DalriRa.App.Config.AppVersionConfig.HOST + projectInterfaceName + "/unlock";
        public static string GET_XML = DalriRa.App.Config.AppVersionConfig.HOST + projectInterfaceName + "/rule";
        public static string GET_META = DalriRa.App.Config.AppVersionConfig.HOST + projectInterfaceName + "/metaData";
        public static string FORCAST = DalriRa.App.Config.AppVersionConfig.HOST + projectInterfaceName + "/forcast";
        public static string STATESYNC = DalriRa.App.Config.AppVersionConfig.HOST + projectInterfaceName + "/syncState";
        public static string ATTACH_UPLOAD = DalriRa.App.Config.AppVersionConfig.HOST + projectInterfaceName + "/uploadAttach";
        public static string ATTACH_DOWNLOAD = DalriRa.App.Config.AppVersionConfig.HOST + projectInterfaceName + "/downloadAttach";//只含有文件，作对比
        /// <summary>
        /// SEND_INFO, GET_RESOURCE_LIBRARY and both default-rule URLs use the app service path; the
        /// remaining project-data URLs use the project path.
        /// </summary>
        public static string SEND_INFO = DalriRa.App.Config.AppVersionConfig.HOST + appInterfaceName + "/collect";
        public static string EXCEPTION_REPORT = DalriRa.App.Config.AppVersionConfig.HOST + projectInterfaceName + "/feedback";//异常回传接口
        public static string SYNCHRON_PROJECT_DATA = DalriRa.App.Config.AppVersionConfig.HOST + projectInterfaceName + "/syncProject";//同步数据
        public static string GET_RULE = DalriRa.App.Config.AppVersionConfig.HOST + projectInterfaceName + "/linkingRule";// 获取联动规则数据
        public static string GET_RESOURCE_LIBRARY = DalriRa.App.Config.AppVersionConfig.HOST + appInterfaceName + "/downloadLibrary";// 获取资源库数据
        public static string DOWNLOAD_DEFAULT_RULE = DalriRa.App.Config.AppVersionConfig.HOST + appInterfaceName + "/downloadDefaultRule";
        public static string UPLOAD_DEFAULT_RULE = DalriRa.App.Config.AppVersionConfig.HOST + appInterfaceName + "/uploadDefaultRule";
        /// <summary>
        /// User-service endpoints for the limit status query and for resetting a password with an
        /// SMS message code.
        /// </summary>
        public static string QUERY_LIMIT_STATUS = DalriRa.App.Config.AppVersionConfig.HOST + userInterfaceName + "/queryLimitStatus";
        public static string SEND_MESS_CODE = DalriRa.App.Config.AppVersionConfig.HOST + userInterfaceName + "/sendMessage";
        public static string UPDATE_PWD_BY_CODE = DalriRa.App.Config.AppVersionConfig.HOST + userInterfaceName + "/updatePwdByMessageCode";
    }
}
