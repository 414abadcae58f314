/*
 * Base page for the app's screens. The constructor turns on iOS safe-area insets, hides the
 * navigation bar, subscribes to connectivity changes and fetches the navigation proxy singleton
 * that the Push and Pop helpers forward to. When a ProjectListPage appears, the page shows a
 * loading modal and closes it once the limit-status query calls back. On a connectivity change,
 * only a page whose exact runtime type is ProjectListPage reacts. It shows or hides the netBar
 * grid of the ProjectListPage taken from BeanFactory and, on Android, can stop a by-route
 * correction on the map page.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using DalriRa.App.Constant;
using DalriRa.App.Utils;
using DalriRa.App.FormViews;
using DalriRa.App.UIControlViews;
using DalriRa.App.Models;
using DalriRa.App.CommonUtils;
using DalriRa.App.HttpClients;
using Plugin.Connectivity.Abstractions;
using Plugin.Connectivity;
using Xamarin.Forms.CaltadexMap;
using DalriRa.App.CrossModal;

namespace DalriRa.App.ViewModels
{
    public class BaseContentPage : ContentPage
    {
        public EventSource.MyEventHandler OnAfterPushEventHander;
        public EventSource.MyEventHandler OnAfterPopEventHander;
        private INavigationExtand _iNavigationExtand;
        public BaseContentPage() : base()
        {
            //解决底部留白
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetUseSafeArea(On<Xamarin.Forms.PlatformConfiguration.iOS>(), true); 
             
            // Subscribes this instance to the process-wide CrossConnectivity event, so every page
            // object created adds its own handler.
            OnConnectiveChanged();

            Xamarin.Forms.NavigationPage.SetHasNavigationBar(this, false);
             
            //系统界面操作代理
            _iNavigationExtand = NavigationProxyExtand.GetInstance();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Uses 'is', so subclasses of ProjectListPage also run the query here, unlike the
            // exact-type check in the connectivity handler.
            if (!(this is ProjectListPage)) return;

            // The callback ignores its ex argument and pops the modal in every case, so the
            // loading overlay closes on success and on failure alike; the pop is dispatched to the
            // main thread because it changes the UI.
            CrossModalViewFactory.Current.PushCustomModal("加载中...", 160, 100);
            QueryLimitStatusHttp.GetInstance().QueryLimitStatus((ex) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                });
            });
        }

        public void Push(BaseContentPage page, bool animation=true)
        {
            _iNavigationExtand.PushAsync(page, animation); 
        }

        public void Pop(bool animation= true)
        {
            _iNavigationExtand.PopAsync(animation); 
        }

        public  void PopToRoot(BaseContentPage page)
        {
            _iNavigationExtand.PopToRoot(page);
        }

        public void PopToPage(BaseContentPage page)
        {
            _iNavigationExtand.PopToPage(page);
        }

        private void OnConnectiveChanged()
        {
            CrossConnectivity.Current.ConnectivityChanged += Current_ConnectivityChanged;

        }

        private void Current_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            // Exact type comparison: subclasses of ProjectListPage return here. The rest works on
            // the ProjectListPage instance held by BeanFactory, which need not be this object.
            if(!GetType().Equals(typeof(ProjectListPage))) return;

            ProjectListPage projectListPage = BeanFactory.Instance().GetBean<ProjectListPage>(typeof(ProjectListPage));
            Grid netBar = projectListPage.FindByName<Grid>("netBar");
            if (!CrossConnectivity.Current.IsConnected)
            {
                netBar.IsVisible = true;
                  
                if (Device.RuntimePlatform == "Android")
                {
                    BaiduMapPage baiduMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
                    // Road correction is stopped only when the map view model exists, a dialog is
                    // showing, the page model is in corrected mode and the correction type is
                    // BYROUTE.
                    if (baiduMapPage.baiduMapViewModel != null && CrossModalViewFactory.Current.CheckDialogShowing() && baiduMapPage.baiduMapViewModel.mapPageModel.IsCorrectedModel &&
                            baiduMapPage.baiduMapViewModel.correctedType == CorrectType.BYROUTE)
                    {
                        baiduMapPage.MapView.RouteSearchService.StopCorrectByRoad();
                    }
                }
            }
            else
            {
                if (netBar.IsVisible)
                {
                    netBar.IsVisible = false;
                }
            }
               
        }

        public void PopAsyncToPage(ContentPage page)
        {
            _iNavigationExtand.PopAsyncToPage(page);
        }
    }
}
