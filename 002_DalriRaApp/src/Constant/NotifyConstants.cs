/*
 * Notification type codes, and a default time of thirteen zeros for forecast requests.
 */
namespace DalriRa.App.Constant
{
	public class NotifyConstants
	{
		//防止推送中止
		public const string FORCASTNOTIFY = "1";

		//提示更新数据库
		public const string UPDATENOTIFY = "2";

		//获取预测数据需要传入的时间默认13个0
		public const string UPDATENOTIEYEXTRA = "0000000000000";
	}
}
