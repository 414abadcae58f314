/*
 * Drives a switch-type picker. The constructor loads the ZSKGSBXH entries of the rodMeta metadata
 * whose ParentValue equals the given parent key, wraps each in a SwitchModelItem, and pre-checks
 * and selects the one matching the default key. It then finds the RodDetailPage on the navigation
 * stack and keeps its view model. SubmitHandle writes the selected key and value back into that
 * rod view model's page model and pops the page. When no entry matches, the list stays empty,
 * IsShowNullView is set and no rod view model is looked up, so submit only pops.
 */
using DalriRa.App.FormViews;
using DalriRa.App.Models;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using DalriRa.App.CommonUtils;

namespace DalriRa.App.ViewModels
{
    /// <summary>
    /// 开关类型选择viewmodel
    /// </summary>
    public class SwitchModelSelectViewModel : BaseViewModels, INotifyPropertyChanged
    {
        #region [变量定义]
        /// <summary>
        /// Observable 用来存储变更提示
        /// </summary>
        private ObservableCollection<SwitchModelItem> _switchModelList;

        /// <summary>
        /// 选中的开关类型
        /// </summary>
        public SwitchModelItem selectedSwitchModel;

        /// <summary>
        /// 电杆viewmodel
        /// </summary>
        public RodDetailViewModel rodViewModel;
        #endregion

        #region //事件定义
        /// <summary>
        /// catch 属性更改通知事件点
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 触发事件
        /// </summary>
        /// <param name="propertyName"></param>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region  [属性定义]
        /// <summary>
        /// 是否显示空视图
        /// </summary>
        private bool _isShowNullView = false;

        /// <summary>
        /// Set to true by the constructor when no metadata entry matches the parent key.
        /// </summary>
        public bool IsShowNullView
        {
            get
            {
                return _isShowNullView;
            }
            set
            {
                _isShowNullView = value;
                OnPropertyChanged("IsShowNullView");
            }
        }

        public ObservableCollection<SwitchModelItem> SwitchModelList
        {
            get
            {
                return _switchModelList;
            }
            set
            {
                _switchModelList = value;
                OnPropertyChanged("SwitchModelList");
            }
        }

        /// <summary>
        /// 完成按钮
        /// </summary>
        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        /// <summary>
        /// 开关类型选择
        /// </summary>
        public SafeCommand SubmitCommand => new SafeCommand(SubmitHandle);

        #endregion

        #region [构造函数定义]
        /// <summary>
        /// 构造函数
        /// </summary>
        public SwitchModelSelectViewModel(string parentKey,string defaultKey)
        {
            // The null-conditional operator turns a missing metadata list into null instead of
            // throwing. FindAll keeps only the entries whose ParentValue equals parentKey.
            var switchModeSource = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "ZSKGSBXH")?.FindAll(x=>x.ParentValue == parentKey);

            SwitchModelList = new ObservableCollection<SwitchModelItem>();
            // A null result and an empty result are treated the same: the empty view is shown and
            // the list stays empty.
            if (switchModeSource == null || !(switchModeSource.Count > 0))
            {
                IsShowNullView = true;
            }
            else
            {
                foreach (var item in switchModeSource)
                {
                    var switchModeItem = new SwitchModelItem()
                    {
                        SelectedKey = item.Key,
                        SelectedValue = item.Value,
                    };
                    // If several entries share defaultKey, each one is checked but
                    // selectedSwitchModel ends as the last of them. If none matches,
                    // selectedSwitchModel stays null.
                    if (item.Key == defaultKey)
                    {
                        switchModeItem.IsChecked = true;
                        selectedSwitchModel = switchModeItem;
                    }

                    SwitchModelList.Add(switchModeItem);
                }

                // Takes the first page on the main page's navigation stack whose type is exactly
                // RodDetailPage; subclasses would not match.
                var rodDetailPage = (RodDetailPage)Application.Current.MainPage.Navigation.NavigationStack.FirstOrDefault(x => x.GetType() == typeof(RodDetailPage));
                rodViewModel = rodDetailPage.viewModel;
            }
        }
        #endregion

        #region  [Command处理]
        /// <summary>
        /// 开关类型确认方法
        /// </summary>
        /// <param name="sender"></param>
        public void SubmitHandle(object sender)
        {
            // Both the key and the display value are written, so the rod page can show the text
            // while storing the key. IsStartPicChoose is also cleared.
            if (rodViewModel != null)
            {
                rodViewModel.pageModel.Rod.SwitchModel = selectedSwitchModel.SelectedKey;
                rodViewModel.pageModel.SwitchModelValue = selectedSwitchModel.SelectedValue;
                rodViewModel.pageModel.Rod.IsStartPicChoose = false;
            }

            // Pops whether or not a rod view model was found.
            Pop();
        }
        #endregion
    }
}
