/*
 * Lets the user choose a rod's parent: the button opens the shared custom picker preselected on
 * the current parent's label, and the picker's callback stores the chosen key and refreshes that
 * label.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.ViewModels;

namespace DalriRa.App.FormViews
{
	public partial class RodDetailPage : SurveyBaseContentPage
	{
		private void ParentSelectdButton_Clicked(object sender, EventArgs e)
		{
			// Yields null when no picker entry matches the stored parent key.
			string vString = viewModel?.pageModel?.ParentPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.Rod.Parent)?.Value;
			CustomPicker.GetInstance().InitCustomPicker(this.RodDetailPageView, viewModel.pageModel.ParentPicker, this.UpdateParentValue, vString);
		}

		async Task UpdateParentValue(string id)
		{
			viewModel.pageModel.Rod.Parent = id;
			viewModel.ParentIdChanged();
			// Reads the just-assigned key, so the shown label follows the new choice.
			viewModel.pageModel.ParentValue = viewModel?.pageModel?.ParentPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.Rod.Parent)?.Value;
		}
	}
}
