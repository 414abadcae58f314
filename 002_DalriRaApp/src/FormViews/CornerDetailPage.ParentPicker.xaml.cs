/*
 * Opens a custom picker over the page model's ParentPicker entries with the corner's current
 * parent preselected, and on selection stores the chosen key as the corner's Parent, notifies the
 * view model, then refreshes the shown ParentValue.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DalriRa.App.Models;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.FormViews
{
    public partial class CornerDetailPage : SurveyBaseContentPage
    {
        void parentAction(object sender, EventArgs e)
        {
            // Null when the list is missing or no Key matches.
            string selectedValue = viewModel.pageModel?.ParentPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.Corner.Parent)?.Value;
            UIControlViews.CustomPicker.GetInstance().InitCustomPicker(CornerDetailPageView, viewModel.pageModel.ParentPicker, UpdateParentVaule, selectedValue);
        }
        async Task UpdateParentVaule(string id)
        {
            viewModel.pageModel.Corner.Parent = id;
            viewModel.ParentIdChanged();
            // Read after Parent is assigned, so an id with no matching Key leaves ParentValue
            // null.
            viewModel.pageModel.ParentValue = 
                viewModel.pageModel?.ParentPicker?.FirstOrDefault(
                    x => x.Key == viewModel.pageModel.Corner.Parent)?.Value;
        }
    }
}
