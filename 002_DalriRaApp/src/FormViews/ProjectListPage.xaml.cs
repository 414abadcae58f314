/*
 * Shows a list of projects, each holding zone entries, with search, a composite filter, a delete
 * mode with checkboxes, and links to the map, scan and settings pages. The constructor builds the
 * view model, binds it to the page content and subscribes to the refresh message. Each OnAppearing
 * hooks the control events, resets the head picture tap and delete state, then restores default
 * search and filter values. The delete and back buttons flip the view model's IsDeleteUI and
 * IsDefaultUI flags and toggle every checkbox flag through ProjectDeleteWithBackChange. Row and
 * button handlers read a ZoneInfoDetailExt from the tapped item or the button's CommandParameter.
 */
namespace DalriRa.App.FormViews
{
    using DalriRa.App.BLL;
    using DalriRa.App.CommonUtils;
    using DalriRa.App.Constant;
    using DalriRa.App.Models;
    using DalriRa.App.UIControlViews;
    using DalriRa.App.Utils;
    using DalriRa.App.ViewModels;
    using Plugin.Connectivity;
    using System;
    using System.Linq;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using SelectionChangedEventArgs = DalriRa.App.UIControlViews.SelectionChangedEventArgs;

    /// <summary>
    /// Project三级列表界面
    /// </summary>
    public partial class ProjectListPage : BaseContentPage
    {
        #region 字段
        /// <summary>
        /// 数据绑定集合
        /// </summary>
        public ProjectListViewModel viewModel;
        /// <summary>
        /// List数据集合
        /// </summary>
        public ListView projectListView;
        /// <summary>
        /// 头像点击手势
        /// </summary>
        private TapGestureRecognizer headPicRecognizer;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数执行逻辑1.初始化xaml界面2.初始化界面绑定3.联网状态4.子一级集合赋值
        /// </summary>
        public ProjectListPage()
        {
            //初始化xaml界面
            this.InitializeComponent();
            this.initProjectGroupTempleteBySearchCondition();
            //检查当前网络是否可用
            if (!CrossConnectivity.Current.IsConnected)
            {
                // Connectivity is checked only once, when the page is built, so the bar does not
                // follow later changes in the connection.
                this.netBar.IsVisible = true;
            }

            // The view model is bound to the page content rather than the page, so the page's own
            // bindings do not resolve against it.
            this.viewModel = new ProjectListViewModel();
            this.Content.BindingContext = this.viewModel;
            // projectListView refers to the same control as dataGrid.
            this.projectListView = this.dataGrid;

            // 绑定单击事件
            this.ProjecCreationBox.GestureRecognizers.Add(new TapGestureRecognizer((view, param) => { this.viewModel.IsExtraVisible = false; })) ;

            //设置停止服务的标签
            if (!string.IsNullOrEmpty(SharedPreferencesProxy.GetInstance().GetFunc("MaintenanceInfo")))
            {
                // The stop-service prompt is placed in the prompt box only when a non-empty
                // MaintenanceInfo value is stored.
                StopServiceView.GetInstance().InitStopServiceView(this.ProjectListPagePromptBox);
            }

            // 当登录之后 加载数据
            MessagingCenter.Subscribe<App>(this, MessageCenterMsg.REFRESH_PROJECT_LIST, (sender) =>
            {
                // Each REFRESH_PROJECT_LIST message sent by App reloads the list through the view
                // model's filter path.
                this.viewModel.OnFilterChanged();
            });

        }
        #endregion

        #region 事件

        /// <summary>
        /// 界面显示时
        /// </summary>
        protected override void OnAppearing()
        {
            // InitEventHandler must run before InitialData, so that clearing the search text in
            // InitialData reaches SearchBar_TextChanged.
            base.OnAppearing();
            //// 绑定界面事件
            this.InitEventHandler();
            //头像控制
            this.HeadPicBtnHandle();
            //默认数据加载
            this.InitialData();
        }

        /// <summary>
        /// 制定界面事件
        /// </summary>
        private void InitEventHandler()
        {
            // Each handler is removed before it is added, so repeated appearances leave one
            // subscription per event.
            this.searchBar.TextChanged -= this.SearchBar_TextChanged;
            this.searchBar.TextChanged += this.SearchBar_TextChanged;
            this.dataGrid.ItemTapped -= this.DataItemTapped;
            this.dataGrid.ItemTapped += this.DataItemTapped;
            this.compositeSelectorLayout.SelectionChangedEventHandler -= this.SelectItemChanged;
            this.compositeSelectorLayout.SelectionChangedEventHandler += this.SelectItemChanged;
        }

        /// <summary>
        /// searchBar初始化
        /// </summary>
        private void InitialData()
        {
            ////清空过滤条件
            this.searchBar.Text = string.Empty;
            ///初始化组合选择过滤条件
            this.viewModel.CompositeSelectItems = new SearchConditionPara().SelectItems;
            //赋值可选item
            this.compositeSelectorLayout.ItemSource = this.viewModel.CompositeItemSource;
            //赋值选中的item
            this.compositeSelectorLayout.SetSelectItems(this.viewModel.CompositeSelectItems);
            // These flags are reset on every appearance, so the page always returns in the
            // default, non-delete mode.
            this.viewModel.IsDeleteUI = false;
            this.viewModel.IsDefaultUI = true;
        }

        /// <summary>
        /// 判断进入的页面
        /// </summary>
        private void HeadPicBtnHandle()
        {
            // When the page reappears while still in delete mode, the flags are reset and the
            // checkbox flags are flipped back, because ProjectDeleteWithBackChange only inverts
            // them.
            if (this.viewModel.IsDeleteUI == true)
            {
                this.viewModel.IsDefaultUI = true;
                this.viewModel.IsDeleteUI = false;
                this.ProjectDeleteWithBackChange();
            }

            // The recognizer from the previous appearance is removed before a new one is added,
            // so one tap runs one handler.
            if (this.headPicRecognizer != null)
            {
                this.HeadPicBtn.GestureRecognizers.Remove(this.headPicRecognizer);
            }
            // The new recognizer is kept in headPicRecognizer, so the next appearance can remove
            // it.
            var headPicBtnTapped = new TapGestureRecognizer();
            headPicBtnTapped.Tapped += (s, e) =>
            {
                //获取设置页面实例，跳转至设置页面
                var page = BeanFactory.Instance().GetBean<SettingPage>(typeof(SettingPage));
                this.Push(page, true);
            };
            this.HeadPicBtn.GestureRecognizers.Add(headPicBtnTapped);
            this.headPicRecognizer = headPicBtnTapped;
        }

        /// <summary>更改操作为操作之后的方法(强制修改)</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref = "EventArgs" /> instance containing the event data.</param>
        private void ChangeSurveyStateClicked(object sender, EventArgs e)
        {
            // The button's CommandParameter carries the zone row, and a null parameter ends the
            // handler silently.
            Button button = sender as Button;
            ZoneInfoDetailExt zoneInfoDetail = (ZoneInfoDetailExt)button.CommandParameter;
            if (zoneInfoDetail == null) 
            { 
                return;
            }
            else if ("7" == zoneInfoDetail.SurveyStateValue && zoneInfoDetail.IsSurveySubmited != 1)
            {
                // A row whose state value is "7" and whose IsSurveySubmited is not 1 is blocked
                // with a tip and keeps its state. Every other row goes on to SetSurveyState.
                DisplayAlertOptionModel options
                    = new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Tips, "状态不能进行修改，" + "因为之前该台区勘察数据未提交成功，需要再次提交数据！", "确定");
                AlertUtils.DisplayAlert(options);
            }
            else
            {
                this.SetSurveyState(zoneInfoDetail);
            }
        }

        /// <summary>单击事件退回时输出的方法 退回意见</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref = "EventArgs" /> instance containing the event data.</param>
        private void BackReasonClicked(object sender, EventArgs e)
        {
            Button button = sender as Button;
            ZoneInfoDetailExt zoneInfoDetail = (ZoneInfoDetailExt)button.CommandParameter;
            if (zoneInfoDetail == null)
            {
                return;
            }
            else
            {
               // The alert is not awaited. Operator, time and reason each appear on their own
               // line.
               Application.Current.MainPage.DisplayAlert("退回意见", zoneInfoDetail.BackOperator + "\n" + zoneInfoDetail.BackTime + "\n" + zoneInfoDetail.BackReason, "确定");
            }
        }

        /// <summary>设置退单状态</summary>
        /// <param name="zoneInfoDetail">The zone info detail.</param>
        private void SetSurveyState(ZoneInfoDetailExt zoneInfoDetail)
        {
            // The state value alternates: "6" becomes "7", and any other value, including "7",
            // becomes "6".
            string state = zoneInfoDetail.SurveyStateValue == "6" ? "7" : "6";  ///判断是否退单
            /*将状态更改为退单*/
            bool isSuccess = this.viewModel.UpdateServeyState(zoneInfoDetail.SurveyId, state);
            //如果成功，就吧前台字段数据单独更改下
            if (isSuccess)
            {
                //更新勘察状态名称
                zoneInfoDetail.SurveyState = MetaDataUtils.GetSurveyMetaDataByKey(state, "surveyMeta", "KCZT");
                //更新勘察状态值
                zoneInfoDetail.SurveyStateValue = state;
            }
        }

        /// <summary>
        /// 搜索框文本改变事件
        /// </summary>
        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only a cleared box reaches the view model, by resetting FilterText. Any non-empty
            // text returns here without change.
            if (e.NewTextValue == null || e.NewTextValue.Equals(string.Empty))
                this.viewModel.FilterText = string.Empty;
            else
                return;
        }

        ///// <summary>
        ///// List集合点击事件
        ///// </summary>
        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            UserDetails user = UserDataBLL.GetInstance().RestorEntity();
            // A user whose stored RoleType equals this literal sees their LoginMsg and cannot open
            // a row.
            if (user.RoleType == "注册用户")
            {
                Application.Current.MainPage.DisplayAlert("提示", user.LoginMsg, "确定");
                return;
            }
            else
            {
                // The type check compares exact types, so subclasses of ZoneInfoDetailExt and
                // group header items are ignored.
                if (typeof(ZoneInfoDetailExt) == e.Item.GetType())
                {
                    var storage = DependencyService.Get<IStorage>();
                    var freeBytes = storage.GetRemainingStorageInBytes();
                    // 1073741824 bytes is 2^30, one GiB. The toast only warns, and navigation goes
                    // on below.
                    if (freeBytes < 1073741824ul)
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel("设备可用存储空间已不足1GB，可能造成程序无法正常使用！", false));
                    }

                    ZoneInfoDetailExt detail = (ZoneInfoDetailExt)e.Item;
                    // The map coordinate type is set from the row before the map page is prepared.
                    // A null detail passes null here.
                    CoordinateUtils.SetMapCoordType(detail?.SurveyCoordType); 
                    // The map page comes from BeanFactory and is reconfigured on each tap: the
                    // zone, an editable pin and circle location, unloaded map data and the project
                    // entry flag.
                    BaiduMapPage page = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
                    page.ZoneInfoParamIn = detail;
                    page.CanNotUpdatePinAndCircleLocation = false;
                    //将是否加载完地图数据置为false
                    page.IsFinishedLoadData = false;
                    page.isEntryFromProject = true;
                    PopAsyncToPage(page);
                }
                else
                {
                    return;
                }
            }
        }

        /// <summary>
        /// 删除按钮点击事件
        /// </summary>
        public void HeaddeleteHandle(object sender, EventArgs e)
        {
            // Row taps are unhooked so that tapping in delete mode selects checkboxes rather than
            // opening the map. HeadBackHandle hooks them again.
            this.dataGrid.ItemTapped -= this.DataItemTapped;

            this.viewModel.IsDeleteUI = true;
            this.viewModel.IsDefaultUI = false;
            //关闭过滤器
            this.compositeSelectorLayout.CloseSelectItem();
            //删除item3集合  显示返回和删除按钮
            this.ProjectDeleteWithBackChange();
        }

        /// <summary>
        /// 返回按钮点击事件
        /// </summary>
        private void HeadBackHandle(object sender, EventArgs e)
        {
            // This restores the row tap handler that HeaddeleteHandle removed.
            this.dataGrid.ItemTapped += this.DataItemTapped;

            this.viewModel.IsDeleteUI = false;
            this.viewModel.IsDefaultUI = true;
            //关闭过滤器
            this.compositeSelectorLayout.CloseSelectItem();
            // 显示筛选器和扫一扫按钮 隐藏头像图标
            this.ProjectDeleteWithBackChange();
        }

        /// <summary>
        /// 选中某一子item的check点击事件
        /// </summary>
        private void ItemChecked(object sender, EventArgs e)
        {
            //通过当前点击事件获取当前控件
            Grid item = sender as Grid;
            //通过控件获取当前子控件中的第一个Image
            var image = item.Children[0] as Image;  // 获取ItemCheckBox
            // The tapped Grid's first child must be the Image whose ClassId names the item. Any
            // other first child does nothing.
            if (image != null)
            {
                //判断当前Image子版块的checkBox是否被点击 ClassId即为点击的当前集合内item子版块
                this.viewModel.ChildrenHeader_Toggled(image.ClassId, "ChildrenClick");
            }
        }

        /// <summary>
        /// 选中某一组item的check点击事件
        /// </summary> 
        private void GroupChecked(object sender, EventArgs e)
        {
            Grid item = sender as Grid;   // 获取sender
            var image = item.Children[0] as Image;   // 获取GroupCheckBox
            if (image != null)
            {
                // Same as ItemChecked, but the view model is told a whole group was tapped.
                this.viewModel.ChildrenHeader_Toggled(image.ClassId, "GroupClick");
            }
        }

        /// <summary>
        /// 切换各级item复选框的显示状态
        /// </summary>
        private void ProjectDeleteWithBackChange()
        {
            // Both levels are inverted rather than set, so callers must pair each call with a
            // change of the IsDeleteUI flag. Two calls in a row restore the original visibility.
            if (this.viewModel.ProjectInfoList.Any())
            {
                //取集合所有对象   item1
                foreach (var item in this.viewModel.ProjectInfoList)
                {
                    //判断一级集合的背景条是否隐藏 现在ProjectInfoDetail集合对象显示当前条对象  
                    item.IsShowCheckBoxProject = !item.IsShowCheckBoxProject;

                    // Each group is itself enumerable over its zone rows, which get their own
                    // checkbox flag.
                    foreach (var item1 in item)
                    {
                        //foreach item2 集合
                        item1.IsShowCheckBox = !item1.IsShowCheckBox;  //ZoneInfoDetailExt集合对象显示三级集合  3
                    }
                }
            }
        }

        /// <summary>
        /// 扫一扫按钮点击事件
        /// </summary>
        private void ScanHandle(object sender, EventArgs e)    ///调到扫一扫界面
        {
            // Leaving delete mode here keeps the checkbox flags in step with the flags before the
            // scan page opens.
            if (this.viewModel.IsDeleteUI == true)    //一般情况下ture不执行
            {
                this.viewModel.IsDeleteUI = false;
                this.viewModel.IsDefaultUI = true;
                // 显示筛选器和扫一扫按钮 隐藏头像图标
                this.ProjectDeleteWithBackChange();
            }
            //传入二级list的map集合
            //实例化ScanProjectPage实例
            var page = BeanFactory.Instance().GetBean<ScanProjectPage>(typeof(ScanProjectPage));
            //清除集合中的数据
            page.zoneIdAndStateList.Clear();
            ///I判断集合不为空吧当前集合对象添加到目标集合中     ZoneInfoDetail须创建集合
            if (this.viewModel.ProjectInfoList != null)
            {
                //确保某些信息存储下来  集合对象
                var zoneInfos = from ProjectInfoDetail groupInfo in this.viewModel.ProjectInfoList from c in groupInfo select c;
                // Every zone row of every group is flattened into one sequence, and its ProjectId
                // and state value are handed to the scan page. The page's list is cleared first,
                // so no earlier entries remain.
                foreach (var item in zoneInfos)
                {
                    page.zoneIdAndStateList.Add(item.ProjectId, item.SurveyStateValue);
                }
            }
            // Push is called with true, as for the settings page.
            this.Push(page, true);
        }

        /// <summary>要过滤出要条件的设置的方法</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="SelectionChangedEventArgs" /> instance containing the event data.</param>
        private void SelectItemChanged(object sender, SelectionChangedEventArgs args)
        {
            CompositeSelectorLayout compositeSelectorLayout = sender as CompositeSelectorLayout;

            // Only the view model's CompositeSelectItems is updated here. Filtering from that
            // selection is left to the view model.
            this.viewModel.CompositeSelectItems = compositeSelectorLayout.SelectedItem;
        }
        #endregion
    }
}
