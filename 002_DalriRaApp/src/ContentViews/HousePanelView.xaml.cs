/*
 * Shows and edits one house-meter or cross-arm point as a panel over the map, working from the
 * shared map view model handed to the base class. Prepare builds a HouseDetailViewModel from the
 * map page's location style and point type, binds it, wires the parent picker tap and, for a new
 * point, sets up connector data. The panel's handlers then read and write that same view model.
 * Tapping the blank area submits through SubmitCommand and fades the panel out only on success,
 * while delete and more-info fade it out before removing the point or opening the detail page.
 */
using DalriRa.App.BLL;
using DalriRa.App.Constant;
using DalriRa.App.FormViews;
using DalriRa.App.Models;
using DalriRa.App.ViewModels;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.ContentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HousePanelView : PointOverview
    {
        /// <summary>
        /// Set by Prepare and cleared by OnDisappearing, so most handlers return early when it is
        /// null.
        /// </summary>
        private HouseDetailViewModel viewModel;
        /// <summary>
        /// Kept so the next Prepare can remove the previous recognizer, leaving at most one on the
        /// label.
        /// </summary>
        private TapGestureRecognizer parentTapGesture;
        public HousePanelView(BaiduMapViewModel mapViewModel) : base(mapViewModel)
        {
            InitializeComponent();
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();
            // Clearing both the view model and BindingContext means Prepare must run again before
            // the panel is reused.
            viewModel = null;
            BindingContext = null;
        }


        public void Prepare(PointDetailTypeEnum pointDetailType)
        {
            // In the "tzLocation" style the AddRefPointType is used; every other style uses
            // RefPointType.
            var currentPointType = "tzLocation".Equals(mapViewModel.mapPageModel.Locationstyle) ? mapViewModel.mapPageModel.AddRefPointType : mapViewModel.mapPageModel.RefPointType;
            // Sync survey applies only when sync survey is open and reform survey mode is also on.
            viewModel = new HouseDetailViewModel(currentPointType, pointDetailType) { IsSyncSurvey = mapViewModel.mapPageModel.IsOpenSyncSurvey && mapViewModel.mapPageModel.IsReformSurveyMode };
            // The same instance is also stored in viewModelForLPLocation, which
            // EntryDJ_TextChanged checks before filtering input.
            viewModelForLPLocation = viewModel;

            BindingContext = viewModel;

            // Runs after binding so the view status, parent tap and parent-dependent state all
            // follow the new view model.
            UpdateViewStatus(viewModel.pageModel.House.isExistence);
            InitParentTapped(pointDetailType);
            viewModel.ParentIdChanged();
            if (!viewModel.pageModel.House.isExistence)
            {
                // Connector setup only happens for a point that does not exist yet.
                UpdateConnectorForFDSX(currentPointType);
            }
        }



        /// <summary>
        /// Each read of the property returns a new SafeCommand wrapping the handler.
        /// </summary>
        public SafeCommand DeletePointClickedCommand
        {
            get
            {
                return new SafeCommand(DeletePointClicked, true);
            }
        }

        private async void DeletePointClicked(object param)
        {
            // If the user declines the confirmation, nothing is deleted and the panel stays open.
            if (!await IsNotifyDeletePoint()) return;
            // Only an existing point is removed from the map; for a new point the panel is just
            // closed.
            if (viewModel.pageModel.House.isExistence)
            {
                mapViewModel.DeleteCurrentPoint(new System.Collections.Generic.List<string> { this.viewModel.pageModel.House.MainId }, false);
            }

            mapViewModel.StopCompassHandle(true);
            // After a 400 ms fade, the anchor is updated and map clicks are re-enabled.
            await FadeOut(400u, null);
            UpdateAnchorForTZLocation();
            mapViewModel.canClick = true;
        }





        public SafeCommand MoreInfoClickedCommand
        {
            get
            {
                return new SafeCommand(MoreInfoClicked, true);
            }
        }

        private async void MoreInfoClicked(object param)
        {
            if (viewModel == null) return;
            // A new point in the "lpLocation" style must pass the connector and DJ checks, and
            // have its distance recomputed, before validation.
            if (!viewModel.pageModel.House.isExistence)
            {
                if ("lpLocation".Equals(mapViewModel.mapPageModel.Locationstyle))
                {
                    //立杆定位 编辑时自动触发计算
                    //未编辑时点击详情，需做检查
                    if (!IsConnectorValid() || !IsDJValid()) return;
                    viewModel?.ChangeDistance();
                }
            }


            // If validation fails, navigation stops and the panel stays visible.
            if (!viewModel.ValidationHouseDatas(viewModel.pageModel.House))
            {
                return;
            }
            var rodPage = BeanFactory.Instance().GetBean<HouseDetailPage>(typeof(HouseDetailPage));
            // The detail page gets this same view model, so edits made there act on the same data.
            viewModel.isToDetailPage = true;
            rodPage.viewModel = viewModel;
            await FadeOut(400u, null);
            // The push is not awaited, so the handler ends once navigation has started.
            NavigationProxyExtand.GetInstance().PushAsync(rodPage, true);
        }

        private void InitParentTapped(PointDetailTypeEnum pointDetailType)
        {
            // The old recognizer is removed first, so repeated Prepare calls never stack tap
            // handlers. In ViewPointMode no new one is added, which leaves the parent label
            // read-only.
            ParentSelectedLabel.GestureRecognizers.Remove(parentTapGesture);
            parentTapGesture = null;
            if (pointDetailType == PointDetailTypeEnum.ViewPointMode) return;

            TapGestureRecognizer tapMaterialRecognizer = new TapGestureRecognizer();
            tapMaterialRecognizer.Tapped += (sender, arg) =>
            {
                // The picker opens with the current label text as its selection, and the chosen
                // key is passed to UpdateParentValue.
                PanelActiveRunner.Instance.Execute(new SelectParentPicker(async instance =>
                {
                    PullDownListEntity selectItem = await instance.Show(viewModel.pageModel.ParentPicker, ParentSelectedLabel.Text);
                    await UpdateParentValue(selectItem.Key);
                }));
            };
            parentTapGesture = tapMaterialRecognizer;
            ParentSelectedLabel.GestureRecognizers.Add(tapMaterialRecognizer);
        }

        private async Task UpdateParentValue(string id)
        {
            if (viewModel?.pageModel == null) return;
            viewModel.pageModel.House.Parent = id;
            viewModel.ParentIdChanged();

            // The display text comes from the picker entry whose key matches the new parent. It is
            // null if there is no picker or no match.
            viewModel.pageModel.ParentValue = viewModel.pageModel.ParentPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.House.Parent)?.Value;
            if (!viewModel.pageModel.House.isExistence)
            {
                UpdateConnectorForLP(id);
            }
            // Nothing here is asynchronous; awaiting a completed task keeps the Task signature.
            await Task.CompletedTask;
        }


        private void HouseTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            if (viewModel == null) return;
            // The distance is recomputed only when the type is not "house" and the parent is not
            // "0".
            if ((viewModel.pageModel.HouseType != "house") && (viewModel.pageModel.House.Parent != "0"))
            {
                viewModel.ChangeDistance();
            }



            // A new point gets a default name: one prefix for "house" and another for any other
            // type, followed by the code HouseBLL returns for the current survey id.
            if (!viewModel.pageModel.House.isExistence)
            {
                if (viewModel.pageModel.HouseType == "house")
                {
                    viewModel.pageModel.House.HouseName = "户表" + HouseBLL.GetInstance().GetNameCode(mapViewModel.bMapPage.ZoneInfoParamIn.SurveyId);
                }
                else
                {
                    viewModel.pageModel.House.HouseName = "横担" + HouseBLL.GetInstance().GetNameCode(mapViewModel.bMapPage.ZoneInfoParamIn.SurveyId);
                }
            }

            viewModel.HouseTypeChanged();
        }

        /// <summary>
        /// Left empty, so a change of meter style triggers no panel-side work.
        /// </summary>
        private void UserMeterStyleSelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void Epitopes_Focused(object sender, EventArgs args)
        {
            if (viewModel == null) return;
            // When focus lands with the cursor at 0 and the text is not empty, the cursor is moved
            // to the end once, 50 ms later; returning false stops the timer. For example, "12A"
            // puts the cursor at 3.
            if ((EpitopesControls.CursorPosition == 0) && (viewModel.pageModel.House.houseTableDetail.Epitopes.Length > 0))
            {
                Device.StartTimer(TimeSpan.FromMilliseconds(50), () =>
                {

                    EpitopesControls.CursorPosition = viewModel.pageModel.House.houseTableDetail.Epitopes.Length;
                    return false;
                });
            }
        }

        private void HouseholdNumbers_Focused(object sender, FocusEventArgs e)
        {
            if (viewModel == null) return;
            // Uses the same deferred cursor-to-end step as Epitopes_Focused, applied to the
            // household numbers field.
            if ((HouseholdNumbersControls.CursorPosition == 0) && (viewModel.pageModel.House.houseTableDetail.HouseholdNumbers.Length > 0))
            {
                Device.StartTimer(TimeSpan.FromMilliseconds(50), () =>
                {
                    HouseholdNumbersControls.CursorPosition = viewModel.pageModel.House.houseTableDetail.HouseholdNumbers.Length;
                    return false;
                });
            }
        }






        private void EntryDJ_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (viewModelForLPLocation == null) return;
            var entry = sender as Entry;
            if (entry == null) return;

            // Strips dots, minus signs and plus signs. Setting Text raises this handler again, and
            // the repeat pass finds nothing left to remove. For example, "-1.5" ends up as "15".
            var tmp = entry.Text;
            if (tmp != null && tmp.Contains("."))
            {
                entry.Text = entry.Text.Replace(".", string.Empty);
            }
            if (tmp != null && tmp.Contains("-"))
            {
                entry.Text = entry.Text.Replace("-", string.Empty);
            }
            if (tmp != null && tmp.Contains("+"))
            {
                entry.Text = entry.Text.Replace("+", string.Empty);
            }
        }

        protected override string GetCurrentConnectorId()
        {
            // The connector id is the house's Parent, or null when there is no view model.
            return viewModel?.pageModel.House.Parent;
        }

        public async override void BlankArea_OnTapped()
        {
            if (viewModel == null) return;
            // For an existing point, the task completes only after a successful submit and the
            // fade. When the result is false, the panel stays and map clicks are unchanged.
            if (viewModel.pageModel.House.isExistence)
            {
                var source = new TaskCompletionSource<bool>();
                viewModel.SubmitCommand.Execute(new Next(async result =>
                {
                    if (!result) return;
                    await FadeOut(400u, null);
                    mapViewModel.canClick = true;
                    source.TrySetResult(true);
                }));

                await source.Task;
            }
            else
            {
                // For a new point, the outcome depends on the style. "ydLocation" and "tzLocation"
                // submit directly, and "lpLocation" validates first. Other styles do nothing.
                switch (mapViewModel.mapPageModel.Locationstyle)
                {
                    case "ydLocation":
                    case "tzLocation":
                        var source1 = new TaskCompletionSource<bool>();
                        viewModel.SubmitCommand.Execute(new Next(async result =>
                        {
                            if (!result) return;
                            await FadeOut(400u, null);
                            mapViewModel.canClick = true;
                            source1.TrySetResult(true);
                        }));

                        await source1.Task;
                        break;
                    case "lpLocation":
                        //立杆定位 编辑时自动触发计算
                        if (!IsConnectorValid() || !IsDJValid()) return;

                        // The distance is recomputed before submitting, as MoreInfoClicked does
                        // for this style.
                        viewModel?.ChangeDistance();
                        var source2 = new TaskCompletionSource<bool>();
                        viewModel.SubmitCommand.Execute(new Next(async result =>
                        {
                            if (!result) return;
                            await FadeOut(400u, null);
                            mapViewModel.canClick = true;
                            source2.TrySetResult(true);
                        }));

                        await source2.Task;
                        break;
                    // Unlisted styles neither submit nor close the panel.
                    default:

                        break;
                }
            }
        }
    }
}
