/*
 * A page whose view model is built from pageModel when data loads and cleared when the page
 * disappears, so each later load rebuilds it.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DalriRa.App.ViewModels;
using DalriRa.App.Models;

namespace DalriRa.App.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BatchSetLoopsPage : SurveyBaseContentPage
    {
        public BatchSetLoopViewModel viewModel;
        /// <summary>
        /// Set this before LoadData runs, because it is passed to the view model's constructor.
        /// </summary>
        public BatchSetLoopsModel pageModel;

        public BatchSetLoopsPage()
        {
            InitializeComponent();
            this.InitEvent();
        }

        public override void PageDisappearing(Object sender, EventArgs e)
        {
            // Clearing it makes the next LoadData build a fresh view model.
            viewModel = null;
        }

        public override void LoadData(Object sender, EventArgs e)
        {
            // Repeated loads while the page is showing keep the existing view model and binding.
            if (viewModel == null)
            {
                viewModel = new BatchSetLoopViewModel(pageModel);
                this.Content.BindingContext = viewModel;
            }
        }
    }
}
