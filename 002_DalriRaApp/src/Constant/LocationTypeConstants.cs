/*
 * Location source names, and the location_type result codes the app treats specially. The codes
 * are strings, for comparison with codes returned as text.
 */
namespace DalriRa.App.Constant
{
  //  location_type: 
  //161  非法入侵
  //162  无权限
  //163  无权限
  //164  WIFI开关未打开，建议打开之后再运行
  //165  服务不可用(服务器异常)
  //166  key不合法
  //167  服务端定位失败 误差过大
  //63   网络异常
  //62    获取定位结果失败，请移动到开阔地带或者重启app重试

    public class LocationTypeConstants
    {
        public const string TZLOCATION = "tzLocation";
        public const string LPLOCATION = "lpLocation";
        public const string YDLOCATION = "ydLocation";
        public const string SXLOCATION = "sxLocation";
        public const string FDLOCATION = "fdLocation";

        /// <summary>
        /// Of the codes listed above, only 167, 63 and 62 have constants here.
        /// </summary>
        public const string TYPE_SERVERERROR = "167";//服务端返回定位结果失败编号
        public const string TYPE_NETWORK_EXCEPTION = "63";//网络异常编号
        public const string TYPE_CRITERIA_EXCEPTION = "62";//判断定位质量异常，衡量值过低

    }
}
