/*
 * Holds a plain NavigationPage subclass and a base view model that, like BaseContentPage, forwards
 * Push, Pop and the PopTo calls to the navigation proxy singleton obtained at construction.
 * FinishHandle is the default completion step: it pops one page on the main thread. Subclasses can
 * override it, or Pop, to return to another place.
 */
using System;

namespace DalriRa.App.ViewModels
{ 
    public class AniNavigationPage : Xamarin.Forms.NavigationPage
    {
        public AniNavigationPage() : base()
        {

        }

        public AniNavigationPage(Xamarin.Forms.Page root) : base(root)
        {

        }
    }


    public class BaseViewModels
    {
        // 页面协调代理
        private INavigationExtand _iNavigationExtand;
        public BaseViewModels()
        {
            _iNavigationExtand = NavigationProxyExtand.GetInstance();
        }

        public void Push(BaseContentPage page, bool animation = true)
        {
            _iNavigationExtand.PushAsync(page, animation);
        }

        public virtual void Pop(bool animation = true)
        {
            _iNavigationExtand.PopAsync(animation); 
        }

        public void PopToRoot(BaseContentPage page)
        {
            _iNavigationExtand.PopToRoot(page);
        }

        public void PopToPage(BaseContentPage page)
        {
            _iNavigationExtand.PopToPage(page);
        }

        protected virtual void FinishHandle(Object param)
        {
            // Dispatching to the main thread lets callers run FinishHandle from any thread,
            // because the pop changes the UI.
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
            {
                // 默认是返回上一位置,可以根据页面控制栈返回特定位置
                Pop(true);
            });
        }


        public void PopAsyncToPage(Xamarin.Forms.ContentPage page)
        {
            _iNavigationExtand.PopAsyncToPage(page);
        }
    }
}
