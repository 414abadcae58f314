/*
 * Shows a cable point's detail panel over the map and submits, expands or deletes that point.
 * Prepare must run first: it builds the CableDetailViewModel from the map page's location style
 * and reference point type, and the commands and taps read that model. OnDisappearing clears the
 * model and binding. For a point that does not exist yet, leaving the panel first checks the
 * connector and other fields required by the current location style. After a delete or a
 * successful submit, the panel fades out and map clicks are enabled again.
 */
namespace DalriRa.App.ContentViews
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using DalriRa.App.Constant;
    using DalriRa.App.FormViews;
    using DalriRa.App.Models;
    using DalriRa.App.ViewModels;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    public partial class CablePanelView : PointOverview
    {
        /// <summary>
        /// Created in Prepare and set to null in OnDisappearing, which is why several handlers
        /// return early when it is null.
        /// </summary>
        private CableDetailViewModel viewModel;

        /// <summary>
        /// Kept so InitParentTapped can detach the previous recognizer before adding a new one, so
        /// calling Prepare again does not stack Tapped handlers.
        /// </summary>
        private TapGestureRecognizer parentRecognizer;

        public CablePanelView(BaiduMapViewModel mapViewModel) : base(mapViewModel)
        {
            this.InitializeComponent();
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();
            this.BindingContext = null;
            this.viewModel = null;
        }

        public void Prepare(PointDetailTypeEnum pointDetailType)
        {
            // With Locationstyle "tzLocation" the reference type comes from AddRefPointType; any
            // other style uses RefPointType.
            string refPointType = "tzLocation".Equals(this.mapViewModel.mapPageModel.Locationstyle) ? this.mapViewModel.mapPageModel.AddRefPointType : this.mapViewModel.mapPageModel.RefPointType;
            // Static flag shared by all instances: reset here for the compact panel and set to
            // true in MoreInfoClicked before the full page is pushed.
            CableDetailViewModel.ShowFullLinkageInfo = false;
            this.viewModel = new CableDetailViewModel(refPointType, null, pointDetailType);

            this.viewModel.IsSyncSurvey = mapViewModel.mapPageModel.IsOpenSyncSurvey && mapViewModel.mapPageModel.IsReformSurveyMode;
            // The base class's FDSX and LP location fields receive this same view model instance.
            viewModelForFDSXLocation = this.viewModel;
            viewModelForLPLocation = this.viewModel;

            this.BindingContext = this.viewModel;
            this.UpdateViewStatus(this.viewModel.pageModel.cableDetail.isExistence);
            this.InitParentTapped(pointDetailType);
            // Only a point not yet saved gets its connector filled in from the reference type.
            if (!this.viewModel.pageModel.cableDetail.isExistence)
            {
                this.UpdateConnectorForFDSX(refPointType);
            }
            // Runs after the connector update, so the parent-dependent state sees the final
            // connector.
            this.viewModel.ParentIdChanged();
        }

        public SafeCommand DeletePointClickedCommand => new SafeCommand(this.DeletePointClicked, true);

        private async void DeletePointClicked(object param)
        {
            // The delete stops here if the confirmation is declined.
            if (!await this.IsNotifyDeletePoint())
                return;
            // Only a saved point is removed through the map; an unsaved one just closes with the
            // panel.
            if (this.viewModel.pageModel.cableDetail.isExistence)
            {
                this.mapViewModel.DeleteCurrentPoint(new List<string> { this.viewModel.pageModel.cableDetail.MainId }, false);
            }
            this.mapViewModel.StopCompassHandle(true);
            await this.FadeOut();
            this.UpdateAnchorForTZLocation();
            // Set after the fade finishes, so map taps are re-enabled only once the panel is gone.
            this.mapViewModel.canClick = true;
        }

        public SafeCommand MoreInfoClickedCommand => new SafeCommand(this.MoreInfoClicked, true);

        private async void MoreInfoClicked(object param)
        {
            if (this.viewModel == null)
                return;
            if (!this.viewModel.pageModel.cableDetail.isExistence)
            {
                // Styles other than these three skip validation; only "lpLocation" recomputes the
                // distance before the full page opens.
                if ("fdLocation".Equals(this.mapViewModel.mapPageModel.Locationstyle) && (!this.IsConnectorValid() || !this.IsDFSValid()))
                    return;
                if ("sxLocation".Equals(this.mapViewModel.mapPageModel.Locationstyle) && ((!this.IsConnectorValid() || !this.IsDJValid()) || !this.IsDFSValid()))
                    return;
                if ("lpLocation".Equals(this.mapViewModel.mapPageModel.Locationstyle))
                {
                    if (!this.IsConnectorValid() || !this.IsDJValid())
                        return;
                    this.viewModel?.ChangeDistance();
                }
            }
            CableDetailViewModel.ShowFullLinkageInfo = true;
            CableDetailPage rodPage = BeanFactory.Instance().GetBean<CableDetailPage>(typeof(CableDetailPage));
            rodPage.viewModel = this.viewModel;
            // The push is not awaited, so the panel starts fading while navigation proceeds.
            NavigationProxyExtand.GetInstance().PushAsync(rodPage, true);
            await this.FadeOut();
        }

        private void InitParentTapped(PointDetailTypeEnum pointDetailType)
        {
            this.ParentSelectedLabel.GestureRecognizers.Remove(this.parentRecognizer);
            this.parentRecognizer = null;
            // In view mode the label gets no recognizer, so the parent cannot be changed.
            if (pointDetailType == PointDetailTypeEnum.ViewPointMode)
                return;
            this.parentRecognizer = new TapGestureRecognizer();
            parentRecognizer.Tapped += this.ParentSelectedLabelTapped;
            this.ParentSelectedLabel.GestureRecognizers.Add(parentRecognizer);
        }

        public async Task UpdateParentValue(string id)
        {

            this.viewModel.pageModel.cableDetail.Parent = id;
            this.viewModel.ParentIdChanged();
            // Looks up the parent's display text by key; the result is null when the picker is
            // null or has no matching key.
            this.viewModel.pageModel.ParentValue = this.viewModel.pageModel.ParentPicker?.FirstOrDefault((x) => x.Key == this.viewModel.pageModel.cableDetail.Parent)?.Value;
            if (!this.viewModel.pageModel.cableDetail.isExistence)
            {
                // A new point updates both the FDSX and the LP connector from the chosen parent
                // id.
                this.UpdateConnectorForFDSX(id);
                this.UpdateConnectorForLP(id);
            }
        }

        protected override string GetCurrentConnectorId()
        {
            // Returns null once the view model has been cleared.
            return this.viewModel?.pageModel.cableDetail.Parent;
        }
        public async override void BlankArea_OnTapped()
        {
            if (viewModel == null)
                return;
            if (this.viewModel.pageModel.cableDetail.isExistence)
            {
                // Lets this handler wait for the callback-based SubmitCommand; only a successful
                // result completes it.
                TaskCompletionSource<bool> source = new TaskCompletionSource<bool>();
                this.viewModel.SubmitCommand.Execute(new Next(async (result) =>
                {
                    if (result)
                    {
                        await this.FadeOut();
                        mapViewModel.canClick = true;
                        source.TrySetResult(true);
                    }
                }));
                await source.Task;
            }
            else
            {
                // Each style needs its own set of valid fields before submitting; styles not
                // listed here are not checked.
                switch (this.mapViewModel.mapPageModel.Locationstyle)
                {
                    case "fdLocation":
                        if (!this.IsConnectorValid() || !this.IsDFSValid())
                            return;
                        break;
                    case "sxLocation":
                        if (!this.IsConnectorValid() || !this.IsDJValid() || !this.IsDFSValid())
                            return;
                        break;
                    case "lpLocation":
                        if (!this.IsConnectorValid() || !this.IsDJValid())
                            return;
                        break;
                }
                // Unlike MoreInfoClicked, the distance is recomputed for every new point before it
                // is submitted.
                this.viewModel?.ChangeDistance();
                TaskCompletionSource<bool> source = new TaskCompletionSource<bool>();
                this.viewModel.SubmitCommand.Execute(new Next(async (result) =>
                {
                    if (result)
                    {
                        await this.FadeOut();
                        if ("lpLocation".Equals(this.mapViewModel.mapPageModel.Locationstyle))
                        {
                            // Only "lpLocation" stops the compass handling after a successful
                            // save.
                            this.mapViewModel.StopCompassHandle(true);
                        }
                        mapViewModel.canClick = true;
                        source.TrySetResult(true);
                    }
                    else
                    {
                        // On a failed submit the panel stays open and canClick is left unchanged.
                        source.TrySetResult(false);
                    }
                }));
                await source.Task;
            }
        }
    }
}
