/*
 * Wraps Xamarin.Forms page navigation: push, pop, pop to the root, or pop back to a given
 * ContentPage.
 */
using Xamarin.Forms;

namespace DalriRa.App.ViewModels
{
    public interface INavigationExtand
    {
        void PushAsync(ContentPage page, bool Animation = true);
        void PopAsync(bool Animation = true);
        void PopToRoot(ContentPage rootPage);
        void PopToPage(ContentPage curPage);
        void PopAsyncToPage(ContentPage page);
    }
}
