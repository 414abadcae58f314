/*
 * Shows a XAML-defined view bound to the given BaiduMapViewModel, and keeps that view model and
 * its MapPageModel in public fields.
 */
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.ContentViews
{
    public partial class EditTransformerRiseView : ContentView
    {
        public MapPageModel mapPageModel;
        public BaiduMapViewModel baiduMapViewModel;
        public EditTransformerRiseView(BaiduMapViewModel baiduMapViewModel)
        {
            InitializeComponent();
            // Content exists only after InitializeComponent, and binding it rather than this view
            // leaves the view's own BindingContext unchanged.
            Content.BindingContext = baiduMapViewModel;
            this.mapPageModel = baiduMapViewModel.mapPageModel;
            this.baiduMapViewModel = baiduMapViewModel;
        }
    }
}
