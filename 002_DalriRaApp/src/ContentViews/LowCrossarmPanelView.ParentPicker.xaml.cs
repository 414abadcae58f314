/*
 * Opens a custom picker of parent entries when the parent label is tapped, preselecting the entry
 * whose key matches the low crossarm's current parent and passing UpdateParentValue as the
 * callback.
 */
using System;
using System.Linq;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.ViewModels;

namespace DalriRa.App.ContentViews
{
    public partial class LowCrossarmPanelView : PointOverview
    {
        private void ParentSelectedLabel_OnTapped(object sender, EventArgs e)
        {
            // Stays null when the page model or parent list is null or no key matches.
            var selectedValue = viewModel.pageModel?.ParentPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.LowCrossarm.Parent)?.Value;
            CustomPicker.GetInstance().InitCustomPicker(GetRelativeLayout(), viewModel.pageModel?.ParentPicker, UpdateParentValue, selectedValue);
        }

        /// <summary>
        /// Uses the same key comparison as the preselection lookup.
        /// </summary>
        private bool IsCurrentParent(PullDownListEntity x)
        {
            return x.Key == viewModel.pageModel.LowCrossarm.Parent;
        }
    }
}
