/*
 * Scans a QR code with a ZXing camera view and passes the decoded text to a ScanProjectViewModel
 * that loads project data. The constructor builds the scanner and its overlay. OnAppearing starts
 * scanning and binds a new view model, and OnDisappearing stops scanning. The scan callback
 * unpacks the text, asks the user to confirm, then requests project and zone info, popping the
 * page on failure or cancel.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing;
using DalriRa.App.ViewModels;

namespace DalriRa.App.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScanProjectPage : BaseContentPage
    {
        private ScanProjectViewModel scanViewModel;
        private ZXing.Net.Mobile.Forms.ZXingScannerView zxingScanner;
        /// <summary>
        /// The page only creates this dictionary; it is handed to GetProjectAndZoneInfo after the
        /// user confirms.
        /// </summary>
        public Dictionary<string, string> zoneIdAndStateList=new Dictionary<string, string>();
        public ScanProjectPage()
        {            
            InitializeComponent();
            InitZXingScanner();
            
        }
        void InitZXingScanner()
        {
            this.zxingScanner = new ZXing.Net.Mobile.Forms.ZXingScannerView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
            };            
            zxingScanner.OnScanResult += ScanResultCallback;
            ZXing.Net.Mobile.Forms.ZXingDefaultOverlay overlay = new ZXing.Net.Mobile.Forms.ZXingDefaultOverlay
            {
                BottomText = "将二维码放入框内，即可自动扫描"
            };
            ScanLayout.Children.Add(this.zxingScanner);
            // The overlay is added after the scanner, so it comes later in ScanLayout's child
            // order.
            ScanLayout.Children.Add(overlay);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            this.zxingScanner.IsScanning = true;
            // A new view model is created on every appearance, so returning to the page starts
            // from fresh scan state.
            scanViewModel = new ScanProjectViewModel();
            this.Content.BindingContext = scanViewModel;
        }
        protected override void OnDisappearing()
        {
            this.zxingScanner.IsScanning = false;
            base.OnDisappearing();
        }
        
        private void ScanResultCallback(Result result)
        {
            if (result == null || string.IsNullOrEmpty(result.Text)) return;
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Results can arrive repeatedly for one code. Checking and then clearing
                // IsScanning on the main thread lets only the first queued result go on.
                if (!this.zxingScanner.IsScanning) return;
                this.zxingScanner.IsScanning = false;
                scanViewModel.ScanResult = scanViewModel.UnzipString(result.Text);
                // An empty unpacked result means the code could not be read, so the user is told
                // and the page closes.
                if (string.IsNullOrEmpty(scanViewModel.ScanResult)) 
                {
                    await App.Current.MainPage.DisplayAlert("提示", "二维码识别失败，请重新扫描！", "确定");
                    await this.Navigation.PopAsync();
                    return;
                }
                scanViewModel.GetProjectInfo();
                var isGetProjectAndZone = await App.Current.MainPage.DisplayAlert("提示", "是否获取" + scanViewModel.ZoneName + "工程？", "确定", "取消");
                // DisplayAlert returns false for the cancel button, which pops the page without
                // loading anything.
                if (!isGetProjectAndZone)
                {
                    await this.Navigation.PopAsync();
                    return;
                }
                //获取工程
                scanViewModel.GetProjectAndZoneInfo(zoneIdAndStateList);
                
            });
        }
    }
}
