/*
 * Carries the details shown for one surveyed point: its type, parent, code and type values,
 * distance, coordinates, feature and transformer fields, and flags that switch sections of the
 * detail view on or off. Each property except SwitchType stores its value and then raises
 * PropertyChanged unconditionally, so a bound view refreshes even when the same value is assigned
 * again. The label properties start with fixed caption strings, and callers can replace them to
 * change the captions.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DalriRa.App.Models
{
    public class PointSurveyInfo : INotifyPropertyChanged
    {

        private string _pointType;
        public string PointType
        {
            get => _pointType;
            set
            {
                _pointType = value;
                OnPropertyChanged(nameof(PointType));
            }
        }

        private string _parent;
        public string Parent
        {
            get => _parent;
            set
            {
                _parent = value;
                OnPropertyChanged(nameof(Parent));
            }
        }


        private string _codeValue;
        public string CodeValue
        {
            get => _codeValue;
            set
            {
                _codeValue = value;
                OnPropertyChanged(nameof(CodeValue));
            }
        }
        /// <summary>
        /// Starts empty, while the other value strings in this class start null.
        /// </summary>
        private string _typeValue = string.Empty;
        public string TypeValue
        {
            get => _typeValue;
            set
            {
                _typeValue = value;
                OnPropertyChanged(nameof(TypeValue));
            }
        }

        private string _distance;
        public string Distance
        {
            get => _distance;
            set
            {
                _distance = value;
                OnPropertyChanged(nameof(Distance));
            }
        }

        /// <summary>
        /// Starts false, so the code name row is hidden until a caller shows it.
        /// </summary>
        private bool _isShowCodeName;
        public bool IsShowCodeName
        {
            get => _isShowCodeName;
            set
            {
                _isShowCodeName = value;
                OnPropertyChanged(nameof(IsShowCodeName));
            }
        }

        /// <summary>
        /// The caption defaults are plain strings that can be replaced at runtime. Each replacement
        /// notifies, so bound captions update.
        /// </summary>
        private string _parentLabel = "上一节点";
        public string ParentLabel
        {
            get => _parentLabel;
            set
            {
                _parentLabel = value;
                OnPropertyChanged(nameof(ParentLabel));
            }
        }

        private string _distanceLabel = "档距";
        public string DistanceLabel
        {
            get => _distanceLabel;
            set
            {
                _distanceLabel = value;
                OnPropertyChanged(nameof(DistanceLabel));
            }
        }

        private string _latLngLabel = "经纬度";
        public string LatLngLabel
        {
            get => _latLngLabel;
            set
            {
                _latLngLabel = value;
                OnPropertyChanged(nameof(LatLngLabel));
            }
        }
        private string _latLng;
        public string LatLng
        {
            get => _latLng;
            set
            {
                _latLng = value;
                OnPropertyChanged(nameof(LatLng));
            }
        }

        private string _featureType;
        public string FeatureType
        {
            get => _featureType;
            set
            {
                _featureType = value;
                OnPropertyChanged(nameof(FeatureType));
            }
        }

        private string _featureHeight;
        public string FeatureHeight
        {
            get => _featureHeight;
            set
            {
                _featureHeight = value;
                OnPropertyChanged(nameof(FeatureHeight));
            }
        }

        private string _mainTowerId;
        public string MainTowerId
        {
            get => _mainTowerId;
            set
            {
                _mainTowerId = value;
                OnPropertyChanged(nameof(MainTowerId));
            }
        }

        private string _sideTowerId;
        public string SideTowerId
        {
            get => _sideTowerId;
            set
            {
                _sideTowerId = value;
                OnPropertyChanged(nameof(SideTowerId));
            }
        }

        private string _mainTowerCode;
        public string MainTowerCode
        {
            get => _mainTowerCode;
            set
            {
                _mainTowerCode = value;
                OnPropertyChanged(nameof(MainTowerCode));
            }
        }

        private string _sideTowerCode;
        public string SideTowerCode
        {
            get => _sideTowerCode;
            set
            {
                _sideTowerCode = value;
                OnPropertyChanged(nameof(SideTowerCode));
            }
        }

        /// <summary>
        /// The feature and transformer sections start hidden, while the edit layout starts shown.
        /// Nothing in this class makes these flags exclude one another, so callers decide which
        /// sections appear together.
        /// </summary>
        private bool _isShowFeatureLayout = false;
        public bool IsShowFeatureLayout
        {
            get => _isShowFeatureLayout;
            set
            {
                _isShowFeatureLayout = value;
                OnPropertyChanged(nameof(IsShowFeatureLayout));
            }
        }

        private bool _isShowTransformer = false;
        public bool IsShowTransformer
        {
            get => _isShowTransformer;
            set
            {
                _isShowTransformer = value;
                OnPropertyChanged(nameof(IsShowTransformer));
            }
        }

        private bool _isShowEditLayout = true;
        public bool IsShowEditLayout
        {
            get => _isShowEditLayout;
            set
            {
                _isShowEditLayout = value;
                OnPropertyChanged(nameof(IsShowEditLayout));
            }
        }

        /// <summary>
        /// Starts false, unlike IsShowEditLayout, which starts true.
        /// </summary>
        private bool _isShowEdit = false;
        public bool IsShowEdit
        {
            get => _isShowEdit;
            set
            {
                _isShowEdit = value;
                OnPropertyChanged(nameof(IsShowEdit));
            }
        }

        private string _codeName = "桩位编号";
        public string CodeName
        {
            get => _codeName;
            set
            {
                _codeName = value;
                OnPropertyChanged(nameof(CodeName));
            }
        }

        /// <summary>
        /// A plain auto-property: assigning it raises no PropertyChanged, so a bound view shows
        /// only the value present when the binding last read it.
        /// </summary>
        public string SwitchType { get; set; }

        #region INotifyPropertyChanged Implementation  
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Returns without doing anything when no handler is subscribed. Otherwise it raises the
        /// event with this object as sender and the nameof-supplied property name.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged == null)
                return;

            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
