/*
 * A point list row that tells the view when its check state, check icon, position visibility or
 * checkbox visibility changes, and that orders rows by their numeric SortCode. The id, type and
 * code properties do not notify.
 */
using System;
using System.ComponentModel;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 点位列表中的一行
    /// </summary>
    public class PointListEntity : INotifyPropertyChanged, IComparable<PointListEntity>
    {
        public string PointId { get; set; }
        public string PointType { get; set; }
        public string SortCode { get; set; }
        public string PointCode { get; set; }
        public string PointState { get; set; }

        private bool _isChecked;
        /// <summary>
        /// Setting IsChecked also swaps CheckedImage between the checked and unchecked resources,
        /// so the icon follows every check change.
        /// </summary>
        public bool IsChecked { get { return _isChecked; } set { _isChecked = value; OnPropertyChanged("IsChecked"); CheckedImage = value ? "BrataLix.Images.checked.png" : "BrataLix.Images.unchecked.png"; } }

        // the row's check mark (PointListPage.2's row template), as RodModelDetail's
        private string _checkedImage = "BrataLix.Images.unchecked.png";
        public string CheckedImage { get { return _checkedImage; } set { _checkedImage = value; OnPropertyChanged("CheckedImage"); } }

        // a row shows its position outside delete mode, as RodModelDetail's
        private bool _isCanViewPosition = true;
        public bool IsCanViewPosition { get { return _isCanViewPosition; } set { _isCanViewPosition = value; OnPropertyChanged("IsCanViewPosition"); } }

        private bool _isShowCheckBox;
        public bool IsShowCheckBox { get { return _isShowCheckBox; } set { _isShowCheckBox = value; OnPropertyChanged("IsShowCheckBox"); } }

        // the list is sorted by point code (PointBLL.GetPointList)
        public int CompareTo(PointListEntity other)
        {
            // TryParse leaves 0 when SortCode is null or not numeric. For example, "10" against
            // "9" gives 10 > 9, while "A1" against "0" compares equal.
            double.TryParse(SortCode, out double code);
            // A null other also counts as 0.
            double.TryParse(other?.SortCode, out double otherCode);
            return code.CompareTo(otherCode);
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
