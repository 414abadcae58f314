/*
 * Runs the create-project form: it builds the view model, binds it to the page content and passes
 * the appearing event on to it. The page also filters edits to three text fields. Each TextChanged
 * handler keeps the last accepted text in a field. When new text fails a check, the handler writes
 * that saved text back to the matching page-model property, usually with a toast. The date label
 * is filled from the picker when the picker loses focus.
 */
using System;
using DalriRa.App.CommonUtils;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.FormViews
{
    /// <summary>
    /// 新建项目
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CreateProjectPage : BaseContentPage
    {
        /// <summary>
        /// 上一次项目名称的值
        /// </summary>
        string oldProjectName = string.Empty;

        /// <summary>
        /// 上一次台区名称的值
        /// </summary>
        string oldZoneName = string.Empty;

        /// <summary>
        /// 上一次移动范围的值
        /// </summary>
        string oldMovingRange = string.Empty;

        /// <summary>
        /// 页面的视图模型
        /// </summary>
        readonly CreateProjectViewModel viewModel;


        public CreateProjectPage()
        {
            InitializeComponent();
            viewModel = new CreateProjectViewModel();

            // The binding context is set on Content, not on the page, so the bindings inside the
            // content resolve against viewModel.
            Content.BindingContext = viewModel;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            viewModel.OnAppearing();
        }

        /// <summary>
        /// 日期选择器失去焦点
        /// </summary>
        private void DatePicker_Unfocused(object sender, FocusEventArgs e)
        {
            // The format gives a four-digit year, two-digit month and two-digit day joined by
            // hyphens.
            dateLabel.Text = datePicker.Date.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 点击日期标签的时候，弹出日期选择器
        /// </summary>
        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // The label is only the tap target. Focusing the picker is what opens its selection
            // dialog.
            datePicker.Focus();
        }

        /// <summary>
        /// 移动范围文本值发生改变
        /// </summary>
        private void EntryMovingRange_TextChanged(object sender, TextChangedEventArgs e)
        {
            Entry entry = sender as Entry;
            // A cleared field is accepted and becomes the new fallback, so the user can always
            // delete the whole value.
            if (string.IsNullOrEmpty(entry.Text))
            {
                oldMovingRange = entry.Text;
                return;
            }

            // A decimal point is rejected before parsing, so text like "1.5" never reaches
            // TryParse.
            if (entry.Text.Contains("."))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("勘测范围不允许输入小数位数", false));
                viewModel.pageModel.MovingRange = oldMovingRange;
                return;
            }

            // The TryParse result is ignored, and a failed parse leaves 0. So "abc", a lone "-" or
            // a number beyond Int64 range all fall into the below-1 branch and show that message.
            Int64.TryParse(entry.Text, out var movingRange);
            if (movingRange < 1)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("勘测范围不能小于1m", false));
                viewModel.pageModel.MovingRange = oldMovingRange;
                return;
            }

            // The upper bound is inclusive: "999999999" passes and "1000000000" is rejected.
            Int64 maxValue = 999999999;
            if (movingRange > maxValue)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"勘测范围不能超过{maxValue}m", false));
                viewModel.pageModel.MovingRange = oldMovingRange;
                return;
            }

            // Only text that passed every check becomes the value restored on the next rejection.
            oldMovingRange = entry.Text;
        }

        /// <summary>
        /// 项目名称文本值发生改变
        /// </summary>
        private void EntryProjectName_TextChanged(object sender, TextChangedEventArgs e)
        {
            Entry entry = sender as Entry;
            if (string.IsNullOrEmpty(entry.Text))
            {
                oldProjectName = entry.Text;
                return;
            }

            // A leading space is reverted silently with no toast. Spaces after the first character
            // are not checked here.
            if (entry.Text.StartsWith(" "))
            {
                viewModel.pageModel.ProjectName = oldProjectName;
                return;
            }

            // The checks run in order, so only the first failing check shows its toast.
            if (viewModel.ContainsIllegalChar(entry.Text))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"项目名称不支持特殊字符", false));
                viewModel.pageModel.ProjectName = oldProjectName;
                return;
            }

            if (UtilsForViewModels.ContainsEmoji(entry.Text))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("项目名称不能包含表情符号", false));
                viewModel.pageModel.ProjectName = oldProjectName;
                return;
            }

            oldProjectName = entry.Text;
        }

        /// <summary>
        /// 台区名称文本值发生改变
        /// </summary>
        private void EntryZoneName_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Zone names get the same checks as project names but keep their own fallback value.
            Entry entry = sender as Entry;
            if (string.IsNullOrEmpty(entry.Text))
            {
                oldZoneName = entry.Text;
                return;
            }

            if (entry.Text.StartsWith(" "))
            {
                viewModel.pageModel.ZoneName = oldZoneName;
                return;
            }

            if (viewModel.ContainsIllegalChar(entry.Text))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"台区名称不支持特殊字符", false));
                viewModel.pageModel.ZoneName = oldZoneName;
                return;
            }

            if (UtilsForViewModels.ContainsEmoji(entry.Text))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("台区名称不能包含表情符号", false));
                viewModel.pageModel.ZoneName = oldZoneName;
                return;
            }

            oldZoneName = entry.Text;
        } 
    }
}
