/*
 * Opens a custom picker for the house's parent, preselecting the entry whose key matches the
 * current parent and handing the choice to UpdateParentValue.
 */
using System;
using System.Linq;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.ContentViews
{
    public partial class HousePanelView : PointOverview
    {
        void PickerA1_ChangePickerAction(object sender, EventArgs e)
        {
            // Stays null when the parent list is missing or no entry's key equals House.Parent.
            var value = viewModel.pageModel?.ParentPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.House.Parent)?.Value;

            UIControlViews.CustomPicker.GetInstance().InitCustomPicker(GetRelativeLayout(), viewModel.pageModel?.ParentPicker, UpdateParentValue, value);
        }
    }
}
