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
        public bool IsChecked { get { return _isChecked; } set { _isChecked = value; OnPropertyChanged("IsChecked"); } }

        private bool _isCanViewPosition;
        public bool IsCanViewPosition { get { return _isCanViewPosition; } set { _isCanViewPosition = value; OnPropertyChanged("IsCanViewPosition"); } }

        private bool _isShowCheckBox;
        public bool IsShowCheckBox { get { return _isShowCheckBox; } set { _isShowCheckBox = value; OnPropertyChanged("IsShowCheckBox"); } }

        // the list is sorted by point code (PointBLL.GetPointList)
        public int CompareTo(PointListEntity other)
        {
            double.TryParse(SortCode, out double code);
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
