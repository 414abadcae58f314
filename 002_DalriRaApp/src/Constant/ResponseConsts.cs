/*
 * Names the JSON keys of a response (status, message, data and paging fields) and the status code
 * strings for success, business error, re-login and maintenance.
 */
namespace DalriRa.App.Constant
{
    public static class ResponseConsts
    {
        public const string PAGE_COUNT = "pageCount";
        public const string FORCAST_DATE = "forcastDate";
        public const string MESSAGE = "message";
        public const string DATA = "data";
        public const string STATUS = "status";
        /// <summary>
        /// Codes are strings, so compare against "10200" as text, not the number 10200.
        /// </summary>
        public const string SUCCESS_CODE = "10200";             //请求成功
        public const string FAILURE_CODE = "10500";             //业务异常
        public const string NEED_LOGIN_CODE = "10204";          //重新登录
        public const string MEDIA_TYPE = "application/json";    //发送 HTTP POST 请求时指定需要将提供的对象转换为的媒体类型
        public const string ERROR_MESSAGE = "请求数据解析错误！";//错误信息
        public const string DOWNTIME_MAINTENANCE = "10503";     //网站停机维护
    }
}
