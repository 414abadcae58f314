/*
 * Platform hook that closes the application through QuitApplication.
 */
namespace DalriRa.App.Utils
{
    public interface IQuitAppService
    {
        void QuitApplication();
    }
}
