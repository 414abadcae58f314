/*
 * Each time the page appears, it creates a new view model and a 200 by 200 QR code image that
 * encodes the app download address on the configured host. It then places the image in the EWCode
 * layout and binds the page content to that view model.
 */
using DalriRa.App.Config;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using ZXing.Net.Mobile.Forms;

namespace DalriRa.App.FormViews
{
    public partial class DownloadQCodePage : BaseContentPage
    {
        DownloadQCodeViewModel ViewModel;
        public DownloadQCodePage()
        {
            InitializeComponent();
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // A new view model is built on every appearance, so bound values do not carry over
            // from earlier visits.
            ViewModel = new DownloadQCodeViewModel();

            #region  二维码
            ZXingBarcodeImageView qrCode = new ZXingBarcodeImageView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            qrCode.BarcodeFormat = ZXing.BarcodeFormat.QR_CODE;
            qrCode.BarcodeOptions.Width = 200;
            qrCode.BarcodeOptions.Height = 200;
            qrCode.BarcodeOptions.Margin = 10;
            // The encoded text is the configured host joined directly to the download page path.
            qrCode.BarcodeValue = AppVersionConfig.HOST + "/appManageBundle/appDownload.xhtml";
       
            #endregion

            EWCode.Children.Add(qrCode);
            this.Content.BindingContext = ViewModel;
        }
    }
}
