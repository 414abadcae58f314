/*
 * Backs a point list page: it holds the point entries and menu entries plus survey, select-all and
 * delete-mode flags, and notifies bound views through INotifyPropertyChanged. Turning delete mode
 * on or off also sets each listed entry's position-view flag to the opposite state.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;

namespace DalriRa.App.ViewModels
{
    public class PointListPageModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Private here, so only this class's own setters can raise notifications.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Public fields, so replacing them raises no notification; the ObservableCollection still
        /// reports its own adds and removes.
        /// </summary>
        public ObservableCollection<PointListEntity> PointListEntity = new ObservableCollection<PointListEntity>();

        public List<MenuModel> MenuModelList = new List<MenuModel>();

        public string SelectedType { get; set; }

        private bool _isSurveyMode = false;

        public bool IsSurveyMode
        {
            get => _isSurveyMode;
            set
            {
                _isSurveyMode = value;
                OnPropertyChanged(nameof(IsSurveyMode));
            }
        }

        private bool _isAllChecked = false;

        public bool IsAllChecked
        {
            get => _isAllChecked;
            set
            {
                _isAllChecked = value;
                OnPropertyChanged(nameof(IsAllChecked));
            }
        }


        private bool _isDeleteUi = false;

        public bool IsDeleteUi
        {
            get => _isDeleteUi;
            set
            {
                _isDeleteUi = value;

                // Only entries in the collection at the time of the set are updated; entries added
                // later keep whatever IsCanViewPosition they already had. For example, IsDeleteUi
                // = true sets IsCanViewPosition to false on every current entry.
                foreach (PointListEntity item in PointListEntity)
                {
                    if (!_isDeleteUi)
                    {
                        item.IsCanViewPosition = true;
                    }
                    else
                    {
                        item.IsCanViewPosition = false;
                    }

                }

                OnPropertyChanged(nameof(IsDeleteUi));
            }
        }
    }
}
