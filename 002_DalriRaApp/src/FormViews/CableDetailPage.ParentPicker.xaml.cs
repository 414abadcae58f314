/*
 * Sets a cable's parent id, has the view model react to it, then shows that parent's display value
 * from the picker entries.
 */
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DalriRa.App.Models;
using DalriRa.App.ViewModels;
using DalriRa.App.UIControlViews;

namespace DalriRa.App.FormViews
{
    public partial class CableDetailPage : SurveyBaseContentPage
    {
        async Task initLinkageLayout(string id)
        {
            viewModel.pageModel.cableDetail.Parent = id;
            // Runs after the id is stored, so the handler sees the new parent.
            viewModel.ParentIdChanged();
            // With no matching key, or no picker list, ParentValue becomes null.
            viewModel.pageModel.ParentValue = viewModel.pageModel?.ParentPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.cableDetail.Parent)?.Value;
        }
    }
}
