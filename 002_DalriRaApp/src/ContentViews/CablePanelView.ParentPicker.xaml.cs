/*
 * Handles a tap on the parent label by opening the shared custom picker with the page model's
 * parent options.
 */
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
        private void ParentSelectedLabelTapped(object sender, System.EventArgs e)
        {
                // Preselects the value of the first option whose Key equals cableDetail.Parent, or
                // null if none matches; UpdateParentValue is passed as the picker's callback.
                CustomPicker.GetInstance()
                    .InitCustomPicker(this.GetRelativeLayout(), viewModel.pageModel?.ParentPicker,
                        UpdateParentValue,
                        viewModel.pageModel?.ParentPicker?.FirstOrDefault(x =>
                            x.Key == viewModel.pageModel.cableDetail.Parent)?.Value);
        }
    }
}
