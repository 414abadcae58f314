/*
 * Each time the page appears it creates a new view model and binds it to the page content, and
 * when the page disappears it tells that view model to drop its database connection. Tapping a
 * zone in the grouped list makes it the one checked zone and the view model's report zone.
 */
using DalriRa.App.Models;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.FormViews {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReportProjectPage : BaseContentPage {

        ReportProjectViewModel viewModel;

        protected override void OnAppearing()
        {
            base.OnAppearing();
            viewModel = new ReportProjectViewModel();
            this.Content.BindingContext = viewModel;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            viewModel.SetDBConnectionNull();
        }

        public ReportProjectPage() {
            InitializeComponent();
        }

        private void ProjectSelected_Handle(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem == null)
                return;
            var newZoneInfo = e.SelectedItem as ZoneInfoDetailExt;
            // Searches every project group for the zone that is currently checked, giving null if
            // none is checked.
            var oldZoneInfo = (from projInfo in viewModel.ProjectInfoList.Cast<ProjectInfoDetail>()
                               from zoneInfo in projInfo
                               where zoneInfo.IsChecked
                               select zoneInfo).FirstOrDefault();
            // Clearing the selection calls this handler again with a null item, which the first
            // check ignores.
            listView.SelectedItem = null;
            // Tapping the zone that is already checked changes nothing.
            if (newZoneInfo == oldZoneInfo)
                return;
            viewModel.reportZoneInfo = newZoneInfo;
            newZoneInfo.IsChecked = true;
            if (oldZoneInfo != null)
                oldZoneInfo.IsChecked = false;
        }

        public string filePath = null;

    }


}
