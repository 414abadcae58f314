/*
 * Holds the create-project form's fields as plain strings for two-way binding. Every assignment
 * notifies the page, whether it comes from the user or from code resetting a field. Year, Voltage
 * and the other fields are stored as typed and are not parsed or checked here. Only the project
 * and zone names have trimmed getters, for code that reads them back.
 */
using System.ComponentModel;

namespace DalriRa.App.Components
{
    /// <summary>
    /// What the create-project page shows and edits; every setter raises PropertyChanged, so a
    /// value the view model or a rejected entry sets reaches the page.
    /// </summary>
    public class CreateProjectPageModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Public, so other code can refresh a binding by name. With no subscriber the null check
        /// makes this a no-op instead of throwing.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private string _projectName;

        public string ProjectName
        {
            get => _projectName;
            set
            {
                // Notifies even when the new value equals the old one, so every assignment
                // refreshes the page.
                _projectName = value;
                OnPropertyChanged(nameof(ProjectName));
            }
        }

        private string _zoneName;

        public string ZoneName
        {
            get => _zoneName;
            set
            {
                _zoneName = value;
                OnPropertyChanged(nameof(ZoneName));
            }
        }

        private string _batch;

        public string Batch
        {
            get => _batch;
            set
            {
                _batch = value;
                OnPropertyChanged(nameof(Batch));
            }
        }

        private string _year;

        public string Year
        {
            get => _year;
            set
            {
                _year = value;
                OnPropertyChanged(nameof(Year));
            }
        }

        private string _voltage;

        public string Voltage
        {
            get => _voltage;
            set
            {
                _voltage = value;
                OnPropertyChanged(nameof(Voltage));
            }
        }

        private string _movingRange;

        public string MovingRange
        {
            get => _movingRange;
            set
            {
                _movingRange = value;
                OnPropertyChanged(nameof(MovingRange));
            }
        }

        /// <summary>
        /// ForcastTime keeps that spelling, and bindings must match it exactly.
        /// </summary>
        private string _forcastTime;

        public string ForcastTime
        {
            get => _forcastTime;
            set
            {
                _forcastTime = value;
                OnPropertyChanged(nameof(ForcastTime));
            }
        }

        private string _remarks;

        public string Remarks
        {
            get => _remarks;
            set
            {
                _remarks = value;
                OnPropertyChanged(nameof(Remarks));
            }
        }

        public string GetProjectName()
        {
            // A null name stays null through "?.". "  A1 " gives "A1", and a name of only spaces
            // gives an empty string, which callers must still treat as blank.
            return ProjectName?.Trim();
        }

        public string GetZoneName()
        {
            // Trimmed the same way as GetProjectName, so a null zone gives null and an empty zone
            // gives an empty string.
            return ZoneName?.Trim();
        }
    }
}
