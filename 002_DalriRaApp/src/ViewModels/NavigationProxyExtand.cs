/*
 * Wraps the navigation stack of Application.Current.MainPage behind one lazily created shared
 * object. Push and pop requests that arrive within 500 ms of the last accepted one of the same
 * kind are dropped, which filters out double taps. Other methods reorder the stack by inserting a
 * page under the bottom entry before popping. Every method reads the stack fresh from MainPage, so
 * MainPage must be a page with navigation when any of them run.
 */
using System;
using System.Linq;
using DalriRa.App.Log;
using Xamarin.Forms;
using INavigationExtand = DalriRa.App.ViewModels.INavigationExtand;

namespace DalriRa.App.ViewModels
{
    public class NavigationProxyExtand: INavigationExtand
    {
        private static NavigationProxyExtand _instance;
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(NavigationProxyExtand));
        private static readonly object Locker = new object();

        /// <summary>
        /// Times of the last accepted pop and push in milliseconds; pops and pushes are throttled
        /// independently.
        /// </summary>
        private long lastPopTime = 0;
        private long lastPushTime = 0;


        private NavigationProxyExtand()
        {
        }


        /// <summary>
        /// Double-checked lock, so concurrent first calls still produce a single instance.
        /// </summary>
        public static NavigationProxyExtand GetInstance()
        {
            if (_instance == null)
            {
                lock (Locker)
                {
                    if (_instance == null)
                        _instance = new NavigationProxyExtand();
                }
            }
            return _instance;
        }

        /// <summary>
        /// Ticks / 10000 gives milliseconds. A rejected call does not update lastPushTime, so the
        /// window counts from the last accepted push: pushes at 1000, 1300 and 1600 ms give 1000
        /// accepted, 1300 dropped (diff 300), 1600 accepted (diff 600). A diff of 0 or less, such
        /// as two calls in the same millisecond, counts as accepted.
        /// </summary>
        private bool isFastDoublePush()
        {
            long curTime = DateTime.Now.Ticks / 10000;
            long diffTime = curTime - lastPushTime;

            if (diffTime > 0 && diffTime < 500)
            {
                return true;
            }
            else
            {
                lastPushTime = curTime;
                return false;
            }
        }

        /// <summary>
        /// Same rule as isFastDoublePush, tracked with lastPopTime so a push never throttles a pop.
        /// </summary>
        private bool isFastDoublePop()
        {
            long curTime = DateTime.Now.Ticks / 10000;
            long diffTime = curTime - lastPopTime;

            if (diffTime > 0 && diffTime < 500)
            {
                return true;
            }
            else
            {
                lastPopTime = curTime;
                return false;
            }
        }


        /// <summary>
        /// Declared async void, so callers cannot await it and exceptions are only logged here.
        /// </summary>
        public async void PopAsync(Boolean Animation = true)
        {
            try
            {
                if (isFastDoublePop()) return;

                var pagelist = Application.Current.MainPage.Navigation.NavigationStack;


                // The root page is never popped: with one page on the stack nothing happens. The
                // pop is started but not awaited, so the lock covers only the start of the pop.
                lock (Locker)
                {
                    if (pagelist.Count != 1)
                        Application.Current.MainPage.Navigation.PopAsync(Animation);

                }

            }
            catch (Exception ex)
            {
                string msg = "method:PopAsync, errormsg:" + ex.Message + ",Pop from navigation async";
                Logger.Logger_Error(new Exception(msg, ex));
            }

        }


        /// <summary>
        /// Throws when curPage is not on the stack. Otherwise it walks from the top down to index 1
        /// and removes every page whose type differs from curPage's type. Index 0 stays, and so
        /// does any page of the same type even if it sits above curPage: for [Root, A, B, A2] with
        /// curPage A, only B is removed.
        /// </summary>
        public void PopToPage(ContentPage curPage)
        {
            var builder = Application.Current.MainPage.Navigation.NavigationStack;

            if (!builder.Contains(curPage))
                throw (new Exception("The current page is not in the page stack"));

            var pcount = builder.Count;
            for (int j = pcount - 1; j > 0; j--)
            {
                if (builder[j].GetType() != curPage.GetType())
                    Application.Current.MainPage.Navigation.RemovePage(builder[j]);
            }
        }


        /// <summary>
        /// When rootPage is not already at the bottom, it is inserted under the current bottom and
        /// the stack pops down to it. Only that branch catches and logs errors.
        /// </summary>
        public async void PopToRoot(ContentPage rootPage)
        {
            var pagelist = Application.Current.MainPage.Navigation.NavigationStack;
            if (pagelist[0] != rootPage)
            {
                try
                {
                    Application.Current.MainPage.Navigation.InsertPageBefore(rootPage, pagelist[0]);
                    await Application.Current.MainPage.Navigation.PopToRootAsync();
                }
                catch (Exception ex)
                {
                    string msg = "method:PopToRoot, errormsg:" + ex.Message;
                    Logger.Logger_Error(new Exception(msg, ex));
                }

            }
            else
            {
                await Application.Current.MainPage.Navigation.PopToRootAsync();
            }
        }

        /// <summary>
        /// The throttle runs before the duplicate check, so a request that is then skipped as a
        /// duplicate still restarts the 500 ms window.
        /// </summary>
        public async void PushAsync(ContentPage page, Boolean Animation = true)
        {
            try
            {
                if (isFastDoublePush()) return;

                var pagelist = Application.Current.MainPage.Navigation.NavigationStack;

                // Pushing the same page instance twice is skipped; a different instance of the
                // same page type is still pushed.
                if (!pagelist.Contains(page))
                    await Application.Current.MainPage.Navigation.PushAsync(page, Animation);

            }
            catch (Exception ex)
            {
                string msg = "method:PopAsync with contentpage, errormsg:" + ex.Message + ",Pop contentpage from navigation async";
                Logger.Logger_Error(new Exception(msg, ex));
            }

        }


        /// <summary>
        /// When the page is absent it is inserted under the bottom entry and one page is popped.
        /// For [Root, X] this leaves [page, Root]. When the page is already on the stack, nothing
        /// happens.
        /// </summary>
        public async void PopAsyncToPage(ContentPage page)
        {
            try
            {
                var pagelist = Application.Current.MainPage.Navigation.NavigationStack;

                if (!pagelist.Contains(page))
                {
                    Page uppage = pagelist[0];
                    Application.Current.MainPage.Navigation.InsertPageBefore(page, uppage);
                    await Application.Current.MainPage.Navigation.PopAsync();
                }
            }
            catch (Exception ex)
            {
                string msg = "method:PopAsyncToPage, errormsg:" + ex.Message + ",Pop Async To Page";
                Logger.Logger_Error(new Exception(msg, ex));
            }

        }
    }
}
