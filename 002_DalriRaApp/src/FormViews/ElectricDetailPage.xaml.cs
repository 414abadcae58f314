/*
 * Shows electric detail data bound to an ElectricDetailViewModel. The first LoadData builds the
 * view model from the page's ParentId, DestCoorList and PointDetailTypeEnum, and later loads
 * refresh it instead. PageDisappearing clears that state unless picture choosing has started.
 */
using DalriRa.App.UIControlViews;
using DalriRa.App.Constant;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.FormViews
{
    public partial class ElectricDetailPage : SurveyBaseContentPage
    {
        /// <summary>
        /// Null until the first LoadData. Its presence decides whether a load creates or refreshes.
        /// </summary>
        public ElectricDetailViewModel viewModel;
        /// <summary>
        /// Holds the last recognizer added, so the next call can remove it.
        /// </summary>
        private TapGestureRecognizer parentTapGesture;

        public ElectricDetailPage()
        {
            InitializeComponent();
            InitEvent();
        }

        #region 事件

        /// <summary>
        /// 页面消失时的处理（释放资源）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void PageDisappearing(object sender, EventArgs e)
        {
            // These two steps come before the early return, so they run on every disappearance.
            recorder.IsReset = true;//释放资源
            SharedPreferencesProxy.GetInstance().SetFunc("true", "DETAILPAGE_STOPRECORDER");

            // When picture choosing has started, viewModel and ParentId are kept, so the next
            // LoadData takes the refresh branch.
            if (viewModel.pageModel.ElectricDetailEntity.IsStartPicChoose) return;
            ParentId = null;
            viewModel = null;
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void LoadData(object sender, EventArgs e)
        {
            //初始化数据
            if (viewModel == null)
            {
                viewModel = new ElectricDetailViewModel(ParentId, DestCoorList, PointDetailTypeEnum) { IsSyncSurvey = IsSyncSurvey };
            }
            else
            {
                viewModel.RefreshLinkageLayout();
            }

            // Rebinding on each load picks up a newly created view model.
            this.Content.BindingContext = viewModel;

            // Parent selection by tap is enabled only for types other than EntireSurvey.
            if (viewModel.pageModel.pointDetailTypeEnum != PointDetailTypeEnum.EntireSurvey)
                InitParentTapped();

            // Runs after binding, on both the create and refresh paths.
            viewModel.ParentIdChanged();
        }

        #endregion

        #region 初始化方法

        #region 关联点选择

        /// <summary>
        /// Each call replaces the label's previous recognizer, so repeated loads keep one tap handler.
        /// </summary>
        private void InitParentTapped()
        {
            ParentSelectdLabel.GestureRecognizers.Remove(parentTapGesture);
            TapGestureRecognizer tapGesture = new TapGestureRecognizer();
            tapGesture.Tapped += new EventHandler(OnParentSelectdLabelTapped);
            parentTapGesture = tapGesture;
            ParentSelectdLabel.GestureRecognizers.Add(tapGesture);
        }


        #endregion

        #endregion
    }
}
