using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.ViewModels;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.FormViews
{
    /// <summary>
    /// HouseDetail
    /// </summary>
    public partial class HouseDetailPage : SurveyBaseContentPage
    {
        // Linkage
        async Task onPickerChanged(string id)
        {
            // 设置选中值Key
            viewModel.pageModel.House.Parent = id;
            // 发出listener
            viewModel.ParentIdChanged();
            // 更新显示
            viewModel.pageModel.ParentValue = viewModel.pageModel.ParentPicker?.FirstOrDefault(x => x.Key == viewModel.pageModel.House.Parent)?.Value;
        }
    }
}
