/*
 * Represents one offline map city entry for a bound list, with its size, download progress, group
 * names, status text and colour, image, and a click flag. The notifying properties raise
 * PropertyChanged only when the new value differs from the stored one, so repeated assignments
 * cause no UI refresh.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DalriRa.App.Models
{
    public class OfflineCity : INotifyPropertyChanged
    {
        /// <summary>
        /// CityId, CityName and TotalSize are plain auto-properties and raise no PropertyChanged,
        /// so changing them after binding does not refresh the view.
        /// </summary>
        public int CityId { get; set; }
        public string CityName { get; set; }
        public double TotalSize { get; set; }

        private double currentSize;
        public double CurrentSize
        {
            get { return currentSize; }
            set
            {
                // Doubles are compared exactly. A tiny change still notifies, while assigning NaN
                // notifies on every call because NaN never equals itself. The same applies to
                // ProgressSize.
                if (currentSize != value)
                {
                    currentSize = value;
                    OnPropertyChanged(nameof(CurrentSize));
                }
            }
        }

        private double progressSize;
        public double ProgressSize
        {
            get
            {
                return progressSize;
            }
            set
            {
                if (progressSize != value)
                {
                    progressSize = value;
                    OnPropertyChanged(nameof(ProgressSize));
                }
            }
        }
        /// <summary>
        /// Starts true, so the bar is shown until a caller hides it.
        /// </summary>
        private bool isShowBar = true;

        public bool IsShowBar
        {
            get
            {
                return isShowBar;
            }
            set
            {
                if (isShowBar != value)
                {
                    isShowBar = value;
                    OnPropertyChanged(nameof(IsShowBar));
                }
            }
        }

        private string groupName;

        public string GroupName
        {
            get { return groupName; }
            set
            {
                if (groupName != value)
                {
                    groupName = value;
                    OnPropertyChanged(nameof(GroupName));
                }
            }
        }

        private string lastGroupName;
        public string LastGroupName
        {
            get
            {
                return lastGroupName;
            }
            set
            {
                if (lastGroupName != value)
                {
                    lastGroupName = value;
                    OnPropertyChanged(nameof(LastGroupName));
                }
            }
        }

        private string status;
        public string Status
        {
            get { return status; }
            set
            {
                // Strings compare by value. Setting null over null, or equal text, raises nothing.
                if (status != value)
                {
                    status = value;
                    OnPropertyChanged(nameof(Status));
                }
            }
        }

        private string statusColor;
        public string StatusColor
        {
            get
            {
                return statusColor;
            }
            set
            {
                if (statusColor != value)
                {
                    statusColor = value;
                    OnPropertyChanged(nameof(StatusColor));
                }
            }
        }

        private string imagePath;

        public string ImagePath
        {
            get { return imagePath; }
            set
            {
                if (imagePath != value)
                {
                    imagePath = value;
                    OnPropertyChanged(nameof(ImagePath));
                }
            }
        }

        private bool clickFlag;

        public bool ClickFlag
        {
            get
            {
                return clickFlag;
            }
            set
            {
                if (clickFlag != value)
                {
                    clickFlag = value;
                    OnPropertyChanged(nameof(ClickFlag));
                }
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Returns without doing anything when no handler is subscribed. Otherwise it raises the
        /// event with this city as sender.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged == null)
                return;

            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

}
