/*
 * Holds one point's name, ids, creation time and a longitude/latitude split into degree, minute
 * and second strings. It reports changes through INotifyPropertyChanged so bound views refresh.
 * Most setters store the value and then call OnPropertyChanged with the property's name. IsChecked
 * works differently: it drives CheckedImage, and CheckedImage raises the notification. Coordinate
 * parts are raw strings with no parsing or range check, so any text, null included, is accepted.
 */
using System.ComponentModel;

namespace DalriRa.App.Models
{
    public class AidedNavigationDetail : INotifyPropertyChanged
    {
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; OnPropertyChanged("Name"); }
        }

        private string _id;
        public string Id
        {
            get { return _id; }
            set { _id = value; OnPropertyChanged("Id"); }
        }

        /// <summary>
        /// Each coordinate part is a separate string, for example degree "116", minute "23", second
        /// "45.6"; nothing here combines or validates them.
        /// </summary>
        private string _lngDegree;
        public string LngDegree
        {
            get { return _lngDegree; }
            set { _lngDegree = value; OnPropertyChanged("LngDegree"); }
        }

        private string _latDegree;
        public string LatDegree
        {
            get { return _latDegree; }
            set { _latDegree = value; OnPropertyChanged("LatDegree"); }
        }

        private string _lngMinute;
        public string LngMinute
        {
            get { return _lngMinute; }
            set { _lngMinute = value; OnPropertyChanged("LngMinute"); }
        }

        private string _latMinute;
        public string LatMinute
        {
            get { return _latMinute; }
            set { _latMinute = value; OnPropertyChanged("LatMinute"); }
        }

        private string _lngSecond;
        public string LngSecond
        {
            get { return _lngSecond; }
            set { _lngSecond = value; OnPropertyChanged("LngSecond"); }
        }

        private string _latSecond;
        public string LatSecond
        {
            get { return _latSecond; }
            set { _latSecond = value; OnPropertyChanged("LatSecond"); }
        }

        private string _relationId;
        public string RelationId
        {
            get { return _relationId; }
            set { _relationId = value; OnPropertyChanged("RelationId"); }
        }

        private string _createTime;
        public string CreateTime
        {
            get { return _createTime; }
            set { _createTime = value; OnPropertyChanged("CreateTime"); }
        }

        /// <summary>
        /// False by default, so the check box starts hidden until a caller sets this.
        /// </summary>
        private bool _isShowCheckBox = false;
        /// <summary>
        /// 是否显示勾选框
        /// </summary>
        public bool IsShowCheckBox
        {
            get { return _isShowCheckBox; }
            set { _isShowCheckBox = value; OnPropertyChanged("IsShowCheckBox"); }
        }

        private bool _isChecked = false;
        /// <summary>
        /// 是否勾选
        /// </summary>
        public bool IsChecked
        {
            get { return _isChecked; }
            // Swaps CheckedImage between the checked and unchecked image paths. Listeners learn of
            // the change only through the CheckedImage notification, since no event is raised
            // under the name IsChecked.
            set
            {
                _isChecked = value;
                //根据是否勾选来绑定图片
                if (_isChecked)
                {
                    CheckedImage = "BrataLix.Images.checked.png";
                }
                else
                {
                    CheckedImage = "BrataLix.Images.unchecked.png";
                }
            }
        }

        /// <summary>
        /// Starts at the unchecked path so it agrees with _isChecked being false before any set.
        /// </summary>
        private string _checkedImage = "BrataLix.Images.unchecked.png";
        /// <summary>
        /// 绑定勾选图片
        /// </summary>
        public string CheckedImage
        {
            get { return _checkedImage; }
            set { _checkedImage = value; OnPropertyChanged("CheckedImage"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with this object as sender only when at least one handler is
        /// attached; the name passed must match the property's spelling for bindings to react.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
