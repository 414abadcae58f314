/*
 * Tapping the parent label opens a shared custom picker over the page's parent options,
 * preselected with the current parent's text; its callback stores the chosen key on the entity,
 * notifies the view model and refreshes the displayed parent text.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.FormViews
{
    public partial class ElectricDetailPage : SurveyBaseContentPage
    {
        private void OnParentSelectdLabelTapped(System.Object sender, System.EventArgs e)
        {
            // Maps the stored parent key to its display text; yields null when the list is missing
            // or no key matches.
            var parentValue = viewModel.pageModel?.ParentPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.ElectricDetailEntity.Parent)?.Value;

            CustomPicker.GetInstance().InitCustomPicker(ElectricDetailPageView, viewModel.pageModel.ParentPicker, UpdateParentValue, parentValue);
        }

        public async Task UpdateParentValue(string id)
        {
            viewModel.pageModel.ElectricDetailEntity.Parent = id;
            viewModel.ParentIdChanged();
            // Looked up again from the newly stored key, so the label shows the chosen option's
            // text.
            viewModel.pageModel.ParentValue = viewModel.pageModel?.ParentPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.ElectricDetailEntity.Parent)?.Value;
        }
    }
}
