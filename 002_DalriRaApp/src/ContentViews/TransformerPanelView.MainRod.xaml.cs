/*
 * Applies a newly chosen main rod to the transformer panel. It stores the rod's id and code,
 * clears the side rod if it is the same rod, and rebuilds the side-rod picker without the main
 * rod. It then recalculates the distance. Nothing changes when the page model or transformer
 * detail is null.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;
using DalriRa.App.Constant;
using DalriRa.App.Utils;
using DalriRa.App.Models;
using System.Linq;
using DalriRa.App.CommonUtils;
using DalriRa.App.Log;
using DalriRa.App.Config;
using Xamarin.Essentials;
using DalriRa.App.UIControlViews;

namespace DalriRa.App.ContentViews
{
    public partial class TransformerPanelView : PointOverview
    {
        private async Task UpdateMainSourceValue(string id)
        {
            if (viewModel.pageModel?.transformerDetail != null)
            {
                viewModel.pageModel.transformerDetail.MainRodId = id;

                // A rod cannot be both main and side, so a clash resets the side rod to "无" with
                // id "0" and clears the distance.
                if (viewModel.pageModel.transformerDetail.SubRodId == id)
                {
                    viewModel.pageModel.transformerDetail.Distance = string.Empty;
                    viewModel.pageModel.transformerDetail.SubRodCode = "无";
                    viewModel.pageModel.SideTowerValue = "无";
                    viewModel.pageModel.transformerDetail.SubRodId = "0";
                }
                viewModel.pageModel.transformerDetail.MainRodCode = viewModel.pageModel.MainTowerIdPicker?.FirstOrDefault(s => s.Key == id)?.Value;

                // The list is filtered from the full SideTowerSource rather than the current
                // picker, so a rod excluded earlier as main becomes selectable again.
                viewModel.pageModel.SideTowerIdPicker = viewModel.pageModel.SideTowerSource.FindAll(item => item.Key != id);
                viewModel.pageModel.MainTowerValue = viewModel.pageModel?.MainTowerIdPicker?.FirstOrDefault(s => s.Key == id)?.Value;
                UpdateDistance();
            }
        }
    }
}
