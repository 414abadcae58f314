using System.Linq;
using DalriRa.App.UIControlViews;
using Xamarin.Forms;

namespace DalriRa.App.ContentViews
{
    /// <summary>
    /// 通信线缆
    /// </summary>
    public partial class CablePanelView : PointOverview
    {
        public CablePanelView()
        {
            // Must run first because it creates ParentSelectedLabel, which gets the tap handler
            // below.
            InitializeComponent();
            var parentTap = new TapGestureRecognizer();
            parentTap.Tapped += (sender, e) =>
            {
                // Preselects the entry whose Key matches the cable's current Parent, or passes
                // null when nothing matches or there is no page model.
                CustomPicker.GetInstance()
                    .InitCustomPicker(this.GetRelativeLayout(), viewModel.pageModel?.ParentPicker,
                        UpdateParentValue,
                        viewModel.pageModel?.ParentPicker?.FirstOrDefault(x =>
                            x.Key == viewModel.pageModel.cableDetail.Parent)?.Value);
            };
            this.ParentSelectedLabel.GestureRecognizers.Add(parentTap);
        }
    }
}
