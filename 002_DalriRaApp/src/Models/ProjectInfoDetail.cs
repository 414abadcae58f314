/*
 * A project entry in the list that is itself the observable collection of its zones. Setting
 * IsCheck notifies first; then, unless IsTriggerIsCheck was set false, it pushes the value onto
 * each enabled zone. isTriggerZoneIsChecked is held false while that loop runs. The other
 * properties only store their value and notify.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 列表中的工程：其下台区的分组
    /// </summary>
    public class ProjectInfoDetail : ObservableCollection<ZoneInfoDetailExt>
    {
        /// <summary>
        /// 为 false 时，子项勾选不再改动工程的勾选
        /// </summary>
        public bool isTriggerZoneIsChecked = true;

        /// <summary>
        /// Can only be written, through IsTriggerIsCheck, and starts true.
        /// </summary>
        private bool isTriggerIsCheck = true;
        /// <summary>
        /// 为 false 时，工程的勾选不再带动其台区
        /// </summary>
        public bool IsTriggerIsCheck { set { isTriggerIsCheck = value; } }

        private bool _isCheck;
        public bool IsCheck
        {
            get { return _isCheck; }
            set
            {
                _isCheck = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsCheck"));
                // The project's own change is reported even when propagation is off, because
                // notification comes before this check.
                if (!isTriggerIsCheck) return;
                // Restored to true after the loop; if a zone setter throws, it stays false.
                isTriggerZoneIsChecked = false;
                foreach (ZoneInfoDetailExt zone in this)
                {
                    // Disabled zones keep their current state: a project with three zones, one of
                    // them disabled, changes only two.
                    if (zone.IsEnabled) zone.IsChecked = value;
                }
                isTriggerZoneIsChecked = true;
            }
        }

        private string _upperProjectId;
        public string UpperProjectId { get { return _upperProjectId; } set { _upperProjectId = value; OnPropertyChanged(new PropertyChangedEventArgs("UpperProjectId")); } }

        private string _upperProjectName;
        public string UpperProjectName { get { return _upperProjectName; } set { _upperProjectName = value; OnPropertyChanged(new PropertyChangedEventArgs("UpperProjectName")); } }

        private string _projectCreateTime;
        public string ProjectCreateTime { get { return _projectCreateTime; } set { _projectCreateTime = value; OnPropertyChanged(new PropertyChangedEventArgs("ProjectCreateTime")); } }

        private bool _isShowCheckBoxProject;
        public bool IsShowCheckBoxProject { get { return _isShowCheckBoxProject; } set { _isShowCheckBoxProject = value; OnPropertyChanged(new PropertyChangedEventArgs("IsShowCheckBoxProject")); } }

        private bool _isListViewNumberone;
        public bool IsListViewNumberone { get { return _isListViewNumberone; } set { _isListViewNumberone = value; OnPropertyChanged(new PropertyChangedEventArgs("IsListViewNumberone")); } }
    }
}
