/*
 * Wires the controls of the transformer panel to a TransformerDetailViewModel in code rather than
 * in XAML. The constructor builds the visual tree and then calls Init, which takes the view model
 * from BindingContext and binds each control. Tower selectors use path bindings from the view
 * model. The pull-downs, the record button and the photo controls bind straight to the pageModel
 * or transformerDetail objects present at that moment. Most editable controls also take
 * pageModel.IsEnable as their enabled state.
 */
using DalriRa.App.Models;
using DalriRa.App.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.ContentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransformerPanelView : PointOverview
    {
        /// <summary>
        /// Kept after Init so later bindings and handlers can reach the same view model; set only
        /// from BindingContext.
        /// </summary>
        TransformerDetailViewModel viewModel;

        public TransformerPanelView()
        {
            InitializeComponent();
            // InitializeComponent must run first, because Init reaches the named controls it
            // creates.
            Init();
        }

        public void Init()
        {
            NavigationPage.SetHasNavigationBar(this, false);

            // Init needs BindingContext to already hold a TransformerDetailViewModel, since every
            // following step dereferences viewModel.pageModel.
            viewModel = this.BindingContext as TransformerDetailViewModel;

            #region 绑定相关字段

            MainTowerAssetsSelector.BindingContext = viewModel;
            // With the view model as Source, the path is walked again if pageModel or
            // transformerDetail are replaced. TwoWay sends the user's choice back into MainRodId.
            MainTowerAssetsSelector.SetBinding(AssetsSelector.IdProperty, new Binding() { Source = viewModel, Path = "pageModel.transformerDetail.MainRodId", Mode = BindingMode.TwoWay });
            MainTowerAssetsSelector.SetBinding(AssetsSelector.ValueProperty, new Binding() { Source = viewModel, Path = "pageModel.transformerDetail.MainRodCodeLabel", Mode = BindingMode.TwoWay });
            // OneWay, so the selector follows IsEnable but never writes it.
            MainTowerAssetsSelector.SetBinding(AssetsSelector.IsEnableProperty, new Binding() { Source = viewModel, Path = "pageModel.IsEnable" });
            MainTowerValueEntry.BindingContext = viewModel.pageModel;
            // Resolved against pageModel through BindingContext, so edits in the entry write
            // MainTowerValue directly.
            MainTowerValueEntry.SetBinding(Entry.TextProperty, "MainTowerValue", BindingMode.TwoWay);

            SideTowerAssetsSelector.BindingContext = viewModel;
            SideTowerAssetsSelector.SetBinding(AssetsSelector.IdProperty, new Binding() { Source = viewModel, Path = "pageModel.transformerDetail.SubRodId", Mode = BindingMode.TwoWay });
            SideTowerAssetsSelector.SetBinding(AssetsSelector.ValueProperty, new Binding() { Source = viewModel, Path = "pageModel.transformerDetail.SubRodCodeLabel", Mode = BindingMode.TwoWay });
            SideTowerAssetsSelector.SetBinding(AssetsSelector.IsEnableProperty, new Binding() { Source = viewModel, Path = "pageModel.IsEnable" });
            SideTowerValueEntry.BindingContext = viewModel.pageModel;
            SideTowerValueEntry.SetBinding(Entry.TextProperty, "SideTowerValue", BindingMode.TwoWay);

            TransCapacityPullDownView.BindingContext = viewModel;
            // Source is the transformerDetail instance present during Init. If
            // pageModel.transformerDetail is later set to a new object, this binding keeps reading
            // the old one.
            TransCapacityPullDownView.SetBinding(PullDownView.AutoCompleteDataSourceProperty, new Binding { Source = viewModel.pageModel.transformerDetail, Path = "TransCapacityLabel" });
            TransCapacityPullDownView.SetBinding(PullDownView.SelectValueProperty, new Binding { Source = viewModel.pageModel.transformerDetail, Path = "TransCapacity" });
            TransCapacityPullDownView.SetBinding(PullDownView.IsEnableProperty, new Binding { Source = viewModel.pageModel, Path = "IsEnable" });
            DistributionTransformerDistancePullDownView.BindingContext = viewModel;
            // Only the data source and enabled state are bound here. No selected value comes back
            // from this pull-down.
            DistributionTransformerDistancePullDownView.SetBinding(PullDownView.AutoCompleteDataSourceProperty, new Binding { Source = viewModel.pageModel.transformerDetail, Path = "Distance" });
            DistributionTransformerDistancePullDownView.SetBinding(PullDownView.IsEnableProperty, new Binding { Source = viewModel.pageModel, Path = "IsEnable" });

            PhotoRecordButton.BindingContext = viewModel;
            PhotoRecordButton.SetBinding(CheckButton.SecondTextProperty, new Binding { Source = viewModel.pageModel.transformerDetail, Path = "RecorderTimeSpan" });
            // The checked state follows whether a recording path is present, as mapped by the
            // converter.
            PhotoRecordButton.SetBinding(CheckButton.IsCheckedProperty, new Binding { Source = viewModel.pageModel.transformerDetail, Path = "RecorderFilePath", Converter = new EntityToBoolCoverter() });
            PhotoRecordButton.SetBinding(CheckButton.IsEnableProperty, new Binding { Source = viewModel.pageModel, Path = "IsEnable" });

            PicturePreViewControl.BindingContext = viewModel.pageModel.transformerDetail;
            PicturePreViewControl.SetBinding(PicturePreViewControl.PicturePreViewSourceProperty, "PhotoList");
            AddPictureView.BindingContext = viewModel;
            // Resolved against the view model as BindingContext, so tapping the add view runs
            // AddPicFromNetworkCommand.
            AddPictureView.SetBinding(AddPictureView.CommandProperty, "AddPicFromNetworkCommand");

            SixMarkPhotoBuilder.BindingContext = viewModel;
            // The path starts at the view model, so a replaced pageModel is followed.
            SixMarkPhotoBuilder.SetBinding(SixPhotoMarkBoxView.PhotoMarkOptionsSourceProperty, "pageModel.WaterMarkSource");
            StartPhotoBuilder.BindingContext = viewModel.pageModel.transformerDetail;
            // Bound to transformerDetail through BindingContext, with the default mode of
            // CheckButton's property.
            StartPhotoBuilder.SetBinding(CheckButton.IsCheckedProperty, "IsStartPicChoose");
            StartPhotoBuilder.SetBinding(CheckButton.IsEnableProperty, new Binding { Source = viewModel.pageModel, Path = "IsEnable" });

            #endregion
        }
    }
}
