/*
 * Lets the user pick a substation's parent. ParentModify opens a custom picker preselected with
 * the current parent's display text, and UpdateParentValue is the callback that stores the chosen
 * key and refreshes that text.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DalriRa.App.FormViews
{
    public partial class SubstationDetailPage : DalriRa.App.ViewModels.SurveyBaseContentPage
    {
        private void ParentModify(object sender, EventArgs e)
        {
            // Maps the stored parent key to its display value, or null when the list is missing or
            // has no match.
            var parentValue = viewModel.pageModel?.ParentPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.substation.Parent)?.Value;
            DalriRa.App.UIControlViews.CustomPicker.GetInstance().InitCustomPicker(this.SubstationDetailPageView, viewModel.pageModel.ParentPicker, UpdateParentValue,  parentValue);

        }
        async Task UpdateParentValue(string id)
        {
            viewModel.pageModel.substation.Parent = id;
            // Runs after Parent is set, so the view model sees the new id.
            viewModel.ParentIdChanged();
            viewModel.pageModel.ParentValue = viewModel.pageModel?.ParentPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.substation.Parent)?.Value;
        }
    }
}
