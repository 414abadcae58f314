/*
 * Holds one selectable switch type for a picker list: a key, a display value and a checked flag.
 * Each property raises PropertyChanged with its own name on every set, so bound views refresh.
 */
using System.ComponentModel;

namespace DalriRa.App.ViewModels
{
    /// <summary>
    /// 开关类型
    /// </summary>
    public class SwitchModelItem : INotifyPropertyChanged
    {

        #region [变量定义]
        /// <summary>
        /// 开关类型Key
        /// 一次自动备用电源自投/一次自动/一二次通用自动/一次成套装置应急旁路
        /// </summary>
        private string _selectedKey;

        /// <summary>
        /// 开关类型Value
        /// 一次自动备用电源自投/一次自动/一二次通用自动/一次成套装置应急旁路
        /// </summary>
        private string _selectedValue;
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
            // Subscribers are checked first because invoking a null delegate would throw
            // NullReferenceException.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region  [属性定义]
        /// <summary>
        /// 开关类型Key
        /// 一次自动备用电源自投/一次自动/一二次通用自动/一次成套装置应急旁路
        /// </summary>
        public string SelectedKey
        {
            get
            {
                return _selectedKey;
            }
            set
            {
                _selectedKey = value;
                // Raised on every assignment, even when the value is unchanged.
                OnPropertyChanged("SelectedKey");
            }
        }
        /// <summary>
        /// 开关类型Value
        /// 一次自动备用电源自投/一次自动/一二次通用自动/一次成套装置应急旁路
        /// </summary>
        public string SelectedValue
        {
            get
            {
                return _selectedValue;
            }
            set
            {
                _selectedValue = value;
                OnPropertyChanged("SelectedValue");
            }
        }

        /// <summary>
        /// Starts false. SwitchModelSelectViewModel sets it to true for the item whose key matches
        /// the default key it is given.
        /// </summary>
        private bool _isChecked = false;

        public bool IsChecked
        {
            get
            {
                return _isChecked;
            }
            set
            {
                _isChecked = value;
                OnPropertyChanged("IsChecked");
            }
        }
        #endregion
    }
}
