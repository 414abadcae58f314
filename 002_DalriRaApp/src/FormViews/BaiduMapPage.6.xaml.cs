/*
 * Code-behind for a Baidu map page that turns button taps and picker changes into writes on the
 * shared viewModel.mapPageModel flags and into runs of viewModel commands, leaving the bound XAML
 * to show the result. The correction flow uses the save, confirm, cancel and undo handlers, and
 * the confirm step needs a non-blank part name before its command runs. The branch flow starts in
 * AddView_Click, which sets IsBranchModel, and ends through the confirm, undo or cancel handlers.
 * The two picker handlers refill their item lists and reset the current choice.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.FormViews
{
    /// <summary>
    /// 百度地图地图显示页面
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BaiduMapPage : BaseContentPage
    {
        public BaiduMapPage()
        {
            // Builds the XAML tree, so named elements such as CorrectSavenameLabel exist before
            // any handler reads them.
            InitializeComponent();
        }

        private void SaveCorrectButton_Clicked(object sender, EventArgs e)
        {
            bool check = false;

            // Writes IsCanUndoCorrect back so that true stays true and anything else is stored as
            // false.
            if (this.viewModel.mapPageModel.IsCanUndoCorrect == true)
            {
                check = true;
            }
            this.viewModel.mapPageModel.IsCanUndoCorrect = check;
        }

        private void Confirm_Button_Clicked_1(object sender, EventArgs e)
        {
            // Null, empty or whitespace-only text, such as "  ", counts as missing.
            if (string.IsNullOrWhiteSpace(this.CorrectSavenameLabel.Text))
            {
                // The alert is not awaited, so the method returns at once and the command never
                // runs for a blank name.
                DisplayAlert("提示", "请填写纠正施工部位！", "好的");
                return;
            }
            // The null-conditional call compared with true treats a missing command as not
            // executable.
            if (this.viewModel.CorrectConfirmCommand?.CanExecute(null) == true)
            {
                this.viewModel.CorrectConfirmCommand?.Execute(null);
            }
        }

        private void CorrectCancleButton_Clicked(object sender, EventArgs e)
        {
            // Clearing the name and re-enabling apply leaves the page ready for a new correction.
            this.viewModel.mapPageModel.CorrectSaveImageName = null;
            this.viewModel.mapPageModel.IsCanApplyCorrect = true;
        }

        private void UndoCorrectButton_Clicked(object sender, EventArgs e)
        {
            bool check = false;
            // Flips the flag: false becomes true and any other value becomes false.
            if (this.viewModel.mapPageModel.IsCorrectedModel == false)
            {
                check = true;
            }
            this.viewModel.mapPageModel.IsCorrectedModel = check;

        }

        private void BranchConfirm_Button_Clicked(object sender, EventArgs e)
        {
            if (this.viewModel.BranchConfirmCommand?.CanExecute(null) == true)
            {
                this.viewModel.BranchConfirmCommand?.Execute(null);
            }
        }
        private void BranchCancel_Button_Clicked(object sender, EventArgs e)
        {
            // With no branch image name there is nothing to cancel, so no prompt is shown.
            if (this.viewModel.mapPageModel.BranchSaveImageName == null || this.viewModel.mapPageModel.BranchSaveImageName == "")
            {
                return;
            }
            else
            {
                // choice is a Task<bool> that completes when the user taps "是" (true) or "否"
                // (false).
                var choice = DisplayAlert("提示", "是否撤消支线绘制，请再次确认？", "是", "否");
                Task.Run(() =>
                {
                    // Reading Result blocks a thread-pool thread until the user answers, which
                    // keeps the UI thread free to show and close the dialog.
                    if (choice.Result == true)
                    {
                        // These view-model writes are posted to the UI thread, so any bound UI
                        // they update is changed on the main thread.
                        MainThread.BeginInvokeOnMainThread(() =>
                        {
                            this.viewModel.mapPageModel.BranchSaveImageName = null;
                            // The command runs twice with no CanExecute check, which undoes two
                            // steps.
                            this.viewModel.BranchCloseCommand?.Execute(null);// 第一次撤消
                            this.viewModel.BranchCloseCommand?.Execute(null);// 第二次撤消
                            this.viewModel.mapPageModel.IsBranchModel = false;
                            this.viewModel.mapPageModel.IsCanSaveBranch = true;
                        });
                    }
                });

            }
        }

        private void BranchUndo_Button_Clicked(object sender, EventArgs e)
        {
            if (this.viewModel.BranchCloseCommand?.CanExecute(null) == true)
            {
                this.viewModel.BranchCloseCommand?.Execute(null);
            }
            // Saving is re-enabled even when the close command was missing or could not run.
            this.viewModel.mapPageModel.IsCanSaveBranch = true;
        }

        private void AddView_Click(object sender, EventArgs e)
        {
            this.viewModel.mapPageModel.IsBranchModel = true;
            // IsBranchModel is set before the command runs, so the command already sees branch
            // mode.
            this.viewModel.MapModelCommandForSimple?.Execute(null);
            // Location controls stay hidden and the picker stays disabled while the branch is
            // drawn.
            this.viewModel.mapPageModel.LocationShowBtn = false;
            this.viewModel.mapPageModel.EnablePicker = false;
        }

        private void LocationChanged(object sender, SelectedItemChangedEventArgs e)
        {
            // Whichever item was picked, the list is rebuilt with three modes and the style goes
            // back to NORMAL.
            this.viewModel.mapPageModel.LocationModeSource = new List<IBItem>
            {
                new IBItem{ID = "NORMAL", Text = "普通定位模式",Image="location_normal_xxhdpi.png"},
                new IBItem{ID = "FOLLOWING",Text = "跟随模式", Image="location_following_xxhdpi.png"},
                new IBItem{ID = "COMPASS",Text = "罗盘模式", Image="location_compass_xxhdpi.png"},
            };
            this.viewModel.mapPageModel.Locationstyle = LocationType.NORMAL.ToString();
            this.viewModel.mapPageModel.EnablePicker = false;
            this.viewModel.mapPageModel.LocationShowBtn = true;
        }

        private void PointStateChanged(object sender, SelectedItemChangedEventArgs e)
        {
            // Builds eleven point states, and four of them (lost, notFound, notConnect, notNormal)
            // share questionIcon.png.
            this.viewModel.mapPageModel.PointStateSource = new List<IBItem>
            {
                new IBItem{ID = MapPoint.normal.ToString(), Text = "正常坐标", ImageSource=ImageSource.FromFile("normalIcon.png")},
                new IBItem{ID = MapPoint.lost.ToString(), Text = "丢失坐标",ImageSource=ImageSource.FromFile("questionIcon.png") },
                new IBItem{ID = MapPoint.notFound.ToString(), Text = "未找到坐标",ImageSource=ImageSource.FromFile("questionIcon.png") },
                new IBItem{ID = MapPoint.notConnect.ToString(), Text = "未通坐标",ImageSource=ImageSource.FromFile("questionIcon.png") },
                new IBItem{ID = MapPoint.notNormal.ToString(), Text = "不正常坐标",ImageSource=ImageSource.FromFile("questionIcon.png") },
                new IBItem{ID = MapPoint.cross.ToString(), Text = "交叉坐标",ImageSource=ImageSource.FromFile("crossIcon.png") },
                new IBItem{ID = MapPoint.change.ToString(), Text = "变材坐标",ImageSource=ImageSource.FromFile("changeMatIcon.png") },
                new IBItem{ID = MapPoint.branch.ToString(), Text = "分支坐标",ImageSource=ImageSource.FromFile("connIcon.png") },
                new IBItem{ID = MapPoint.snake.ToString(), Text = "支架坐标",ImageSource=ImageSource.FromFile("snakeIcon.png") },
                new IBItem{ID = MapPoint.walkTo.ToString(), Text = "走向坐标",ImageSource=ImageSource.FromFile("arrowIcon.png") },
                new IBItem{ID = MapPoint.corrected.ToString(), Text = "纠偏坐标",ImageSource=ImageSource.FromFile("gravityIcon.png") },
            };
            // After each selection change the current state is reset to lost, not to the item in
            // e.
            this.viewModel.mapPageModel.CurrentPointState = MapPoint.lost.ToString();
        }
    }
}
