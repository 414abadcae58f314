/*
 * Wraps a zone detail with list-row state: check mark, enabled flag, checkbox visibility and
 * whether the row is last. The copying constructor delegates field copying to the
 * ObjectAttrMapping extension. Every flag raises PropertyChanged through the inherited notifier.
 */
using DalriRa.App.CommonUtils;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 列表中的台区：台区详情加勾选等显示状态
    /// </summary>
    public class ZoneInfoDetailExt : ZoneInfoDetail
    {
        public ZoneInfoDetailExt() { }

        public ZoneInfoDetailExt(ZoneInfoDetail zoneInfoDetail)
        {
            this.ObjectAttrMapping(zoneInfoDetail);
        }

        private bool _isChecked;
        public bool IsChecked { get { return _isChecked; } set { _isChecked = value; OnPropertyChanged("IsChecked"); } }

        /// <summary>
        /// Rows start enabled; the other three flags start false.
        /// </summary>
        private bool _isEnabled = true;
        public bool IsEnabled { get { return _isEnabled; } set { _isEnabled = value; OnPropertyChanged("IsEnabled"); } }

        private bool _isShowCheckBox;
        public bool IsShowCheckBox { get { return _isShowCheckBox; } set { _isShowCheckBox = value; OnPropertyChanged("IsShowCheckBox"); } }

        private bool _isLastItem;
        public bool IsLastItem { get { return _isLastItem; } set { _isLastItem = value; OnPropertyChanged("IsLastItem"); } }
    }
}
