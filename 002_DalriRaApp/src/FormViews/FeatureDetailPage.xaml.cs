/*
 * Binds a lazily created feature detail view model to the page content and, when the page
 * disappears, resets the recorder and writes a stop flag to shared preferences. The view model is
 * kept across a disappear/appear cycle only while picture choosing has started; otherwise it is
 * cleared and rebuilt on the next load.
 */
using DalriRa.App.ViewModels;
using DalriRa.App.UIControlViews;
using DalriRa.App.Utils;
using System;
using Xamarin.Forms;

namespace DalriRa.App.FormViews
{
    public partial class FeatureDetailPage : SurveyBaseContentPage
    {
        public FeatureDetailViewModel viewModel;//要素详情页面ViewModel

        #region PageAppearing和PageDisappearing过程中触发的事件
        /// <summary>
        /// 加载页面数据
        /// </summary>
        public override void LoadData(object sender, EventArgs e)
        {
            // A view model kept by PageDisappearing is reused here, so its state carries over.
            if (viewModel == null)
            {
                viewModel = new FeatureDetailViewModel(PointDetailTypeEnum) { IsSyncSurvey = IsSyncSurvey };
            }
            this.Content.BindingContext = viewModel;
        }
        /// <summary>
        /// 页面消失执行相关动作
        /// </summary>
        public override void PageDisappearing(object sender, EventArgs e)
        {
            // 录音
            recorder.IsReset = true;

            SharedPreferencesProxy.GetInstance().SetFunc("true", "DETAILPAGE_STOPRECORDER");
            // Dropping the view model makes LoadData build a fresh one next time.
            if (viewModel.pageModel.Feature.IsStartPicChoose == false)
                viewModel = null;
        }
        #endregion
        public FeatureDetailPage()
        {
            InitializeComponent();
            InitEvent();
        }
        /// <summary>
        /// 用户定义好的事件
        /// </summary>
        private void IndexChanged_ObjectType(object sender, EventArgs e)
        {
            UserDefinedPicker userDefinedPicker = (UserDefinedPicker)sender;
            int index = userDefinedPicker.SelectedIndex;//判断当前选中
            // SelectedIndex -1 means nothing is selected, so an empty key is passed on.
            string key = index == -1 ? "" : userDefinedPicker.ItemsSource[index].Key;
            viewModel.DetermineWhetherToShow(key);
        }
    }
}
