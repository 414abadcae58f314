/*
 * Holds a group of OfflineCity entries as an observable collection with group-level data: a
 * display name, id, hot-city marker, and an expand Flag. Setting Flag also switches GroupPath
 * between the up-arrow and down-arrow image paths.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DalriRa.App.Models
{
    /// <summary>
    /// Adding or removing cities uses the collection behaviour inherited from ObservableCollection.
    /// Only Flag and GroupPath raise this class's PropertyChanged.
    /// </summary>
    public class OfflineGroup : ObservableCollection<OfflineCity>, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged == null)
                return;

            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        public string GroupBindingName { get; set; }

        public int Id { get; set; }

        public bool IsHotCity { get; set; }

        private bool _flag = false;
        public bool Flag
        {
            get
            {
                return _flag;
            }
            set
            {
                // Flag notifies on every assignment, even when the value is the same. That
                // notification fires before any GroupPath change.
                _flag = value;
                OnPropertyChanged(nameof(Flag));
                if (_flag)
                {
                    GroupPath = "BrataLix.Images.arrowup.png";
                }
                else
                {
                    GroupPath = "BrataLix.Images.arrowdown.png";
                }
            }
        }

        /// <summary>
        /// The default down-arrow path matches Flag's false default, so the arrow and the flag
        /// agree before Flag is first set.
        /// </summary>
        private string _groupPath = "BrataLix.Images.arrowdown.png";
        public string GroupPath
        {
            get
            {
                return _groupPath;
            }
            set
            {
                if (_groupPath != value)
                {
                    _groupPath = value;
                    OnPropertyChanged(nameof(GroupPath));
                }
            }
        }
    }
}
