/*
 * Connects the house-detail form to a HouseDetailViewModel. LoadData builds the view model on the
 * first load, or after it was cleared, from ParentId and PointDetailTypeEnum; otherwise it only
 * refreshes the linkage layout. It then binds the model, wires the parent-address tap to a picker
 * except for FirstHouse, and calls ParentIdChanged. PageDisappearing resets the recorder and sets
 * a shared flag, then clears ParentId, the binding and the model unless a picture choice is under
 * way. The focus handlers move the cursor to the end of entries that already hold text.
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

namespace DalriRa.App.FormViews
{
    public partial class HouseDetailPage : SurveyBaseContentPage
    {
        /// <summary>
        /// Hides the base field with the page's own typed model, which every handler here reads; it
        /// is null after PageDisappearing clears it.
        /// </summary>
        public new HouseDetailViewModel viewModel;

        public HouseDetailPage() : base()
        {
            InitializeComponent();
            InitEvent();
        }

        /// <summary>
        /// 每次离开时，都停止录音，并清除相应的内容
        /// 如果选择照片时，不停止录音，继续录音
        /// </summary>
        public override void PageDisappearing(object sender, EventArgs e)
        {
            // These two steps run on every disappearance, before the picture-choice check.
            recorder.IsReset = true;
            SharedPreferencesProxy.GetInstance().SetFunc("true", "DETAILPAGE_STOPRECORDER");

            // 如果开启选择照片功能时， 后面将不停止录音并清空控件的相应值，返回后文件继续写入
            if (viewModel.pageModel.House.IsStartPicChoose)
                return;

            // 还原HomeLinkagePage的ID
            this.ParentId = null;

            // Clearing the model makes the next LoadData take its construction branch.
            this.Content.BindingContext = null;
            this.viewModel = null;
        }

        /// <summary>
        /// 数据加载成功后执行
        /// </summary>
        public override void LoadData(object sender, EventArgs e)
        {
            // Non-null only when the model survived a disappearance during picture choosing.
            if (this.viewModel == null)
            {
                this.viewModel = new HouseDetailViewModel(this.ParentId, this.PointDetailTypeEnum)
                {
                    IsSyncSurvey = this.IsSyncSurvey
                };
            }
            else
            {
                //这里加载的数据比较简单
                viewModel.RefreshLinkageLayout();
            }

            // Reached from both branches, so a rebuilt model and a kept one are bound alike.
            this.Content.BindingContext = this.viewModel;

            // 不是公共点，第一次添加的单户地址,显示其他时
            if (this.viewModel.pageModel.pointDetailTypeEnum != PointDetailTypeEnum.FirstHouse)
            {
                // The gesture recognizer added on a previous load is removed before a new one is
                // added, so one tap opens the picker once.
                InitParentTapped();
            }

            viewModel.ParentIdChanged();
        }

        private TapGestureRecognizer parentTap;

        /// <summary>
        /// 初始化点击地址视图
        /// </summary>
        private void InitParentTapped()
        {
            if (parentTap != null)
                this.ParentSelectdLabel.GestureRecognizers.Remove(parentTap);

            TapGestureRecognizer tap = new TapGestureRecognizer();
            parentTap = tap;
            // The handler reads the viewModel field at tap time, so it follows whichever model is
            // current.
            tap.Tapped += (sender, e) =>
            {
                // After PageDisappearing clears the model, a tap does nothing.
                if (viewModel?.pageModel == null)
                    return;

                // Finds the picker entry whose Key equals House.Parent and passes its Value as the
                // preselection; a null picker or no match passes null.
                string stringId = viewModel.pageModel.ParentPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.House.Parent)?.Value;
                CustomPicker.GetInstance().InitCustomPicker(HouseDetailPageView, viewModel.pageModel.ParentPicker, onPickerChanged, stringId);
            };

            this.ParentSelectdLabel.GestureRecognizers.Add(tap);
        }

        /// <summary>
        /// 改变住宅类型相关信息
        /// </summary>
        private void HouseType_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            viewModel.HouseTypeChanged();
        }

        /// <summary>
        /// 检查聚焦及输入框的文字，并进行一波操作
        /// </summary>
        private void Epitopes_Focused(object sender, EventArgs args)
        {
            if (viewModel == null)
                return;

            // Only an empty-cursor focus on non-empty text acts; for example, Epitopes "12A" with
            // the cursor at 0 has its cursor set to 3.
            if (EpitopesControls.CursorPosition == 0 && viewModel.pageModel.House.houseTableDetail.Epitopes.Length > 0)
            {
                // The cursor is set 50 ms later rather than in the handler, and returning false
                // makes the timer fire once.
                Device.StartTimer(TimeSpan.FromMilliseconds(50), () =>
                {
                    EpitopesControls.CursorPosition = viewModel.pageModel.House.houseTableDetail.Epitopes.Length;
                    return false;
                });
            }
        }

        private void HouseholdNumbers_Focused(object sender, FocusEventArgs e)
        {
            if (viewModel == null)
                return;

            // Same cursor-to-end rule as Epitopes, applied to HouseholdNumbers.
            if (HouseholdNumbersControls.CursorPosition == 0 && viewModel.pageModel.House.houseTableDetail.HouseholdNumbers.Length > 0)
            {
                Device.StartTimer(TimeSpan.FromMilliseconds(50), () =>
                {
                    HouseholdNumbersControls.CursorPosition = viewModel.pageModel.House.houseTableDetail.HouseholdNumbers.Length;
                    return false;
                });
            }
        }
    }
}
