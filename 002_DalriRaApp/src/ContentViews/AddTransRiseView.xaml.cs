/*
 * Lets the user pick a main tower and a side tower from picker lists held on the shared map view
 * model, and shows the distance between them. Tapping either label opens CustomPicker on the
 * current selection, and the picker calls back UpdateMainSourceVaule or UpdateSideSourceVaule with
 * the chosen key. Choosing a main tower rebuilds the side list from the business layer without
 * that tower, and resets the side choice if it dropped out. Both callbacks end by recomputing the
 * distance text.
 */
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.ViewModels;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.ContentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddTransRiseView : ContentView
    {
        /// <summary>
        /// Same object as BindingContext, so the handlers read and write the model the XAML binds
        /// to.
        /// </summary>
        private BaiduMapViewModel viewModel;

        private readonly ITransformerBLL _transformerBll = TransformerBLL.GetInstance();

        public AddTransRiseView(BaiduMapViewModel mapPageModel)
        {
            InitializeComponent();
            this.BindingContext = mapPageModel;
            viewModel = mapPageModel;
            InitMainSourceTapped();
            InitSideSourceTapped();
        }

        private void InitMainSourceTapped()
        {
            TapGestureRecognizer mainSelectedLabelTapped = new TapGestureRecognizer();
            mainSelectedLabelTapped.Tapped += (sender, e) =>
            {
                // Display value of the current main choice, so the picker opens on it; null when
                // nothing is chosen or the source is null.
                string haveSectdValue = viewModel.mapPageModel.ZGPickerSource?.FirstOrDefault(x => x.Key == viewModel.mapPageModel.AddTransMainRod)?.Value;
                CustomPicker.GetInstance().InitCustomPicker(viewModel.bMapPage.parentView, viewModel.mapPageModel.ZGPickerSource, UpdateMainSourceVaule, haveSectdValue);
            };
            AddTransMainRodSelectdLabel.GestureRecognizers.Add(mainSelectedLabelTapped);
        }
        /// <summary>
        /// Picker callback; marked async but awaits nothing, so it completes synchronously.
        /// </summary>
        public async Task UpdateMainSourceVaule(string id)
        {
            viewModel.mapPageModel.AddTransMainRod = id;
            viewModel.mapPageModel.AddTransMainRodVaule = viewModel.mapPageModel.ZGPickerSource?.FirstOrDefault(X => X.Key == id)?.Value;
            if (viewModel.mapPageModel.ZGPickerSource != null)
            {
                // Reform survey mode is passed to the business layer as 1 or 0.
                var reformFlag = viewModel.mapPageModel.IsReformSurveyMode ? 1 : 0;
                var SideRodIdSource = _transformerBll.InitEnableSideTowerPickerSource(viewModel.bMapPage.ZoneInfoParamIn.SurveyId, reformFlag);
                // Removes the main tower from the side list, so the same key can't be picked
                // twice; choosing main "T3" drops "T3" from the side choices.
                viewModel.mapPageModel.FGPickerSource = SideRodIdSource.FindAll(f => f.Key != viewModel.mapPageModel.AddTransMainRod);
                viewModel.mapPageModel.AddTransSideRodVaule = viewModel.mapPageModel.FGPickerSource?.FirstOrDefault(X => X.Key == viewModel.mapPageModel.AddTransSideRod)?.Value;
                // A side choice missing from the rebuilt list (for example one just taken as main)
                // is cleared and its label set to the placeholder.
                if (viewModel.mapPageModel.AddTransSideRodVaule == null)
                {
                    viewModel.mapPageModel.AddTransSideRod = null;
                    viewModel.mapPageModel.AddTransSideRodVaule = "请选择";
                }
                // Only reached when ZGPickerSource is non-null; otherwise the distance text is
                // left as it was.
                UpadteDJText();
            }
        }
        private void InitSideSourceTapped()
        {
            TapGestureRecognizer sideSelectedLabelTapped = new TapGestureRecognizer();
            sideSelectedLabelTapped.Tapped += (sender, e) =>
            {
                string haveSectdValue = viewModel.mapPageModel.FGPickerSource?.FirstOrDefault(x => x.Key == viewModel.mapPageModel.AddTransSideRod)?.Value;
                CustomPicker.GetInstance().InitCustomPicker(viewModel.bMapPage.parentView, viewModel.mapPageModel.FGPickerSource, UpdateSideSourceVaule, haveSectdValue);
            };
            AddTransSideRodSelectdLabel.GestureRecognizers.Add(sideSelectedLabelTapped);
        }

        public async Task UpdateSideSourceVaule(string id)
        {
            viewModel.mapPageModel.AddTransSideRod = id;
            viewModel.mapPageModel.AddTransSideRodVaule = viewModel.mapPageModel.FGPickerSource?.FirstOrDefault(X => X.Key == id)?.Value;
            UpadteDJText();
        }

        private void UpadteDJText()
        {
            // Needs both keys, a side key other than "0", and two different towers; failing any of
            // these clears the text.
            if (viewModel.mapPageModel.AddTransMainRod != null && viewModel.mapPageModel.AddTransSideRod != null && viewModel.mapPageModel.AddTransSideRod != "0" && viewModel.mapPageModel.AddTransMainRod != viewModel.mapPageModel.AddTransSideRod)
            {
                PullDownListEntity mainTower = DynamicModelUtils.GetDynamicModelByProperty(viewModel.mapPageModel.ZGPickerSource, viewModel.mapPageModel.AddTransMainRod, "Key");
                PullDownListEntity sideTower = DynamicModelUtils.GetDynamicModelByProperty(viewModel.mapPageModel.FGPickerSource, viewModel.mapPageModel.AddTransSideRod, "Key");
                // If either entry's Value is "无", LabelDJText keeps its previous value rather than
                // being cleared.
                if (mainTower.Value != "无" && sideTower.Value != "无")
                {
                    // Distance between the two entries' EndLatLng positions, shown using default
                    // ToString formatting.
                    viewModel.mapPageModel.LabelDJText = CoordinateUtils.CalCoodinateDistance(mainTower.EndLatLng, sideTower.EndLatLng).ToString();
                }
            }
            else
            {
                viewModel.mapPageModel.LabelDJText = "";
            }
        }
    }
}
