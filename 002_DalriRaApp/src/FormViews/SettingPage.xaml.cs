/*
 * Builds a settings screen whose rows each open another page or run an action when tapped. The
 * constructor attaches one tap recognizer per row, and most handlers resolve their target page
 * through BeanFactory at tap time before pushing it. OnAppearing creates a fresh SettingViewModel
 * and binds it to the page content, and the update row's handler reads that field, so it uses the
 * latest view model. Clearing the tile cache goes through a platform service from
 * DependencyService and then reports success with a toast.
 */
using DalriRa.App.Constant;
using DalriRa.App.Gestures;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Image = Xamarin.Forms.Image;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.FormViews
{
    /// <summary>
    /// 设置
    /// </summary>
    public partial class SettingPage : BaseContentPage
    {
        /// <summary>
        /// 视图模型
        /// </summary>
        private SettingViewModel SettingViewModel;
        /// <summary>
        /// Each Init method creates its own TapGestureRecognizer and adds it to one named element,
        /// so every row has an independent handler.
        /// </summary>
        public SettingPage()
        {
            // Must run before any Init call, because it creates the XAML-named elements
            // (HeadInformation, Update, etc.) that the handlers attach to; before it they are not
            // yet assigned.
            InitializeComponent();

            InitUserNameTapped();

            InitVersionIntroductTapped();

            InitOfflineMapTapped();

            InitSelectMapTapped();

            InitUpdateTapped();

            DownloadQRCodeTapped();

            ClearTileCacheTapped();

            InitSelectLocationSourceTapped();

            InitProjectExportSettingTapped();

            InitWaterMarkSettingTapped();

        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // A new view model is built on every appearance, not once in the constructor, so data
            // loaded by SettingViewModel reflects its state each time the user returns to this
            // page.
            SettingViewModel = new SettingViewModel();
            // Binding Content rather than the page itself lets the bindings inside the XAML layout
            // resolve against this view model.
            Content.BindingContext = SettingViewModel;
        }


        /// <summary>
        /// 初始化用户名称点击事件
        /// </summary>
        private void InitUserNameTapped()
        {
            TapGestureRecognizer itemGestureTaped = new TapGestureRecognizer();
            itemGestureTaped.Tapped += (sender, e) =>
            {
                // The page is resolved when the tap happens, not when this page is built, so
                // construction cost is deferred until the row is used.
                UserInfo page = BeanFactory.Instance().GetBean<UserInfo>(typeof(UserInfo));
                Push(page, true);
            };
            HeadInformation.GestureRecognizers.Add(itemGestureTaped);
        }

        /// <summary>
        /// 初始化版本介绍点击事件
        /// </summary>
        private void InitVersionIntroductTapped()
        {

            TapGestureRecognizer guidTaped = new TapGestureRecognizer();
            guidTaped.Tapped += (sender, e) =>
            {
                // Unlike the other rows, this creates a new IntroductoryPages on every tap and
                // passes EntryModeEnum.Manual, which distinguishes this settings-triggered entry
                // from any other entry mode the intro pages support.
                IntroductoryPages introductoryPages = new IntroductoryPages(EntryModeEnum.Manual);
                Push(introductoryPages, true);
            };
            VersionIntroduct.GestureRecognizers.Add(guidTaped);
        }

        /// <summary>
        /// 初始化离线地图 点击事件
        /// </summary>
        private void InitOfflineMapTapped()
        {

            TapGestureRecognizer guidTaped = new TapGestureRecognizer();
            guidTaped.Tapped += (sender, e) =>
            {
                OfflineMapPage offlineMapPage = BeanFactory.Instance().GetBean<OfflineMapPage>(typeof(OfflineMapPage));
                Push(offlineMapPage, true);
            };
            OfflineMap.GestureRecognizers.Add(guidTaped);
        }

        /// <summary>
        /// 初始化检查更新 点击事件
        /// </summary>
        private void InitUpdateTapped()
        {
            TapGestureRecognizer gesture = new TapGestureRecognizer();
            gesture.Tapped += (sender, e) =>
            {
                // Reads the SettingViewModel field when tapped, so it calls whichever instance the
                // most recent OnAppearing assigned.
                SettingViewModel.Update();
            };
            Update.GestureRecognizers.Add(gesture);
        }

        /// <summary>
        /// 清除瓦片缓存点击事件
        /// </summary>
        private void ClearTileCacheTapped()
        {
            TapGestureRecognizer itemGestureTaped = new TapGestureRecognizer();
            itemGestureTaped.Tapped += (sender, e) =>
            {
                // Fetched on each tap from the platform's registered implementation of
                // ITileCacheManager, so clearing is done by native code rather than this page.
                ITileCacheManager TileCacheManager = DependencyService.Get<ITileCacheManager>();
                TileCacheManager.ClearTileCache();
                // The success toast appears only after ClearTileCache returns; if that call
                // throws, no toast is shown.
                AppNatureProxy.GetInstance().ToastShow("清除瓦片缓存成功!", false);
            };
            ClearTileCache.GestureRecognizers.Add(itemGestureTaped);
        }
        /// <summary>
        /// Same pattern as the other rows: resolve DownloadQCodePage through BeanFactory and push
        /// it, wired to the DownloadQRCode element.
        /// </summary>
        private void DownloadQRCodeTapped()
        {
            TapGestureRecognizer itemGestureTaped = new TapGestureRecognizer();
            itemGestureTaped.Tapped += (sender, e) =>
            {
                DownloadQCodePage page = BeanFactory.Instance().GetBean<DownloadQCodePage>(typeof(DownloadQCodePage));
                Push(page, true);
            };
            DownloadQRCode.GestureRecognizers.Add(itemGestureTaped);
        }

        /// <summary>
        /// 初始化地图设置点击事件
        /// </summary>
        private void InitSelectMapTapped()
        {
            TapGestureRecognizer itemGestureTaped = new TapGestureRecognizer();
            itemGestureTaped.Tapped += (sender, e) =>
            {
                SelectMapPage page = BeanFactory.Instance().GetBean<SelectMapPage>(typeof(SelectMapPage));
                Push(page, true);
            };
            SelectMap.GestureRecognizers.Add(itemGestureTaped);
        }

        /// <summary>
        /// 初始化定位源设置点击事件
        /// </summary>
        private void InitSelectLocationSourceTapped()
        {
            TapGestureRecognizer itemGestureTaped = new TapGestureRecognizer();
            itemGestureTaped.Tapped += (sender, e) =>
            {
                SelectLocationSourcePage page = BeanFactory.Instance().GetBean<SelectLocationSourcePage>(typeof(SelectLocationSourcePage));
                Push(page, true);
            };
            SelectLocationSource.GestureRecognizers.Add(itemGestureTaped);
        }

        /// <summary>
        /// 初始化项目导出设置点击事件
        /// </summary>
        private void InitProjectExportSettingTapped()
        {
            TapGestureRecognizer itemGestureTaped = new TapGestureRecognizer();
            itemGestureTaped.Tapped += (sender, e) =>
            {
                ProjectExportSettingPage page = BeanFactory.Instance().GetBean<ProjectExportSettingPage>(typeof(ProjectExportSettingPage));
                Push(page, true);
            };
            ProjectExportSetting.GestureRecognizers.Add(itemGestureTaped);
        }

        /// <summary>
        /// 初始化水印设置点击事件
        /// </summary>
        private void InitWaterMarkSettingTapped()
        {
            TapGestureRecognizer itemGestureTaped = new TapGestureRecognizer();
            itemGestureTaped.Tapped += (sender, e) =>
            {
                WaterMarkSettingPage page = BeanFactory.Instance().GetBean<WaterMarkSettingPage>(typeof(WaterMarkSettingPage));
                Push(page, true);
            };
            // Attaches to the WaterMarkSetting element; this is the last of the tap handlers wired
            // by the constructor.
            this.WaterMarkSetting.GestureRecognizers.Add(itemGestureTaped);
        }


    }
}
