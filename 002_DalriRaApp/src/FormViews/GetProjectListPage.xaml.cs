/*
 * A Xamarin.Forms page that lists projects in one of three modes chosen by the IsSubmit string:
 * fetching a paged list from the web, or sharing a project or an attachment from local data. Each
 * time the page appears it gets the view model from GetProjectListViewModel.Instance, binds it,
 * and sets the title. It also wires the search bar, the filter callback and the composite
 * selector. On disappearing it unhooks the search handler and clears the text. Filter changes
 * trigger a local search or, in fetch mode, a paged web search restarted at page 1.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DalriRa.App.ViewModels;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.Utils;
using SelectionChangedEventArgs = DalriRa.App.UIControlViews.SelectionChangedEventArgs;

namespace DalriRa.App.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GetProjectListPage : BaseContentPage
    {
        GetProjectListViewModel viewModel;

        public ListView projectListView;

        /// <summary>
        /// Set before the search text is cleared in OnDisappearing, so OnFilterChanged does nothing
        /// while the page is leaving.
        /// </summary>
        private Boolean isDisappearing = false;

        /// <summary>
        /// Mode string that OnAppearing reads, so it must be set before the page appears; any value
        /// other than the two checked in InitPage gets the attachment title.
        /// </summary>
        public string IsSubmit = "getProjectPage";

        public GetProjectListPage()
        {
            InitializeComponent();
            projectListView = lv_Project;
            // Keeps the page body at least the content height minus 50.
            getProjectListPageMinimumHeight.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 50;
        }

        protected override void OnAppearing()
        {
            isDisappearing = false;
            viewModel = GetProjectListViewModel.Instance(IsSubmit, GetProjectListPagePromptBox);
            Content.BindingContext = viewModel;

            InitPage();
        }

        protected override void OnDisappearing()
        {
            isDisappearing = true;
            // Removed here because InitPage subscribes again on every appearance.
            searchBar.TextChanged -= SearchBar_TextChanged;
            searchBar.Text = string.Empty;
        }

        /// <summary>
        /// 初始化页面
        /// </summary>
        private void InitPage()
        {
            if (IsSubmit == "getProjectPage")
            {
                lbl_Title.Text = "获取列表";
            }
            else if (IsSubmit == "submitProjectPage")
            {
                lbl_Title.Text = "分享工程";
            }
            else
            {
                lbl_Title.Text = "分享附件";
            }
            lv_Project.ItemsSource = viewModel.projectInfoList;

            //过滤
            viewModel.FilterChanged = OnFilterChanged;
            searchBar.TextChanged += SearchBar_TextChanged;

            compositeSelectorLayout.ItemSource = viewModel.CompositeItemSource;
            compositeSelectorLayout.SelectionChangedEventHandler += SelectItemChange;
        }

        void Lv_Project_ItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            //获取工程时分页显示
            if (IsSubmit == "getProjectPage")
            {
                if (viewModel.IsSearch) return;
                if (!(e.Item is ProjectInfoDetail lastItems)) return;

                // Loads the next page only when the last item appears and the list length is a
                // multiple of 5. With 10 items, index 9 gives (9+1)%5 == 0, so page 3 is
                // requested. With 7 items no request is made, since the last page came back short.
                if (viewModel.projectInfoList.Last() == lastItems && (viewModel.projectInfoList.IndexOf(lastItems) + 1) % 5 == 0)
                {
                    viewModel.pageIndex++;
                    viewModel.DownRefreshItems();
                }
            }

        }

        void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (e.NewTextValue == null || e.NewTextValue.Equals(string.Empty))
            {
                // In fetch mode, clearing the search empties the list before FilterText is reset.
                if (IsSubmit == "getProjectPage" && viewModel.projectInfoList.Any())
                {
                    viewModel.projectInfoList.Clear();
                }
                viewModel.FilterText = string.Empty;
            }
        }
        void OnFilterChanged()
        {
            if (isDisappearing) return;
            lv_Project.BeginRefresh();
            if (IsSubmit == "submitProjectPage" || IsSubmit == "submitAttachPage")
            {
                viewModel.SearchLocalProjectData();
            }
            else
            {
                // Restarts at page 1, and IsSearch stops Lv_Project_ItemAppearing from paging
                // during a search.
                viewModel.pageIndex = 1;
                viewModel.IsSearch = true;
                viewModel.SearchWebProjectData();
            }
            lv_Project.EndRefresh();
        }

        private void HeadBackHandle(object sender, EventArgs e)
        {
            viewModel.IsShowNullView = false;
            this.Pop(true);
        }
        private void Checked(object sender, EventArgs e)
        {
            var gridSender = sender as Grid;
            // Expects the tapped grid's first child to be the Image whose ClassId identifies the
            // node.
            var sbnodeSender = gridSender.Children[0] as Image;
            if (sbnodeSender != null)
            {
                viewModel.ChildrenHeader_Toggled(sbnodeSender.ClassId, "ChildrenClick");
            }
        }
        private void GroupChecked(object sender, EventArgs e)
        {
            var gridSender = sender as Grid;
            var sbnodeSender = gridSender.Children[0] as Image;
            if (sbnodeSender != null)
            {
                // Same lookup as Checked, but tells the view model a group header was tapped.
                viewModel.ChildrenHeader_Toggled(sbnodeSender.ClassId, "GroupClick");
            }

        }
        private void SelectItemChange(object sender, SelectionChangedEventArgs args)
        {
            var selector = sender as CompositeSelectorLayout;
            // Passes the selector's current selection to the view model.
            viewModel.CompositeSelectItems = selector.SelectedItem;
        }
    }
}
