/*
 * Shows and edits a cable's details through a CableDetailViewModel, which is created on the first
 * load and reused on later loads. LoadData binds the view model, and unless the page is for a new
 * item it lets a tap on the parent label open a picker. The chosen key goes through
 * UpdateParentValue into the model, then ParentIdChanged runs. PageDisappearing resets the
 * recorder, sets a stop-recorder preference and drops the view model, unless a picture choice is
 * in progress.
 */
using System.Linq;
using DalriRa.App.Constant;
using System.Threading.Tasks;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using Xamarin.Forms;

namespace DalriRa.App.FormViews
{
    public partial class CableDetailPage : SurveyBaseContentPage
    {
        public CableDetailViewModel viewModel;
        /// <summary>
        /// Kept so that a repeated LoadData can remove the earlier tap handler before adding a new
        /// one, leaving at most one handler on the label.
        /// </summary>
        private TapGestureRecognizer parentTapGestureRecognizer;

        public CableDetailPage()
        {
            InitializeComponent();
            InitEvent();
        }

        public override void PageDisappearing(object sender, System.EventArgs e)
        {
            recorder.IsReset = true;
            SharedPreferencesProxy.GetInstance().SetFunc("true", "DETAILPAGE_STOPRECORDER");
            // Returning here keeps the view model and its binding while a picture is being chosen,
            // so the next LoadData reuses it and only refreshes the linkage layout.
            if (viewModel.pageModel.cableDetail.IsStartPicChoose) return;
            ParentId = null;
            Content.BindingContext = null;
            viewModel = null;
        }
        public override void LoadData(object sender, System.EventArgs e)
        {
            if (viewModel == null)
            {
                viewModel = new CableDetailViewModel(ParentId, DestCoorList, PointDetailTypeEnum)
                {
                    IsSyncSurvey = IsSyncSurvey,
                };
            }
            else
            {
                viewModel.RefreshLinkageLayout();
            }
            Content.BindingContext = viewModel;
            if (viewModel.pageModel.pointDetailTypeEnum != PointDetailTypeEnum.NEW)
            {
                InitParentTapped();
            }
            viewModel.ParentIdChanged();
        }

        private void InitParentTapped()
        {
            TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += (sender, e) =>
            {
                if (viewModel?.pageModel == null) return;
                // Looks up the display text of the current parent key so the picker can show it.
                // This is null when the list is null or no entry matches.
                string showText = viewModel.pageModel.ParentPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.cableDetail.Parent)?.Value;
                CustomPicker.GetInstance().InitCustomPicker(CableDetailPageView, viewModel.pageModel.ParentPicker, UpdateParentValue, showText);
            };
            if (parentTapGestureRecognizer != null)
            {
                ParentSelectdLabel.GestureRecognizers.Remove(parentTapGestureRecognizer);
            }
            parentTapGestureRecognizer = tapGestureRecognizer;
            ParentSelectdLabel.GestureRecognizers.Add(tapGestureRecognizer);
        }

        async Task UpdateParentValue(string id)
        {
            // Stops the picker callback from acting once PageDisappearing has cleared the view
            // model.
            if (viewModel == null) return;
            await Task.Delay(100);
            // Marks only the entry whose key equals id as selected and clears all the others.
            viewModel.pageModel.ParentPicker?.ForEach(x => x.IsSelected = (x.Key == id ? true : false));
            viewModel.pageModel.cableDetail.Parent = id;
            await Task.Delay(100);
            viewModel.ParentIdChanged();
        }
    }
}
