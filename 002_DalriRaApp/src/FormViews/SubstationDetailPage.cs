/*
 * Drives a substation detail page. LoadData builds the view model only when none exists, otherwise
 * refreshes its linkage layout, then binds it and signals a parent id change. PageDisappearing
 * clears ParentId and viewModel, so the next LoadData builds a fresh model, unless picture
 * choosing has started.
 */
using DalriRa.App.Utils;
using Xamarin.Forms;

namespace DalriRa.App.FormViews
{
    public partial class SubstationDetailPage : ViewModels.SurveyBaseContentPage
    {

        public ViewModels.SubstationDetailViewModel viewModel;
        public SubstationDetailPage()
        {
            InitializeComponent();

            InitEvent();
        }

        public override void PageDisappearing(object sender, System.EventArgs e)
        {
            // The recorder reset and the stop flag come before the early return, so they run on
            // every disappearance.
            recorder.IsReset = true;
            SharedPreferencesProxy.GetInstance().SetFunc("true", "DETAILPAGE_STOPRECORDER");
            // While picture choosing is under way, the model is kept so returning reuses it
            // through the refresh branch of LoadData.
            if (viewModel.pageModel.substation.IsStartPicChoose)
                return;
            ParentId = null;
            viewModel = null;
        }

        public override void LoadData(object sender, System.EventArgs e)
        {
            if (viewModel == null)
            {
                viewModel = new ViewModels.SubstationDetailViewModel(ParentId, DestCoorList, PointDetailTypeEnum)
                {
                    IsSyncSurvey = IsSyncSurvey
                };

                // Only existing points, not New ones, get the tappable parent label.
                if (viewModel.pageModel.pointDetailTypeEnum != Constant.PointDetailTypeEnum.New)
                {
                    InitParentTapped();
                }

            }
            else
            {
                viewModel.RefreshLinkageLayout();
            }
            Content.BindingContext = viewModel;
            viewModel.ParentIdChanged();
        }

        TapGestureRecognizer parentTapGestureRecognizer;

        void InitParentTapped()
        {
            // Dropping the previous recognizer keeps repeated calls from stacking handlers that
            // would run ParentModify more than once per tap.
            if (parentTapGestureRecognizer != null)
                ParentSelectdLabel.GestureRecognizers.Remove(parentTapGestureRecognizer);
            TapGestureRecognizer parentSelectedLocationGestureRecognizer = new TapGestureRecognizer();
            parentSelectedLocationGestureRecognizer.Tapped += ParentModify;
            ParentSelectdLabel.GestureRecognizers.Add(parentSelectedLocationGestureRecognizer);
            parentTapGestureRecognizer = parentSelectedLocationGestureRecognizer;
        }

    }
}
