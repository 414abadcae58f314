/*
 * Drives the rod detail form. LoadData builds a RodDetailViewModel from the page's ParentId,
 * DestCoorList, PointDetailTypeEnum and IsSyncSurvey, or reuses the existing one, and binds it to
 * Content. Picker and index-change handlers forward edits to the view model so it rebuilds its
 * dependent sources. Tapping the model label pushes a SwitchModelSelectPage and sets
 * Rod.IsStartPicChoose, which tells PageDisappearing to keep the view model for the return trip.
 */
using System;
using DalriRa.App.Constant;
using System.Threading.Tasks;
using DalriRa.App.UIControlViews;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using Xamarin.Forms;

namespace DalriRa.App.FormViews
{
    public partial class RodDetailPage : SurveyBaseContentPage
    {
        /// <summary>
        /// Created lazily by LoadData and set back to null in PageDisappearing unless a model
        /// picker was opened.
        /// </summary>
        public RodDetailViewModel viewModel;
        /// <summary>
        /// Read only when LoadData creates a new view model, so a change made after that has no
        /// effect until the view model is rebuilt.
        /// </summary>
        public bool isOpenSwitchEquip = false;
        private bool isTapInited = false;
        public RodDetailPage()
        {
            InitializeComponent();
            InitEvent();
        }

        /// <summary>
        /// 页面销毁时候执行
        /// </summary>
        public override void PageDisappearing(object sender, EventArgs e)
        {
            recorder.IsReset = true;
            SharedPreferencesProxy.GetInstance().SetFunc("true", "DETAILPAGE_STOPRECORDER");
            // When the page disappears because the model picker was pushed, the binding and view
            // model are kept so the selection can be applied on return.
            if (viewModel.pageModel.Rod.IsStartPicChoose) return;
            this.ParentId = null;
            this.Content.BindingContext = null;
            this.viewModel = null;
        }

        /// <summary>
        /// A cleared view model is rebuilt from the page's current properties. A surviving one is
        /// reused with isLoadedView set to false.
        /// </summary>
        public override void LoadData(object sender, EventArgs e)
        {
            if (viewModel == null)
            {
                viewModel = new RodDetailViewModel(ParentId, DestCoorList, this.PointDetailTypeEnum);
                viewModel.IsSyncSurvey = IsSyncSurvey;
                viewModel.isOpenSwitchEquip = isOpenSwitchEquip;
            }
            else
            {
                viewModel.isLoadedView = false;
            }

            this.Content.BindingContext = viewModel;
            // On INIT_CREATE the model and parent labels get no tap handlers. Other loads add the
            // recognizers once; later loads reuse them.
            if (viewModel.pageModel.pointDetailTypeEnum != PointDetailTypeEnum.INIT_CREATE && !isTapInited)
            {
                isTapInited = true;
                InitSwitchModelTapped();
                InitParentTapped();
            }
            // For a reused model, isLoadedView is still false during this call and becomes true
            // only after it returns.
            viewModel.ParentIdChanged();
            viewModel.isLoadedView = true;
        }

        private void LinkagePickerChanged(object sender, UIControlViews.SelectItemChangedEventArgs e)
        {
            // Only voltage changes refresh the sort mode and rule sources. Every other linkage key
            // is ignored.
            if (e.key != "LINE_VOLTAGE") return;
            // Null-conditional calls skip the refresh when the event fires after PageDisappearing
            // has cleared viewModel.
            viewModel?.UpateSortModePickSource();
            viewModel?.InitRuleSource();
        }

        private void LoopNumberChanged(object sender, System.EventArgs e)
        {
            viewModel?.UpateSortModePickSource();
            viewModel?.InitRuleSource();
        }


        private void linkingRule_OnSelectedIndexChanged(object sender, System.EventArgs e)
        {
            viewModel.InitRuleSource();
        }

        private void RodHeighRule_OnSelectedIndexChanged(object sender, System.EventArgs e)
        {
            viewModel.InitRodTipDiameterAndSegmentMode();
        }
        private void SwitchType_IndexChanged(object sender, System.EventArgs e)
        {
            viewModel.InitSwitchgearInfo();
        }

        private void InitSwitchModelTapped()
        {
            TapGestureRecognizer clickEvent = new TapGestureRecognizer();

            clickEvent.Tapped += delegate (object sender, EventArgs e) {
                SwitchModelSelectPage selectPage = BeanFactory.Instance().GetBean<SwitchModelSelectPage>(typeof(SwitchModelSelectPage));
                // The current switchgear and switch model are passed so the picker opens filtered
                // and preselected.
                selectPage.parentTypeValue = viewModel.pageModel.Rod.Switchgear;
                selectPage.defaultKey = viewModel.pageModel.Rod.SwitchModel;
                viewModel.pageModel.Rod.IsStartPicChoose = true;
                Push(selectPage, true);
            };
            ModelSelectdLabel.GestureRecognizers.Add(clickEvent);
        }

        private void InitParentTapped()
        {
            TapGestureRecognizer clickEvent = new TapGestureRecognizer();

            clickEvent.Tapped += async delegate (object sender, EventArgs e)
            {
                return;
            };
            ParentSelectdLabel.GestureRecognizers.Add(clickEvent);
        }
    }
}
