/*
 * Loads offline map lists into this Xamarin.Forms page on button press and downloads an item when
 * it is tapped. The pressed button's text picks which MapService request fills the BindingContext,
 * which is then read as an OfflineMapListModel to show or hide the empty-data view. A tapped Grid
 * supplies its first Label's text to the download URL, and the returned file path is opened.
 */
using System;
using DalriRa.App.ViewModels;
using Plugin.Connectivity;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OfflineMapPage : ViewModels.BaseContentPage
    {


        public OfflineMapPage()
        {
            InitializeComponent();

        }


        public async void TapGestureRecognizer_OnTapped(object sender, EventArgs e)
        {
            var testGesture = (Grid)sender;
            // The Grid's first child must be a Label, or groupName is null and reading Text
            // throws.
            var groupName = testGesture.Children[0] as Label;

            var url = string.Format(SysUrl.DownLoadOffline, groupName.Text);
            MapService mapService = new MapService();
            var result = await mapService.DoGetDownLoad(url);
            if (result != null)
            {
                // When the download result is null, nothing is opened.
                Device.OpenUri(new Uri(result.FilePath));
            }


        }

        private async void OnOfflineMapClicked(object sender, EventArgs e)
        {
             // Clearing the context first empties the bound list while the new request runs.
             this.BindingContext = null;


             MapService mapService = new MapService { IsBusy = true };
             BigTed.ShowLoading("正在获取"+((Button)sender).Text+"数据!");
             // The button whose text equals this literal loads grid info, and any other button
             // loads download info.
             if (((Button)sender).Text == "城市列表")
             {
                 this.BindingContext = await mapService.DoGetGridInfo();
             }
             else
             {
                 this.BindingContext = await mapService.DoGetDownInfo();
             }

             // The null check runs first, so the cast and Info.Count are only reached for a loaded
             // model.
             if (this.BindingContext == null || ((OfflineMapListModel)BindingContext).Info.Count == 0)
             {
                 DataNullView.IsVisible = true;
             }
             else
             {
                 DataNullView.IsVisible = false;
             }

             BigTed.HideLoading();

        }
    }
}
