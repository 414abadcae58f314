/*
 * Binds a zone-details view model built from ZoneId each time the page appears, so ZoneId must be
 * set before the page is shown.
 */
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.FormViews
{
    public partial class ZoneDetailsPage : BaseContentPage
    {
        public string ZoneId { get; set; }
        public ZoneDetailsPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Each appearance replaces the previous binding context with a new view model built
            // from the current ZoneId.
            ZoneDetailsViewModel zoneDetailsViewModel = new ZoneDetailsViewModel(ZoneId);
            BindingContext = zoneDetailsViewModel;
           
        }

    }
}
