/*
 * Page whose content gets a new ExceptionReportViewModel each time it appears; tapping a list item
 * opens a ReportProjectPage from BeanFactory, carrying that item's file path.
 */
using System;
using DalriRa.App.Models;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
namespace DalriRa.App.FormViews
{
    public partial class ExceptionReportPage : BaseContentPage
    {
        public ExceptionReportPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Because a new view model is built on every appearance, state from an earlier visit
            // is not kept.
            this.Content.BindingContext = new ExceptionReportViewModel();
        }

        private void FileTapped_Handle(Object sender, ItemTappedEventArgs e)
        {
            if (e.Item == null)
            {
                return;
            }

            // The cast throws if a tapped item is not a FileCommonModel.
            var filePath = ((FileCommonModel)e.Item).FilePath;

            var reportProjectPage = BeanFactory.Instance().GetBean<ReportProjectPage>(typeof(ReportProjectPage));
            // The path is set before Push, so it is already in place when the page is shown.
            reportProjectPage.filePath = filePath;

            Push(reportProjectPage, true);
        }

    }
}
