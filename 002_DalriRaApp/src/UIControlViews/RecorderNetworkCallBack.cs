/*
 * Callback that passes only a success flag, unlike NetworkCallBack, which also passes a path.
 */
namespace DalriRa.App.UIControlViews
{
    public delegate void RecorderNetworkCallBack(bool isSuccess);
}
