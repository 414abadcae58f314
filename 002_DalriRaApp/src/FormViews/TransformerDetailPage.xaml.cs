/*
 * Shows and edits a transformer detail record bound to a view model, which is built once and then
 * reused until the page disappears. LoadData creates and binds that view model, and for non-zero
 * detail types it attaches tap handlers to the main and side tower labels. Each tap opens a modal
 * picker, writes the chosen id and code back, and calls UpdateDistance. UpdateDistance moves the
 * shared MapBaseViewModel.CurrentPoint and fills the distance from the two towers' end
 * coordinates. LoadData must run before any tap, because the handlers read viewModel.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using DalriRa.App.CommonUtils;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;

namespace DalriRa.App.FormViews
{
    public partial class TransformerDetailPage : SurveyBaseContentPage
    {
        public TransformerDetailViewModel viewModel;

        /// <summary>
        /// Read only when the view model is created, so later changes to these three values do not
        /// reach an existing instance.
        /// </summary>
        public string mainTowerId { get; set; }
        public string sideTowerId { get; set; }
        public string distance { get; set; }

        /// <summary>
        /// Keeps LoadData from adding a second recognizer to each label when the page appears
        /// again; extra recognizers would open one picker per tap.
        /// </summary>
        private bool towerTappedInited;

        public TransformerDetailPage()
        {
            InitializeComponent();
            InitEvent();
        }

        public override void LoadData(object sender, EventArgs e)
        {
            // 初始赋值一次
            if (viewModel == null)
            {
                // Built only while viewModel is null, that is, on first load or after
                // PageDisappearing has cleared it.
                viewModel = new TransformerDetailViewModel(mainTowerId, sideTowerId, distance, PointDetailTypeEnum)
                {
                    IsSyncSurvey = IsSyncSurvey
                };
            }

            // Rebinding runs on every load, so a view model rebuilt after disappearing replaces
            // the old binding.
            Content.BindingContext = viewModel;

            if (viewModel.pageModel.pointDetailTypeEnum != 0)
            {
                if (!towerTappedInited)
                {
                    InitMainTowerTapped();
                    InitSideTowerTapped();
                    towerTappedInited = true;
                }
                UpdateDistance();
            }
            else
            {
                // Without the pole pickers, the distance passed into the page is used.
                viewModel.pageModel.transformerDetail.Distance = distance;
            }
        }

        public override void PageDisappearing(object sender, EventArgs e)
        {
            recorder.IsReset = true;
            SharedPreferencesProxy.GetInstance().SetFunc("true", "DETAILPAGE_STOPRECORDER");

            // 如果选择了指定图片，则还需要保留页面，否则置null
            if (!viewModel.pageModel.transformerDetail.IsStartPicChoose)
            {
                // The next LoadData then builds a fresh view model from the current tower ids and
                // distance.
                viewModel = null;
            }
        }

        private void InitMainTowerTapped()
        {
            var tapSide = new TapGestureRecognizer();
            tapSide.Tapped += async (_, __) =>
            {
                await UpdateMainTowerValue(viewModel.pageModel.transformerDetail.MainRodId);
                UpdateDistance();
            };

            MainTowerSelectdLabel.GestureRecognizers.Add(tapSide);
        }

        private async Task UpdateMainTowerValue(string id)
        {
            var idPickers = viewModel.pageModel.MainTowerIdPicker;
            // The sheet lists display values only, so the pick is later mapped back to a key by
            // matching its value.
            var pickerNames = idPickers.Select(x => x.Value).ToArray();

            var typeActionSheetPage = new TypeActionSheetPage(pickerNames, id)
            {
                Title = "选择主杆塔号"
            };

            await Navigation.PushModalAsync(typeActionSheetPage);

            // The handler is attached after the modal push returns, so it runs when the sheet
            // closes and recomputes the distance from the new pick.
            typeActionSheetPage.Disappearing += delegate
            {
                var code = typeActionSheetPage.Code;
                // If the sheet returns a code that matches no entry, for example when nothing was
                // picked, the current selection stays; with duplicate values the first entry wins.
                var idPicker = idPickers.FirstOrDefault(x => x.Value == code);
                if (idPicker == null)
                {
                    return;
                }
                viewModel.pageModel.transformerDetail.MainRodId = idPicker.Key;
                viewModel.pageModel.transformerDetail.MainRodCode = idPicker.Value;
                UpdateDistance();
            };
        }

        private void InitSideTowerTapped()
        {
            var tapSide = new TapGestureRecognizer();
            tapSide.Tapped += async (_, __) =>
            {
                await UpdateSideTowerValue(viewModel.pageModel.transformerDetail.SubRodId);
                UpdateDistance();
            };

            SideTowerSelectdLabel.GestureRecognizers.Add(tapSide);
        }

        private async Task UpdateSideTowerValue(string id)
        {
            var idPickers = viewModel.pageModel.SideTowerIdPicker;
            var pickerNames = idPickers.Select(x => x.Value).ToArray();

            var typeActionSheetPage = new TypeActionSheetPage(pickerNames, id)
            {
                Title = "选择支杆塔号"
            };

            await Navigation.PushModalAsync(typeActionSheetPage);

            // Same late attachment as the main tower picker, so this runs when the sheet closes.
            typeActionSheetPage.Disappearing += delegate
            {
                var code = typeActionSheetPage.Code;
                var idPicker = idPickers.FirstOrDefault(x => x.Value == code);
                if (idPicker == null)
                {
                    return;
                }
                viewModel.pageModel.transformerDetail.SubRodId = idPicker.Key;
                viewModel.pageModel.transformerDetail.SubRodCode = idPicker.Value;
                UpdateDistance();
            };
        }

        private void UpdateDistance()
        {
            // Finds the main tower entry whose key equals the stored MainRodId.
            var m = viewModel.pageModel?.MainTowerIdPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.transformerDetail.MainRodId);
            // A side id of "0" skips the side lookup: the point is offset from the main tower end,
            // the distance is cleared and the side code gets a fixed text.
            if (viewModel.pageModel.transformerDetail.SubRodId.Equals("0"))
            {
                // Example: a main end at (30.0, 120.0) moves the point to (30.00005, 120.00005).
                MapBaseViewModel.CurrentPoint.Latitude = m.EndLatLng.Latitude + 0.00005;
                MapBaseViewModel.CurrentPoint.Longitude = m.EndLatLng.Longitude + 0.00005;
                viewModel.pageModel.transformerDetail.Distance = string.Empty;
                viewModel.pageModel.transformerDetail.SubRodCode = "无";
            }
            else
            {
                var s = viewModel.pageModel?.SideTowerIdPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.transformerDetail.SubRodId);
                // Midpoint of the two ends; main (30.0, 120.0) and side (30.002, 120.004) give
                // (30.001, 120.002).
                MapBaseViewModel.CurrentPoint.Latitude = (m.EndLatLng.Latitude + s.EndLatLng.Latitude) / 2;
                MapBaseViewModel.CurrentPoint.Longitude = (m.EndLatLng.Longitude + s.EndLatLng.Longitude) / 2;
                viewModel.pageModel.transformerDetail.SubRodCode = s.Value;
                // The distance is stored as text because the model field is a string.
                viewModel.pageModel.transformerDetail.Distance = CoordinateUtils.CalCoodinateDistance(m.EndLatLng, s.EndLatLng).ToString();
            }
        }
    }
}
