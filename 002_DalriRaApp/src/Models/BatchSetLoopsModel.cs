/*
 * Holds bindable values as a model: start and end point ids and codes, an int Type, a list of loop
 * details and a second list named AllLoopDetails. Every setter assigns the value and then raises
 * PropertyChanged for its own property name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DalriRa.App.Models
{
    public class BatchSetLoopsModel : INotifyPropertyChanged
    {
        public string StartPointId { get => _startPointId; set { _startPointId = value; OnPropertyChanged(nameof(StartPointId)); } }
        public string EndPointId { get => _endPointId; set { _endPointId = value; OnPropertyChanged(nameof(EndPointId)); } }
        public string StartPointCode { get => _startPointCode; set { _startPointCode = value; OnPropertyChanged(nameof(StartPointCode)); } }
        public string EndPointCode { get => _endPointCode; set { _endPointCode = value; OnPropertyChanged(nameof(EndPointCode)); } }
        /// <summary>
        /// Only assigning a new list raises the event. Adding items to the current list, or
        /// removing them, raises nothing.
        /// </summary>
        public List<LoopDetail> LoopDetails { get => _loopDetails; set { _loopDetails = value; OnPropertyChanged(nameof(LoopDetails)); } }
        /// <summary>
        /// Type starts at 0. The strings and both lists start as null.
        /// </summary>
        public int Type { get => _type; set { _type = value; OnPropertyChanged(nameof(Type)); } }
        public List<LoopDetail> AllLoopDetails { get => _allLoopDetails; set { _allLoopDetails = value; OnPropertyChanged(nameof(AllLoopDetails)); } }

        private string _startPointId;
        private string _endPointId;
        private string _startPointCode;
        private string _endPointCode;
        private List<LoopDetail> _loopDetails;
        private int _type;
        private List<LoopDetail> _allLoopDetails;

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
