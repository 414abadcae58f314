/*
 * Builds or reuses a CornerDetailViewModel when the page loads, binds it to the page content, and
 * notifies it of the parent id. On disappearing, the page resets the recorder and writes a stop
 * flag to shared preferences. It also drops the view model and ParentId unless a start picture
 * choice is pending.
 */
using System;
using DalriRa.App.Constant;
using System.Threading.Tasks;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CornerDetailPage : SurveyBaseContentPage
    {
        #region Members

        /// <summary>
        /// Kept across appearances so LoadData can refresh it rather than rebuild it, and set to
        /// null on disappearing.
        /// </summary>
        public CornerDetailViewModel viewModel;

        #endregion

        #region Constructors

        public CornerDetailPage()
        {
            InitializeComponent();
            this.InitEvent();
        }

        #endregion

        #region Methods

        public override void PageDisappearing(object sender, EventArgs e)
        {
            recorder.IsReset = true;
            SharedPreferencesProxy.GetInstance().SetFunc("true", "DETAILPAGE_STOPRECORDER");
            // When IsStartPicChoose is set, ParentId and the view model survive, so the next
            // LoadData only refreshes the linkage layout.
            if (!viewModel.pageModel.Corner.IsStartPicChoose)
            {
                this.ParentId = null;
                viewModel = null;
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData(object sender, EventArgs e)
        {
            //每次页 打开 重新更新 viewmodel
            if (viewModel == null)
            {
                // Created on the first load or after a reset, from the current ParentId and detail
                // type.
                viewModel = new CornerDetailViewModel(this.ParentId, this.PointDetailTypeEnum) { IsSyncSurvey = this.IsSyncSurvey };
            }
            else
            {
                viewModel.RefreshLinkageLayout();
            }

            this.Content.BindingContext = viewModel;
            if (viewModel.pageModel.pointDetailTypeEnum != PointDetailTypeEnum.New)
            {
                this.InitParentTapped();
            }

            // Runs on every load, whether the view model was just created or refreshed.
            viewModel.ParentIdChanged();
        }

        private void InitParentTapped()
        {
            TapGestureRecognizer g1 = new TapGestureRecognizer();
            g1.Tapped += async (s, e) =>
            {
            };
            this.ParentSelectdLabel.GestureRecognizers.Add(g1);
        }


        #endregion
    }
}
