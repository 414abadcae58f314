/*
 * Lets the user choose a transformer record's main and side rods through the shared CustomPicker
 * popup. Each tap handler opens the picker with its current options and the display text of the
 * stored id. The chosen key comes back through an update callback, which stores the id, refreshes
 * the shown text and calls UpdateDistance. Choosing a main rod also narrows the side-rod options,
 * so the two rods can't match.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DalriRa.App.FormViews;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.FormViews
{
    public partial class TransformerDetailPage : SurveyBaseContentPage
    {
        private void MainTowerIdTap_Clicked(object sender, EventArgs e)
        {
            // Gets the display text of the stored MainRodId so the picker can preselect it; this
            // is null when no option matches.
            var val = viewModel.pageModel?.MainTowerIdPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.transformerDetail.MainRodId)?.Value;
            CustomPicker.GetInstance().InitCustomPicker(TransformerDetailPageView,
                viewModel.pageModel.MainTowerIdPicker,
                UpdateMainTowerValue,
                val);
        }

        private async Task UpdateMainTowerValue(string id)
        {
            viewModel.pageModel.transformerDetail.MainRodId = id;

            //更新副杆信息
            if (viewModel.pageModel.transformerDetail?.SubRodId == id)
            {
                // The new main rod was the current side rod, so the side rod goes back to its
                // placeholder values and the distance is cleared, keeping main and side distinct.
                viewModel.pageModel.transformerDetail.Distance = string.Empty;
                viewModel.pageModel.transformerDetail.SubRodCode = "无";
                viewModel.pageModel.SideTowerValue = "无";
                viewModel.pageModel.transformerDetail.SubRodId = "0";
            };

            viewModel.pageModel.transformerDetail.MainRodCode = viewModel.pageModel.MainTowerIdPicker?.FirstOrDefault(X => X.Key == id)?.Value;

            // Rebuilds the side options from the full SideTowerSource minus the new main id; for
            // example, keys 1, 2 and 3 with main 2 leave 1 and 3.
            viewModel.pageModel.SideTowerIdPicker = viewModel.pageModel.SideTowerSource.FindAll(x => x.Key != id);
            viewModel.pageModel.MainTowerValue = viewModel.pageModel?.MainTowerIdPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.transformerDetail.MainRodId)?.Value;
            UpdateDistance();
        }

        private void SideTowerIdTap_Clicked(object sender, EventArgs e)
        {
            var val = viewModel.pageModel?.SideTowerIdPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.transformerDetail.SubRodId)?.Value;
            CustomPicker.GetInstance().InitCustomPicker(TransformerDetailPageView,
                viewModel.pageModel.SideTowerIdPicker,
                UpdateSideTowerValue,
                val);
        }

        private async Task UpdateSideTowerValue(string id)
        {
            viewModel.pageModel.transformerDetail.SubRodId = id;
            UpdateDistance();
            viewModel.pageModel.SideTowerValue = viewModel.pageModel.SideTowerIdPicker?.FirstOrDefault(x => x.Key == id)?.Value;
        }

    }
}
