/*
 * Tapping the parent label opens the shared custom picker over the parent choices, preselecting
 * the one whose key matches the rod's current parent.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.ViewModels;

namespace DalriRa.App.ContentViews
{
    public partial class RodPanelView : PointOverview
    {
        private void ParentSelectedLabel_OnTapped(System.Object sender, EventArgs e)
        {
            // Value stays null when the page model or parent list is null, or when no key equals
            // the parent.
            var value = viewModel.pageModel?.ParentPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.Rod.Parent)?.Value;
            CustomPicker.GetInstance().InitCustomPicker(GetRelativeLayout(), viewModel.pageModel?.ParentPicker , UpdateParentValue, value);
        }
    }
}
