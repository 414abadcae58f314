/*
 * Uses one shared instance whose message is replaced on every GetInstance call. The text shown is
 * therefore the one from the latest call before QuitApplication.
 */
using Xamarin.Forms;

namespace DalriRa.App.Utils
{
    /// <summary>
    /// 退出应用：有提示信息时先提示，再由平台退出
    /// </summary>
    public class QuitAppService : IQuitAppService
    {
        private IQuitAppService service = DependencyService.Get<IQuitAppService>();
        private string message;
        private QuitAppService() { }

        private static QuitAppService instance;
        public static QuitAppService GetInstance(string message)
        {
            if (instance == null) instance = new QuitAppService();
            instance.message = message;
            return instance;
        }

        public void QuitApplication()
        {
            if (!string.IsNullOrEmpty(message))
            {
                // Shown as a long toast through AppNatureProxy before the platform quit; an empty
                // or null message skips the toast.
                AppNatureProxy.GetInstance().ToastShow(message, true);
            }
            service?.QuitApplication();
        }
    }
}
