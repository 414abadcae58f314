/*
 * Callback that passes a file path and a success flag after a network step.
 */
namespace DalriRa.App.UIControlViews
{
    public delegate void NetworkCallBack(string filePath, bool isSuccess);
}
