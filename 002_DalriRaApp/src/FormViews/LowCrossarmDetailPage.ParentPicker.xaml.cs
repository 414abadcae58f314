/*
 * Records a chosen parent id on the low crossarm, lets the view model react, then shows the
 * matching parent picker label.
 */
using System.Linq;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DalriRa.App.ViewModels;

namespace DalriRa.App.FormViews
{
    public partial class LowCrossarmDetailPage : SurveyBaseContentPage
    {
        public async Task SetIdAsync(string id)
        {
            viewModel.pageModel.LowCrossarm.Parent = id;
            viewModel.ParentIdChanged();
            // ParentValue becomes null when the picker list is absent or no entry's Key equals the
            // stored id.
            viewModel.pageModel.ParentValue = viewModel.pageModel?.ParentPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.LowCrossarm.Parent)?.Value;

        }
    }
}
