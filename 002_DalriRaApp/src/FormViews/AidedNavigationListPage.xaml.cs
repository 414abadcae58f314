/*
 * Shows a project's aided-navigation records as a stack of item views, rebuilt from a fresh view
 * model each time the page appears. Add appends one view for a record that the view model creates.
 * The delete toggle flips checkbox visibility on every record. The delete action removes checked
 * records after a confirmation and then rebuilds the stack.
 */
using DalriRa.App.CommonUtils;
using DalriRa.App.ViewModels;
using DalriRa.App.FormViews;
using BrataLix.ViewModels.Survey;
using BrataLix.ContentViews;
using System.Linq;
using Xamarin.Forms;
using DalriRa.App.Models;
using System;

namespace DalriRa.App.FormViews {
    public partial class AidedNavigationListPage : BaseContentPage
    {
        public AidedNavigationListViewModel viewModel;

        public AidedNavigationListPage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
        }
        /// <summary>
        /// Must be set before the page appears, because LoadData passes it to a new view model on
        /// every Appearing.
        /// </summary>
        public string projectId { get; set; }
        private void LoadData(object sender, EventArgs e)
        {
            viewModel = new AidedNavigationListViewModel(projectId);
            this.Content.BindingContext = viewModel;


            InitViewDatas();
        }
        public void InitViewDatas()
        {
            int count = listLayout.Children.Count;
            // Removing index 0 count times empties the layout; the count is read first because it
            // shrinks as children are removed.
            for (int i = 0; i < count; i++)
            {
                listLayout.Children.RemoveAt(0);
            }
           
            foreach (var record in viewModel.pageModel.AidedNavigationList)
            {
                var addLayout = new AidedNavigationItem(record);
                this.listLayout.Children.Add(addLayout);
            }
        }
        private void AddHandle(object sender, EventArgs e)
        {
            var item = viewModel.InitNewList();
            var addLayout = new AidedNavigationItem(item);
            this.listLayout.Children.Add(addLayout);
        }

        private void DeleteHandle(object sender, EventArgs e)
        {
            var _isDelete = viewModel.pageModel.IsDeleteUi;
            foreach (var option in viewModel.pageModel.AidedNavigationList)
            {
                // Records take the flag's value from before it is flipped below, so the checkboxes
                // follow the old state.
                option.IsShowCheckBox = _isDelete;
            }
            viewModel.pageModel.IsDeleteUi = !_isDelete;
        }
        private async void DeleteRecordClicked(object sender, EventArgs args)
        {
            var checkedItems = viewModel.pageModel.AidedNavigationList.Where(x => x.IsChecked);
            var checkedCount = checkedItems.Count();
            // With nothing checked, the dialog is skipped and a toast is shown instead.
            if (checkedCount > 0)
            {
                if (!await Application.Current.MainPage.DisplayAlert("警告", "删除后数据将不可恢复，是否删除？", "删除", "取消")) return;
                viewModel.DeleteHandle(checkedItems);
                // Rebuilding drops the views of the deleted records.
                InitViewDatas();
            }
            else
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请先勾选需要删除的数据", false));
            }
        }
    }
}
