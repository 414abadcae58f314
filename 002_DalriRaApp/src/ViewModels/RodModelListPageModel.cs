/*
 * Keeps four view-state flags and a list of rod models for a rod model list page, and announces
 * each flag change through PropertyChanged.
 */
using DalriRa.App.Models;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DalriRa.App.ViewModels
{
    public class RodModelListPageModel : System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Names are passed as string literals, so renaming a flag property means updating its
        /// string too, or its bindings stop refreshing.
        /// </summary>
        public bool IsDeleteUi {
            get => _isDeleteUi;
            set
            {
                _isDeleteUi = value;
                OnPropertyChanged("IsDeleteUi");
            }
        }
        public bool IsRefreshUI
        {
            get => _isRefreshUI;
            set
            {
                _isRefreshUI = value;
                OnPropertyChanged("IsRefreshUI");
            }
        }

        public bool IsAddView
        {
            // Backed by _isAddVies, the one flag that starts false; the other three start true.
            get => _isAddVies;
            set
            {
                _isAddVies = value;
                OnPropertyChanged("IsAddView");
            }
        }

        public bool IsDefaultUI
        {
            get => _isDefaultUI;
            set
            {
                _isDefaultUI = value;
                OnPropertyChanged("IsDefaultUI");
            }
        }

        public RodModelDetail Rod { get; set; }

        /// <summary>
        /// A public field, not a property: item changes are announced by the collection itself, but
        /// replacing the field raises nothing.
        /// </summary>
        public ObservableCollection<RodModelDetail> RodModelList = new ObservableCollection<RodModelDetail>();

        private bool _isDeleteUi = true;
        private bool _isRefreshUI = true;
        private bool _isAddVies = false;
        private bool _isDefaultUI = true;

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
