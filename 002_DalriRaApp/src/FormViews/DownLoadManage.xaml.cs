/*
 * Runs the offline map management page: it lists cities in groups taken from OfflineMapViewModel,
 * turns button taps into start, pause, retry or update calls on the IOfflineMap dependency
 * service, and keeps the list in step with that service's Downloading and HasUpdate events. Each
 * progress event is matched to a package in offlineMap.Current, its OfflinePackageStatus becomes
 * an OfflineStatusEnum on the matching city, and finished or installing cities move from the
 * "正在下载" group to the "下载完成" group. The view model is rebuilt each time the page appears, and the
 * event handlers are attached only between OnAppearing and OnDisappearing.
 */
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.Gestures;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xamarin.Forms.Xaml;
using Button = Xamarin.Forms.Button;

namespace DalriRa.App.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DownLoadManage : DalriRa.App.ViewModels.BaseContentPage
    {
        /// <summary>
        /// Recreated in each OnAppearing before the handlers are attached; every handler reads its
        /// OfflineManageList.
        /// </summary>
        OfflineMapViewModel viewModel;
        /// <summary>
        /// Resolved once when the page is built and shared by all methods; its Current list is the
        /// source of package status and progress.
        /// </summary>
        IOfflineMap offlineMap = DependencyService.Get<IOfflineMap>();

        public DownLoadManage()
        {
            InitializeComponent();
            // Sizes the page content to the app screen size reported by AppNatureProxy.
            Content.HeightRequest = AppNatureProxy.GetInstance().GetAppScreenHeight();
            Content.WidthRequest = AppNatureProxy.GetInstance().GetAppScreenWidth();
            // Handlers are attached in OnAppearing and detached in OnDisappearing, so they are
            // only attached while the page is shown.
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            offlineMap.Downloading -= DownLoadData;
            offlineMap.HasUpdate -= OfflineMap_HasUpdate;
        }

        protected override void OnAppearing()
        {
            viewModel = new OfflineMapViewModel();
            viewModel.InitManageList();
            this.Content.BindingContext = viewModel;
            // Detaching before attaching keeps each handler attached once, even if OnAppearing
            // runs twice with no OnDisappearing between; otherwise each event would update the
            // list twice.
            offlineMap.Downloading -= DownLoadData;
            offlineMap.HasUpdate -= OfflineMap_HasUpdate;
            offlineMap.Downloading += DownLoadData;
            offlineMap.HasUpdate += OfflineMap_HasUpdate;
        }

        /// <summary>
        /// Leaves this page without animation through the base page's Pop.
        /// </summary>
        public void CityListClicked(object sender, EventArgs e)
        {
            Pop(false);
        }

        /// <summary>
        /// Picks the action from the city's shown Status text: empty starts a download, "更新下载" asks
        /// for an update only while connected, "下载失败" and "已暂停" restart through DownLoadOfflineMap,
        /// and "正在下载" pauses; any other text does nothing.
        /// </summary>
        public void OnButtonClicked(object sender, EventArgs e)
        {
            var button = (Button)sender;
            // Buttons with no bound city are ignored.
            if (button.CommandParameter == null)
                return;

            var city = (OfflineCity)button.CommandParameter;
            if (string.IsNullOrEmpty(city.Status))
            {
                DownLoadOfflineMap(city);
            }
            else
            {
                if (city.Status == "更新下载")
                {
                    if (!Plugin.Connectivity.CrossConnectivity.Current.IsConnected)
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel("请连接网络后进行更新"));
                        return;
                    }
                    offlineMap.Update(city.CityId);
                }
                else if (city.Status == "下载失败")
                {
                    DownLoadOfflineMap(city);
                }
                else if (city.Status == "已暂停")
                {
                    DownLoadOfflineMap(city);
                }
                else if (city.Status == "正在下载")
                {
                    SuspendLoadMap(city);
                }
            }
        }


        public void DownLoadOfflineMap(OfflineCity city)
        {
            if (!Plugin.Connectivity.CrossConnectivity.Current.IsConnected)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前没有网络不能下载"));
                return;
            }
            // Counts packages downloading or queued; with four or more the start is refused with a
            // toast, so three active packages still let a fourth start.
            List<OfflinePackageInfo> queuqRation = offlineMap.Current.FindAll(c => c.Status == OfflinePackageStatus.DownLoad || c.Status == OfflinePackageStatus.Add);
            if (queuqRation != null && queuqRation.Count > 3)
            {
                AppNatureProxy.GetInstance().ToastShow("已有地图在下载，请稍后下载");
                return;
            }

            var packInfo = offlineMap.Current.FirstOrDefault(c => c.ID == city.CityId);
            // A package already at 100 percent is moved to the finished group instead of
            // downloaded; on iOS Start is still called for it first.
            if (packInfo.Ration == 100)
            {
                if (Device.RuntimePlatform == "iOS")
                {
                    offlineMap.Start(city.CityId);
                }
                RemoveToFinished(city);
            }
            else
            {
                // Failed packages are removed from the service before Start is called again.
                if (packInfo.Status == OfflinePackageStatus.Failed)
                {
                    offlineMap.Remove(city.CityId);
                }
                offlineMap.Start(city.CityId);
            }
        }

        /// <summary>
        /// Marks the matching city, in any group, as having an update; events for cities not in the
        /// list are ignored.
        /// </summary>
        void OfflineMap_HasUpdate(object sender, OfflineMapHasUpdateEventArgs e)
        {
            // Flattens the groups into one sequence of cities so a city can be found by id.
            var finded = viewModel.OfflineManageList.Cast<OfflineGroup>().SelectMany(groupInfo => groupInfo, (groupInfo, c) => c).FirstOrDefault(c => c.CityId == e.CityID);
            if (finded != null)
            {
                finded = UtilsForViewModels.InitCityStatus(finded, OfflineStatusEnum.Update);
            }
        }

        /// <summary>
        /// Pausing a package that has already reached Finished or Installing moves it to the
        /// finished group instead; otherwise the row is shown as suspended before the service is
        /// told to pause.
        /// </summary>
        void SuspendLoadMap(OfflineCity city)
        {
            var packInfo = offlineMap.Current.FirstOrDefault(c => c.ID == city.CityId);
            if (packInfo.Status == OfflinePackageStatus.Finished || packInfo.Status == OfflinePackageStatus.Installing)
            {
                RemoveToFinished(city);
                return;
            }

            city = UtilsForViewModels.InitCityStatus(city, OfflineStatusEnum.Suspend);
            offlineMap.Pause(city.CityId);

        }
        /// <summary>
        /// Handles each progress event from the service; events whose id is not in
        /// offlineMap.Current are dropped.
        /// </summary>
        void DownLoadData(object sender, OfflineMapDownloadingEventArgs e)
        {
            var offlinePackInfo = offlineMap.Current.FirstOrDefault(s => s.ID == e.CityID);
            if (offlinePackInfo != null)
            {
                UpdateStatus(offlinePackInfo);
            }
        }

        /// <summary>
        /// Finds the shown city for the package, sets its progress, then sets its status from the
        /// package status; packages with no row in the list are skipped.
        /// </summary>
        private void UpdateStatus(OfflinePackageInfo offlinePackInfo)
        {
            //更新界面显示的离线包状态
            OfflineCity offlineCity = viewModel.OfflineManageList.Cast<OfflineGroup>().SelectMany(groupInfo => groupInfo, (groupInfo, c) => c).FirstOrDefault(c => c.CityId == offlinePackInfo.ID);
            if (offlineCity == null)
                return;
            double ration = 0;
            if (Device.RuntimePlatform == "Android")
            {
                // On Android the percentage comes from the sizes, rounded to two places: 512 of
                // 2048 gives 25.0 and a progress value of 0.25. On iOS the package's own Ration is
                // used, and on other platforms the value stays 0.
                ration = Math.Round(((100.0 * offlinePackInfo.CurrentSize) / offlinePackInfo.TotalSize), 2);
            }
            else if (Device.RuntimePlatform == "iOS")
            {
                ration = offlinePackInfo.Ration;
            }
            offlineCity.CurrentSize = ration;
            // ProgressSize is a fraction from 0 to 1, while CurrentSize holds the percentage.
            offlineCity.ProgressSize = ration / 100;
            if (Device.RuntimePlatform == "Android")
            {
                // On Android a package whose Ration reaches 100 moves to finished even before its
                // status reads Finished.
                if (offlinePackInfo.Ration == 100)
                {
                    offlineCity = UtilsForViewModels.InitCityStatus(offlineCity, OfflineStatusEnum.Finished);
                    RemoveToFinished(offlineCity);
                }
            }

            switch (offlinePackInfo.Status)
            {
                case OfflinePackageStatus.Add:
                    offlineCity = UtilsForViewModels.InitCityStatus(offlineCity, OfflineStatusEnum.WaitDownLoad);
                    break;
                case OfflinePackageStatus.Pause:
                    offlineCity = UtilsForViewModels.InitCityStatus(offlineCity, OfflineStatusEnum.Suspend);
                    break;
                case OfflinePackageStatus.DownLoad:
                    offlineCity = UtilsForViewModels.InitCityStatus(offlineCity, OfflineStatusEnum.DownLoading);
                    break;
                // None, Unzip, Exception and Failed are all shown as failed.
                case OfflinePackageStatus.None:
                case OfflinePackageStatus.Unzip:
                case OfflinePackageStatus.Exception:
                case OfflinePackageStatus.Failed:
                    offlineCity = UtilsForViewModels.InitCityStatus(offlineCity, OfflineStatusEnum.Failed);
                    break;
                // Installing and Finished both move the city to the finished group;
                // RemoveToFinished does not add a city whose id is already there, so repeated
                // events don't duplicate it.
                case OfflinePackageStatus.Installing:
                    offlineCity = UtilsForViewModels.InitCityStatus(offlineCity, OfflineStatusEnum.Installing);
                    RemoveToFinished(offlineCity);
                    break;
                case OfflinePackageStatus.Finished:
                    offlineCity = UtilsForViewModels.InitCityStatus(offlineCity, OfflineStatusEnum.Finished);
                    RemoveToFinished(offlineCity);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Asks for confirmation, then removes the package from the service and the city from the
        /// group named by its GroupName.
        /// </summary>
        async void LongPressDelete(object sender, LongPressEventArgs e)
        {
            var city = (OfflineCity)e.Sender.LongPressingCommandParameter;
            bool answer = await Application.Current.MainPage.DisplayAlert("警告", "确认删除该离线包？", "删除", "取消");
            if (answer)
            {
                if (city != null)
                {
                    offlineMap.Remove(city.CityId);
                    viewModel.OfflineManageList.FirstOrDefault(g => g.GroupBindingName == city.GroupName).Remove(city);
                }
            }
        }

        /// <summary>
        /// Takes the city out of the "正在下载" group if it is there and adds a new Finished copy to
        /// "下载完成" unless a city with that id is already present. The copy carries only id, name,
        /// group and total size.
        /// </summary>
        private void RemoveToFinished(OfflineCity city)
        {
            var offlineList = viewModel.OfflineManageList.FirstOrDefault(g => g.GroupBindingName == "正在下载").Where(x => x.CityId == city.CityId);
            if (offlineList != null && offlineList.Count() > 0)
            {
                viewModel.OfflineManageList.FirstOrDefault(g => g.GroupBindingName == "正在下载").Remove(city);
            }
            var finishedFile = viewModel.OfflineManageList.FirstOrDefault(g => g.GroupBindingName == "下载完成").Where(x => x.CityId == city.CityId);
            if (finishedFile == null || finishedFile.Count() == 0)
            {
                var addCity = new OfflineCity
                {
                    CityId = city.CityId,
                    CityName = city.CityName,
                    GroupName = city.GroupName,
                    TotalSize = city.TotalSize
                };
                addCity = UtilsForViewModels.InitCityStatus(addCity, OfflineStatusEnum.Finished);
                viewModel.OfflineManageList.FirstOrDefault(g => g.GroupBindingName == "下载完成").Add(addCity);
            }
        }
    }
}
