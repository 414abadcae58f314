/*
 * Shows zones grouped under projects and lets the user tap one to make it the checked zone. The
 * view model is rebuilt from SourceSurveyId each time the page appears, and the tap handler moves
 * the check mark from the zone checked before to the tapped one.
 */
using System.Linq;
using DalriRa.App.Models;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChooseZonePage : BaseContentPage
    {
        /// <summary>
        /// Must be set before the page appears, because OnAppearing passes it to the view model.
        /// </summary>
        public string SourceSurveyId;
        ChooseZoneViewModel viewModel;

        public ChooseZonePage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // A new view model is built on every appearance, so the page does not keep checked
            // state from an earlier visit.
            viewModel = new ChooseZoneViewModel(SourceSurveyId);
            Content.BindingContext = viewModel;
        }

        void ProjectSelected_Handle(object sender, Xamarin.Forms.SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem == null)
                return;

            ZoneInfoDetailExt ZoneInfoDetailExt选择 = e.SelectedItem as ZoneInfoDetailExt;
            // Flattens each project group into its zones and takes the first one already checked,
            // or null if none is.
            ZoneInfoDetailExt ZoneInfoDetailExt已选择 =
                (viewModel.ProjectList.Cast<ProjectInfoDetail>().SelectMany(groupInfo => groupInfo, (groupInfo, c) => c)).FirstOrDefault(c => c.IsChecked);
            (sender as ListView).SelectedItem = null;

            // Clearing the list selection above raises this event again with a null item, which
            // the first check ignores. Tapping the zone that is already checked changes nothing.
            if (ZoneInfoDetailExt选择 == ZoneInfoDetailExt已选择)//点击的时候点的是同一个台站
            {
                return;
            }
            else
            {
                viewModel.choiceZoneInfo = ZoneInfoDetailExt选择;
                ZoneInfoDetailExt选择.IsChecked = true;
                // Null when no zone was checked before, as on the first tap.
                if (ZoneInfoDetailExt已选择 != null)
                    ZoneInfoDetailExt已选择.IsChecked = false;
            }
        }
    }
}
