/*
 * Holds five string inputs as a bindable model: start and end point codes, a codes prefix, a codes
 * suffix and a start number. Each setter stores the value and then raises PropertyChanged with
 * that property's name, so anything bound to the model can refresh.
 */
using System.ComponentModel;

namespace DalriRa.App.Models
{
    public class BatchSetCodesModel : INotifyPropertyChanged
    {
        public string StartPointCode
        {
            get => _startPointCode;
            set
            {
                // The event fires on every set, even when the new value equals the old one.
                _startPointCode = value;
                OnPropertyChanged(nameof(StartPointCode));
            }
        }

        public string EndPointCode
        {
            get => _endPointCode;
            set
            {
                _endPointCode = value;
                OnPropertyChanged(nameof(EndPointCode));
            }
        }

        private string _startPointCode;
        private string _endPointCode;
        /// <summary>
        /// Prefix and suffix start as empty strings. The two point codes and StartNumber start as
        /// null.
        /// </summary>
        private string _codesPrefix = string.Empty;
        private string _codesSuffix = string.Empty;
        
        public string CodesPrefix
        {
            get => _codesPrefix;
            set
            {
                _codesPrefix = value;
                OnPropertyChanged(nameof(CodesPrefix));
            }
        }

        public string CodesSuffix
        {
            get => _codesSuffix;
            set
            {
                _codesSuffix = value;
                OnPropertyChanged(nameof(CodesSuffix));
            }
        }

        public string StartNumber
        {
            get => _startNumber;
            set
            {
                _startNumber = value;
                OnPropertyChanged(nameof(StartNumber));
            }
        }

        private string _startNumber;

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate into a local means the null check and the call use the same
            // delegate, even if a handler is removed in between.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
