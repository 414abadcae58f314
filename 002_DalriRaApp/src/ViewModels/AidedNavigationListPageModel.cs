/*
 * Holds the collection shown on an aided-navigation list page plus a delete-mode flag, and
 * notifies bound views through INotifyPropertyChanged when that flag is set.
 */
using DalriRa.App.Models;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DalriRa.App.ViewModels
{
    public class AidedNavigationListPageModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// A public field rather than a property, so replacing it raises no notification; the
        /// ObservableCollection itself reports added and removed items.
        /// </summary>
        public ObservableCollection<AidedNavigationDetail> AidedNavigationList = new ObservableCollection<AidedNavigationDetail>();

        /// <summary>
        /// Starts true, so delete mode is on until a caller turns it off.
        /// </summary>
        private bool _isDeleteUi = true;

        public bool IsDeleteUi
        {
            get => _isDeleteUi;
            set
            {
                _isDeleteUi = value;
                OnPropertyChanged(nameof(IsDeleteUi));
            }
        }
    }
}
