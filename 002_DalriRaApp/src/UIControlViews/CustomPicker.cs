/*
 * Shows a modal, searchable list pop-up over a page's RelativeLayout and reports the Key of the
 * chosen entry through an async delegate. One shared instance holds the list, the views, the
 * delegate and a lock, so only one pop-up exists at a time. InitCustomPicker must run first. It
 * builds the search bar and list, wraps them with cancel and confirm buttons in a centred 280×380
 * panel, and adds a full-screen overlay to the parent layout. Typing or searching refilters the
 * values by case-insensitive substring; confirming maps the selected value back to its Key, calls
 * the delegate and closes, while cancelling only closes and releases the lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalriRa.App.ViewModels;
using DalriRa.App.Models;
using DalriRa.App.CommonUtils;
using Xamarin.Forms;
using System.Threading.Tasks;
using DalriRa.App.Utils;
using DalriRa.App.Effects;

namespace DalriRa.App.UIControlViews
{
    /**
     * 自定义下拉列表控件
      */
    public class CustomPicker
    {
        /// <summary>
        /// Every caller works on these same fields, so opening a picker overwrites the list, views
        /// and delegate of the previous one.
        /// </summary>
        private static readonly CustomPicker _instance = new CustomPicker();
        /// <summary>
        /// Receives the Key of the chosen entity, or null when no entity's Value matches the
        /// selected string.
        /// </summary>
        public delegate Task CustomPickerDelegate(String id);
        /// <summary>
        /// Set by InitCustomPicker and invoked once per confirm in SubmitHandle.
        /// </summary>
        private CustomPickerDelegate customPickerDelegate;

        /** *
         * 列表数据
         */
        private List<PullDownListEntity> pullDownListEntityList = new List<PullDownListEntity>();

        /**
         * ListView控件
         */
        private ListView listView;

        /**
         * 搜索框控件
         */
        private SearchBar searchBar;

        /**
         * 加载下拉库的父控件
         */
        private RelativeLayout parentRelativeLayout;

        /**
         * 利用PromptBoxRelativeLayout添加其父控件
         */
        public PromptBoxRelativeLayout promptBoxRelativeLayout;

        /**
         * 锁，避免重复页面弹出
         */
        private bool isLocked = false;

        /// <summary>
        /// Hands out the shared instance whose state all pages share.
        /// </summary>
        public static CustomPicker GetInstance()
        {
            return _instance ?? new CustomPicker();
        }

        /// <summary>
        /// A fresh ListView over the display values is built on every open, with defaultValue as
        /// its initial selection.
        /// </summary>
        private void InitListView(List<String> source, String defaultValue)
        {
            //初始化ListView
            var listView = new ListView
            {
                WidthRequest = 280,
                HeightRequest = 200,
                ItemsSource = source,
                //默认选中项
                SelectedItem = defaultValue
            };
            this.listView = listView;
        }

        /// <summary>
        /// A new SearchBar is built on every open; both its search command and its TextChanged
        /// event end in OnFilterChanged.
        /// </summary>
        private void InitSearchBarView()
        {
            //初始化搜索框
            var searchBarView = new SearchBar
            {
                HeightRequest = 50,
                WidthRequest = 260,
                SearchCommand = new SafeCommand(SearchHandle, true),
                BackgroundColor = Color.Transparent
            };
            searchBar = searchBarView;
            if (Device.RuntimePlatform == Device.iOS)
            {
                searchBar.Effects.Add(Effect.Resolve("DalriRa.App.UIControlViews.SearchBarEffect"));
            }
            // Removing before adding keeps at most one subscription of this handler on the bar.
            searchBar.TextChanged -= SearchBar_TextChanged;
            searchBar.TextChanged += SearchBar_TextChanged;
        }

        public void InitCustomPicker(RelativeLayout relativeLayout, List<PullDownListEntity> pullDownListEntities, CustomPickerDelegate pickerDelegate, String defaultValue)
        {
            // A second open request on the same layout is ignored while a pop-up is showing; a
            // request from another layout (e.g. after the old page was left) closes the old
            // pop-up through PromptBoxCloseHandle, which releases the lock.
            if (isLocked)
            {
                if (relativeLayout == parentRelativeLayout)
                {
                    return;
                }
                // Closing the old pop-up clears isLocked before this open continues.
                PromptBoxCloseHandle(null);
            }
            // Setting the lock before building makes a second call on the same layout return
            // early.
            isLocked = true;
            customPickerDelegate = pickerDelegate;
            // The caller's list reference is kept; SubmitHandle maps values back to Keys through
            // it, and OnFilterChanged rebuilds the full value list from it.
            pullDownListEntityList = pullDownListEntities;
            List<String> source = pullDownListEntityList.Select(x => x.Value).ToList();
            InitListView(source, defaultValue);
            InitSearchBarView();
            //先获取页面的相对布局对象
            parentRelativeLayout = relativeLayout;
            promptBoxRelativeLayout = new PromptBoxRelativeLayout();
            // 提示框的宽度和高度
            promptBoxRelativeLayout.PanelWidth = 280;
            promptBoxRelativeLayout.panelHeight = 380;
            // 定位到中间
            promptBoxRelativeLayout.PanelX = ((int)AppNatureProxy.GetInstance().GetAppScreenWidth() - promptBoxRelativeLayout.PanelWidth) / 2;
            promptBoxRelativeLayout.PanelY = ((int)AppNatureProxy.GetInstance().GetContentHeight() - promptBoxRelativeLayout.panelHeight) / 2;
            // 绘制
            promptBoxRelativeLayout.Panel = new PromptBoxLayout();
            // The panel itself is transparent; the white background comes from the inner
            // StackLayout.
            promptBoxRelativeLayout.Panel.BackgroundColor = Color.FromHex("#00000000");

            promptBoxRelativeLayout.Panel.AddToContext(new StackLayout
            {
                BackgroundColor = Color.White,
                Spacing = 0,
                Children = {
                    searchBar,
                    new BoxView(){
                        Margin = new Thickness(0, 0, 0, 0),
                        HeightRequest = 1,
                        BackgroundColor = Color.FromHex("#F5F5F5")
                    },
                    listView,
                    new BoxView(){
                        Margin = new Thickness(0, 0, 0, 0),
                        HeightRequest = 1,
                        BackgroundColor = Color.FromHex("#F5F5F5")
                    },
                    new StackLayout(){
                        Orientation = StackOrientation.Horizontal,
                        Spacing = 1,
                        Children = {
                             new Button(){
                                // Two buttons of 139.5 plus the row spacing of 1 add up to the 280
                                // panel width.
                                HeightRequest = 50,
                                WidthRequest = 139.5,
                                VerticalOptions  = LayoutOptions.Center,
                                HorizontalOptions  = LayoutOptions.Center,
                                Command = new SafeCommand(PromptBoxCloseHandle, true),
                                Text = "取消",
                                BackgroundColor = Color.FromHex("#20B2AA"),
                                TextColor = Color.FromHex("#FFFFFF"),
                                CornerRadius  = 0,
                                BorderWidth =   0
                            },new Button(){
                                HeightRequest = 50,
                                WidthRequest =139.5,
                                VerticalOptions = LayoutOptions.Center,
                                HorizontalOptions= LayoutOptions.Center,
                                Command = new SafeCommand(SubmitHandle, true),
                                Text = "确定",
                                BackgroundColor = Color.FromHex("#20B2AA"),
                                TextColor = Color.FromHex("FFFFFF"),
                                CornerRadius  = 0
                            }
                        }
                    }
                }
            }, true);
            // 显示
            promptBoxRelativeLayout.IsShowPanel = true;
            // The overlay is pinned at (0,0) and sized to the whole app screen, so it covers the
            // page under the panel.
            parentRelativeLayout.Children.Add(promptBoxRelativeLayout,
                Constraint.RelativeToParent((RelativeLayout parent) => { return 0; }),
                Constraint.RelativeToParent((RelativeLayout parent) => { return 0; }),
                Constraint.RelativeToParent((RelativeLayout parent) =>
                {
                    return AppNatureProxy.GetInstance().GetAppScreenWidth();
                }),
                Constraint.RelativeToParent((RelativeLayout parent) =>
                {
                    return AppNatureProxy.GetInstance().GetAppScreenHeight();
                }));
        }

        public void SubmitHandle(object param)
        {
            // Confirming with no selection shows a toast and leaves the pop-up open.
            if (listView?.SelectedItem == null)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请先选择", false));
                return;
            }
            // Matches by Value, so with duplicate values the first entity's Key wins; the returned
            // Task is not awaited, so the pop-up closes as soon as the delegate returns.
            customPickerDelegate(pullDownListEntityList?.FirstOrDefault(X => X.Value == listView?.SelectedItem.ToString())?.Key);
            PromptBoxCloseHandle(null);
        }

        public void SearchHandle(object param)
        {
            OnFilterChanged();
        }

        public void PromptBoxCloseHandle(object param)
        {
            // A close before any open does nothing.
            if (promptBoxRelativeLayout == null) return;
            promptBoxRelativeLayout.IsVisible = false;
            parentRelativeLayout.Children.Remove(promptBoxRelativeLayout);
            // Releasing the lock lets the next InitCustomPicker build a new pop-up.
            isLocked = false;
        }

        /**
          * 搜索框过滤事件
          */
        private void OnFilterChanged()
        {
            // Always filters the full value list, not the current ItemsSource, so shortening the
            // query brings items back; e.g. values "Apple", "Banana" and text "AN" leave only
            // "Banana".
            List<string> source = pullDownListEntityList?.Select(x => x.Value).ToList();
            listView.ItemsSource = source?.Where(x => x.ToLower().Contains(
                searchBar.Text == null ? "" : searchBar.Text.ToLower())).ToList();
        }

        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Cleared or null text becomes empty, and the filter with "" shows every value.
            if (e.NewTextValue == null || e.NewTextValue.Equals(string.Empty))
                searchBar.Text = string.Empty;
            OnFilterChanged();
        }
    }
}
