using DalriRa.App.Utils;
using Xamarin.Forms;
using static DalriRa.App.UIControlViews.LinkageLayout;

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
            recorder.IsReset = true;
            SharedPreferencesProxy.GetInstance().SetFunc("true", "DETAILPAGE_STOPRECORDER");
            // While a photo is being picked the page disappears temporarily, so state is kept for
            // the return; otherwise the next LoadData builds a fresh view model.
            if (viewModel.pageModel.substation.IsStartPicChoose)
                return;
            ParentId = null;
            viewModel = null;
        }

        public override void LoadData(object sender, System.EventArgs e)
        {
            // A null view model means first entry or state cleared on leaving; an existing one is
            // only refreshed so entered values survive.
            if (viewModel == null)
            {
                viewModel = new ViewModels.SubstationDetailViewModel(ParentId, DestCoorList, PointDetailTypeEnum)
                {
                    IsSyncSurvey = IsSyncSurvey
                };

                // New points get no parent picker; the tap handler is attached only when editing
                // existing points.
                if (viewModel.pageModel.pointDetailTypeEnum != Constant.DetailTypeEnum.NewPointType)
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

        void InitParentTapped()
        {
            TapGestureRecognizer parentSelectedLocationGestureRecognizer = new TapGestureRecognizer();
            parentSelectedLocationGestureRecognizer.Tapped += async (s, e) =>
            {
                base.ParentTappped();
                // The callback is set on each tap so the picker's selection is applied to the
                // current view model.
                pageSelectAction = new LinkageSelectAction<string>(async (parentId) =>
                 {
                     await this.UpdateParentValue(parentId);
                 });
                await Navigation.PushAsync(new PointPickPage(
                         Constant.LineTypeID,
                         Constant.ConversionTransformerPhysicalpointType,
                        PointPickPage.PickModeEnum.OnlySinglePoint,
                        viewModel.mapHelper.mapPoints,
                        TaskStatus.NONE,
                        viewModel.pageModel.substation,
                        true,
                        viewModel
                    ));
            };
            ParentSelectdLabel.GestureRecognizers.Add(parentSelectedLocationGestureRecognizer);
        }

        private async System.Threading.Tasks.Task UpdateParentValue(string id)
        {
            // Only the first non-null result is kept; once the parent physical type is set, later
            // picks leave it unchanged even if the parent id differs.
            viewModel.linkageParentPhysicalType ??= uCAssetsDomain.GetPhysicalType(id);
            // A null id skips the item query, so the previous parent items stay in place while
            // ParentId is still set to null below.
            if (id != null)
                viewModel.parentItems = await uCAssetsDomain.queryPickItemByPointIdFromParentIDAsync(id);

            viewModel.ParentId = id;
        }
    }
}
