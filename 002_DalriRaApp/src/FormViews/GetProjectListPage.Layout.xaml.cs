/*
 * Builds the project-list page in code and fills its grouped list from the database.
 * InitializeComponent assembles a header, a search bar, the list with an empty-data tip, and a
 * bottom confirm button, all bound to the page's binding context. GetProjectListData then reads
 * projects page by page and appends each page to ProjectViewModel.LSource.
 */
using DalriRa.App.DAL;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.FormViews
{
    public partial class GetProjectListPage : BaseContentPage
    {
        /// <summary>
        /// Zero-based index of the next page to read; GetProjectListData advances it and never
        /// resets it.
        /// </summary>
        int page_num = 0;

        /// <summary>
        /// Rows per read; a read that returns exactly this many triggers another read.
        /// </summary>
        int page_size = 50;

        private RelativeLayout GetProjectListPagePromptBox;

        private StackLayout getProjectHeightUtils;

        /// <summary>
        /// Its height is bound to the outer layout's Height, so getProjectHeightUtils grows with
        /// the page and the bottom button can sit at that height minus 50.
        /// </summary>
        private StackLayout changebleHeight;

        private StackLayout getProjectListPageMinimumHeight;

        private Label lbl_Title;

        private SearchBar searchBar;

        private RelativeLayout dataGridView;

        private ListView lv_Project;

        private RelativeLayout DataNullView;

        private Button btn_SubmitOrComfirm;

        private CompositeSelectorLayout compositeSelectorLayout;

        #region 界面布局

        /// <summary>
        ///     创建页面布局
        /// </summary>
        private void InitializeComponent()
        {
            Resources = new ResourceDictionary();
            Resources.Add("oppositeBoolConvert", new OppositeBoolConvert());

            GetProjectListPagePromptBox = new RelativeLayout();

            //用于获取页面高度的辅助布局
            changebleHeight = new StackLayout { WidthRequest = 100 };
            changebleHeight.BindingContext = GetProjectListPagePromptBox;
            changebleHeight.SetBinding(VisualElement.HeightRequestProperty, "Height");
            getProjectListPageMinimumHeight = new StackLayout { WidthRequest = 100 };
            getProjectHeightUtils = new StackLayout { Orientation = StackOrientation.Horizontal };
            getProjectHeightUtils.Children.Add(changebleHeight);
            getProjectHeightUtils.Children.Add(getProjectListPageMinimumHeight);
            AddChild(GetProjectListPagePromptBox, getProjectHeightUtils);

            var mainGrid = new Grid
            {
                BackgroundColor = Color.FromRgb(230, 230, 230),
                RowSpacing = 0,
                ColumnSpacing = 0
            };
            RelativeLayout.SetXConstraint(mainGrid, Constraint.Constant(0));
            RelativeLayout.SetYConstraint(mainGrid, Constraint.Constant(0));
            RelativeLayout.SetWidthConstraint(mainGrid, Constraint.RelativeToParent(parent => parent.Width));
            RelativeLayout.SetHeightConstraint(mainGrid, Constraint.RelativeToParent(parent => parent.Height));
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50) });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50) });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(45) });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50) });

            //标题栏
            var headerLayout = new RelativeLayout { BackgroundColor = (Color)FindResource("baseColor") };
            Grid.SetRow(headerLayout, 0);
            RelativeLayout.SetXConstraint(headerLayout, Constraint.Constant(0));
            RelativeLayout.SetYConstraint(headerLayout, Constraint.Constant(0));
            RelativeLayout.SetWidthConstraint(headerLayout, Constraint.RelativeToParent(parent => parent.Width));
            RelativeLayout.SetHeightConstraint(headerLayout, Constraint.RelativeToParent(parent => parent.Height));

            var backImage = new Image
            {
                Source = (ImageSource)((IMarkupExtension)new ImageResourceExtension { Source = "BrataLix.Images.back.png" }).ProvideValue(null),
                WidthRequest = 20,
                HeightRequest = 20
            };
            RelativeLayout.SetXConstraint(backImage, Constraint.Constant(13));
            RelativeLayout.SetYConstraint(backImage, Constraint.RelativeToParent(parent => parent.Height * 0.5 - 10));
            var backTap = new TapGestureRecognizer();
            backTap.Tapped += HeadBackHandle;
            backImage.GestureRecognizers.Add(backTap);
            AddChild(headerLayout, backImage);

            var titleLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Center,
                Spacing = 0,
                HeightRequest = 22
            };
            RelativeLayout.SetXConstraint(titleLayout, Constraint.Constant(60));
            RelativeLayout.SetYConstraint(titleLayout, Constraint.RelativeToParent(parent => parent.Height * 0.5 - 10));
            RelativeLayout.SetWidthConstraint(titleLayout, Constraint.RelativeToParent(parent => parent.Width - 120));
            lbl_Title = new Label
            {
                Text = "获取列表",
                FontSize = (double)FindResource("bigFontSize"),
                HorizontalTextAlignment = TextAlignment.Center,
                TextColor = Color.White,
                VerticalTextAlignment = TextAlignment.Center,
                FontAttributes = FontAttributes.Bold
            };
            titleLayout.Children.Add(lbl_Title);
            AddChild(headerLayout, titleLayout);
            mainGrid.Children.Add(headerLayout);

            //搜索栏
            var searchLayout = new RelativeLayout();
            Grid.SetRow(searchLayout, 1);
            RelativeLayout.SetWidthConstraint(searchLayout, Constraint.RelativeToParent(parent => parent.Width));
            RelativeLayout.SetHeightConstraint(searchLayout, Constraint.RelativeToParent(parent => parent.Height));

            var searchBackground = new Button
            {
                HeightRequest = 40,
                Margin = new Thickness(0, 5),
                BorderRadius = 5,
                IsEnabled = false,
                BorderWidth = 2,
                BackgroundColor = Color.White,
                BorderColor = Color.White
            };
            RelativeLayout.SetWidthConstraint(searchBackground, Constraint.RelativeToParent(parent => parent.Width - 10));
            RelativeLayout.SetXConstraint(searchBackground, Constraint.Constant(5));
            AddChild(searchLayout, searchBackground);

            searchBar = new SearchBar
            {
                BackgroundColor = (Color)FindResource("transparentColor"),
                HeightRequest = 40,
                Margin = new Thickness(0, 5),
                Placeholder = "搜索工程或台区",
                PlaceholderColor = Color.FromRgb(128, 137, 123),
                TextColor = Color.FromRgb(128, 137, 123),
                HorizontalTextAlignment = TextAlignment.Center
            };
            searchBar.SetBinding(SearchBar.SearchCommandProperty, "SearchDataCommand");
            searchBar.SearchCommandParameter = searchBar;
            searchBar.SetBinding(SearchBar.TextProperty, "FilterText");
            searchBar.TextChanged += SearchBar_TextChanged;
            searchBar.CancelButtonColor = (Color)FindResource("textBaseColor");
            RelativeLayout.SetWidthConstraint(searchBar, Constraint.RelativeToParent(parent => parent.Width));
            RelativeLayout.SetXConstraint(searchBar, Constraint.Constant(0));
            AddChild(searchLayout, searchBar);
            mainGrid.Children.Add(searchLayout);

            var spaceLayout = new RelativeLayout();
            Grid.SetRow(spaceLayout, 2);
            RelativeLayout.SetWidthConstraint(spaceLayout, Constraint.RelativeToParent(parent => parent.Width));
            RelativeLayout.SetHeightConstraint(spaceLayout, Constraint.RelativeToParent(parent => parent.Height));
            mainGrid.Children.Add(spaceLayout);

            //工程列表
            var contentLayout = new StackLayout { BackgroundColor = Color.FromRgb(243, 243, 243) };
            Grid.SetRow(contentLayout, 3);
            RelativeLayout.SetWidthConstraint(contentLayout, Constraint.RelativeToParent(parent => parent.Width));
            RelativeLayout.SetYConstraint(contentLayout, Constraint.RelativeToParent(parent => parent.Height - 10));
            RelativeLayout.SetHeightConstraint(contentLayout, Constraint.RelativeToParent(parent => parent.Height));

            dataGridView = new RelativeLayout { BackgroundColor = Color.White };
            RelativeLayout.SetWidthConstraint(dataGridView, Constraint.RelativeToParent(parent => parent.Width));
            RelativeLayout.SetHeightConstraint(dataGridView, Constraint.RelativeToParent(parent => parent.Height));

            lv_Project = new ListView(ListViewCachingStrategy.RecycleElement)
            {
                BackgroundColor = Color.White,
                SeparatorVisibility = SeparatorVisibility.None,
                IsGroupingEnabled = true,
                HasUnevenRows = true,
                SeparatorColor = Color.FromRgb(221, 221, 221),
                GroupDisplayBinding = new Binding("UpperProjectId"),
                IsPullToRefreshEnabled = false
            };
            lv_Project.ItemAppearing += Lv_Project_ItemAppearing;
            RelativeLayout.SetHeightConstraint(lv_Project, Constraint.RelativeToParent(parent => parent.Height));
            lv_Project.GroupHeaderTemplate = new DataTemplate(CreateGroupHeaderCell);
            lv_Project.ItemTemplate = new DataTemplate(CreateProjectCell);
            AddChild(dataGridView, lv_Project);
            contentLayout.Children.Add(dataGridView);

            //无数据提示
            DataNullView = new RelativeLayout { HeightRequest = 50 };
            DataNullView.SetBinding(VisualElement.IsVisibleProperty, "IsShowNullView");
            RelativeLayout.SetWidthConstraint(DataNullView, Constraint.RelativeToParent(parent => parent.Width));
            RelativeLayout.SetYConstraint(DataNullView, Constraint.RelativeToView(dataGridView, (parent, view) => view.Y + 100));

            var nullTipLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Center,
                Spacing = 0,
                HeightRequest = 22
            };
            RelativeLayout.SetWidthConstraint(nullTipLayout, Constraint.RelativeToParent(parent => parent.Width));
            var nullTipLabel = new Label
            {
                Text = "暂无数据",
                TextColor = Color.FromRgb(128, 137, 123),
                FontSize = (double)FindResource("bigFontSize"),
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            nullTipLayout.Children.Add(nullTipLabel);
            AddChild(DataNullView, nullTipLayout);
            contentLayout.Children.Add(DataNullView);
            mainGrid.Children.Add(contentLayout);
            AddChild(GetProjectListPagePromptBox, mainGrid);

            //底部确定按钮
            var bottomLayout = new RelativeLayout();
            RelativeLayout.SetYConstraint(bottomLayout, Constraint.RelativeToView(getProjectHeightUtils, (parent, view) => view.Height - 50));
            btn_SubmitOrComfirm = new Button
            {
                Text = "确定",
                TextColor = Color.White,
                BackgroundColor = (Color)FindResource("baseColor"),
                BorderRadius = 0
            };
            btn_SubmitOrComfirm.SetBinding(Button.CommandProperty, "SaveDataCommand");
            btn_SubmitOrComfirm.HeightRequest = (double)FindResource("buttomMenuHeight");
            RelativeLayout.SetWidthConstraint(btn_SubmitOrComfirm, Constraint.RelativeToParent(parent => parent.Width));
            AddChild(bottomLayout, btn_SubmitOrComfirm);
            AddChild(GetProjectListPagePromptBox, bottomLayout);

            compositeSelectorLayout = new CompositeSelectorLayout();
            RelativeLayout.SetXConstraint(compositeSelectorLayout, Constraint.Constant(0));
            RelativeLayout.SetYConstraint(compositeSelectorLayout, Constraint.Constant(100));
            RelativeLayout.SetWidthConstraint(compositeSelectorLayout, Constraint.RelativeToParent(parent => parent.Width));
            AddChild(GetProjectListPagePromptBox, compositeSelectorLayout);

            Content = GetProjectListPagePromptBox;
        }

        /// <summary>
        ///     查找页面或应用中的资源
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out object value))
            {
                // Page resources take precedence over application-wide resources with the same
                // key.
                return value;
            }
            return Application.Current.Resources[key];
        }

        private static void AddChild(RelativeLayout layout, View view)
        {
            // Uses the plain collection Add, so position comes only from constraints attached
            // beforehand.
            ICollection<View> children = layout.Children;
            children.Add(view);
        }

        private object CreateGroupHeaderCell() => CreateUpperProjectTemplate().CreateContent();

        private object CreateProjectCell() => new RowTemplate { root = this }.LoadDataTemplate();

        #endregion

        #region 公共方法

        /// <summary>
        ///     获取工程列表数据
        /// </summary>
        private void GetProjectListData()
        {
            LogHelper.Info("页面加载：获取工程操作！工程数量为：" + page_num * page_size);
            List<ProjectModel> tList;//创建个存储工程数据的列表，用于加载时的工程表展示
            tList = ProjectDao.getProjectData(page_num, page_size);//每次从数据库中取的工程数据,从limit开始,条数为50条
            // Rows read so far, including this page.
            int num = (page_num * page_size) + tList.Count;
            if (num == 0)
            {
                lbl_Title.Text = "获取列表";
            }
            else
            {
                if (page_num == 0)
                {
                    lbl_Title.Text = "共" + tList.Count + "条";
                }
                else
                {
                    lbl_Title.Text = "共" + num + "条";
                }
            }
            LogHelper.Info("数据库工程数据量为：" + tList.Count);
            if (num == 0)
            {
                DataNullView.IsVisible = true;
            }
            else
            {
                // Recurses until a short page arrives. For example, 120 rows gives reads of 50, 50
                // and 20, and the title ends as 共120条. With exactly 100 rows, the third read is
                // empty and adds no group.
                if (tList.Count == page_size)
                {
                    ProjectViewModel.LSource.Add(new ProjectGrouping(tList, ""));
                    page_num += 1;
                    GetProjectListData();
                }
                else if (0 < tList.Count && tList.Count < page_size)
                {
                    ProjectViewModel.LSource.Add(new ProjectGrouping(tList, ""));
                }
            }
        }

        #endregion
    }
}
