/*
 * Declares one upgrade operation, UpdateDataManager, with no input or result.
 */
namespace DalriRa.App.BLL
{
    public interface IAppUpGradeBLL
    {
        void UpdateDataManager();
    }
}
