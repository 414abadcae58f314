/*
 * Single-method interface whose implementers react to a click in OnClick.
 */
namespace DalriRa.App.UIControlViews
{
    public interface ClickToClose
    {
        void OnClick();
    }
}
