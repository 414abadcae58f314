/*
 * Base model shared by the point-detail page models: it holds the point type and destination
 * coordinates, pickers for parent, road environment and point state, and visibility flags for
 * segments, large picture, loop number and location. It implements INotifyPropertyChanged, and
 * each notifying setter raises PropertyChanged after storing the value. Subclasses add their own
 * entities and call the public OnPropertyChanged from their setters.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DalriRa.App.Constant;
using DalriRa.App.Models;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.ViewModels
{
    public class PointDetailPageModel: INotifyPropertyChanged
    {
        /// <summary>
        /// Public fields rather than properties, so assigning them raises no change notification.
        /// </summary>
        public PointDetailTypeEnum pointDetailTypeEnum;

        public List<Coordinate> destCoorList;

        /// <summary>
        /// The flags here start false except IsFDAndSXLocationVisble, which starts true.
        /// </summary>
        private bool _isSegmentVisble = false;

        public bool IsSegmentVisble
        {
            get => _isSegmentVisble;
            set
            {
                _isSegmentVisble = value;
                OnPropertyChanged(nameof(IsSegmentVisble));
            }
        }

        private bool _seeLargePicBool = false;

        /// <summary>
        /// This and ParentPicker are plain auto-properties, so a view sees new values only when it
        /// reads them again.
        /// </summary>
        public bool IsEnable { get; set; }

        public bool SeeLargePicBool
        {
            get => _seeLargePicBool;
            set
            {
                _seeLargePicBool = value;
                OnPropertyChanged(nameof(SeeLargePicBool));
            }
        }

        public List<PullDownListEntity> ParentPicker { get; set; }

        private bool _loopNumberBool = false;

        public bool LoopNumberBool
        {
            get => _loopNumberBool;
            set
            {
                _loopNumberBool = value;
                OnPropertyChanged(nameof(LoopNumberBool));
            }
        }

        private string _lineVoltage;

        public string LineVoltage
        {
            get => _lineVoltage;
            set
            {
                _lineVoltage = value;
                OnPropertyChanged(nameof(LineVoltage));
            }
        }

        private bool _isFDAndSXLocationVisble = true;

        public bool IsFDAndSXLocationVisble
        {
            get => _isFDAndSXLocationVisble;
            set
            {
                _isFDAndSXLocationVisble = value;
                OnPropertyChanged(nameof(IsFDAndSXLocationVisble));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Public so that subclasses' setters can raise notifications through it; it does nothing
        /// when no handler is attached.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Setting a new list notifies the view, but changes to the list's contents do not, because
        /// List&lt;T&gt; reports none.
        /// </summary>
        private List<PullDownListEntity> _roadEnvPicker;

        public List<PullDownListEntity> RoadEnvPicker
        {
            get => _roadEnvPicker;
            set
            {
                _roadEnvPicker = value;
                OnPropertyChanged(nameof(RoadEnvPicker));
            }
        }

        private List<PullDownListEntity> _pointStatePicker;

        public List<PullDownListEntity> PointStatePicker
        {
            get => _pointStatePicker;
            set
            {
                _pointStatePicker = value;
                OnPropertyChanged(nameof(PointStatePicker));
            }
        }
    }
}
