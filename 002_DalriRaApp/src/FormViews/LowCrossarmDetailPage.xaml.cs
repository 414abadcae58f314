/*
 * Shows a low crossarm detail form: LoadData builds or reuses a view model, binds it, wires a
 * parent picker for non-pole detail types and signals the parent id. PageDisappearing keeps that
 * state while a picture choice is under way and otherwise clears it, so the next load starts
 * fresh.
 */
using System;
using DalriRa.App.Constant;
using System.Linq;
using System.Threading.Tasks;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.FormViews {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LowCrossarmDetailPage : SurveyBaseContentPage {
        public LowCrossarmDetailViewModel viewModel;

        public LowCrossarmDetailPage() {
            InitializeComponent();
            InitEvent();
        }

        public override void PageDisappearing(object sender, EventArgs e) {
            recorder.IsReset = true;
            SharedPreferencesProxy.GetInstance().SetFunc("true", "DETAILPAGE_STOPRECORDER");
            // Returning early keeps viewModel and ParentId alive, so the form survives leaving for
            // picture selection.
            if (viewModel.pageModel.LowCrossarm.IsStartPicChoose) {
                return;
            }

            ParentId = null;
            viewModel = null;
        }

        public override void LoadData(object sender, EventArgs e) {
            if (viewModel == null) {
                viewModel = new LowCrossarmDetailViewModel(ParentId, DestCoorList, PointDetailTypeEnum) {
                    IsSyncSurvey = IsSyncSurvey
                };
            } else {
                // A reused view model stays marked unloaded through rebinding and ParentIdChanged,
                // and is marked loaded again at the end.
                viewModel.isLoadedView = false;
            }
            
            this.Content.BindingContext = viewModel;

            if (viewModel.pageModel.pointDetailTypeEnum != PointDetailTypeEnum.POLE_DETAIL) {
                InitParentTapped();
            }

            viewModel.ParentIdChanged();
            viewModel.isLoadedView = true;
        }
        
        /// <summary>
        /// Set once, because LoadData runs on every appearance and would otherwise stack tap
        /// recognizers on the label.
        /// </summary>
        private bool parentTappedAdded;

        private void InitParentTapped() {
            if (parentTappedAdded) {
                return;
            }
            parentTappedAdded = true;
            //绑定站点数据
            var ParentTapped = new TapGestureRecognizer();
            ParentTapped.Tapped += (sender, e) => {
                // Finds the label of the current parent so the picker opens on it; null when
                // nothing matches or there is no picker list.
                var selectValue = viewModel.pageModel.ParentPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.LowCrossarm.Parent)?.Value;
                CustomPicker.GetInstance().InitCustomPicker(LowCrossarmDetailPageView, viewModel.pageModel.ParentPicker, SetIdAsync, selectValue);
            };
            ParentSelectdLabel.GestureRecognizers.Add(ParentTapped);
        }

    }
}
