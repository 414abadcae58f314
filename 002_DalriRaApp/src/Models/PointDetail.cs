/*
 * Holds the editable state of one survey point for data binding: each property setter stores its
 * value and raises PropertyChanged with the property's name, so bound views refresh. Most data
 * properties come in pairs tagged with ModelTransformAttr under the same key, one as
 * ValueTransform and one as LabelTransform, while MainId and FilePath carry a single
 * FieldTransform tag. Two implicit operators convert between this class and a list of
 * CellModelInfoForPoint by delegating to DoPoTransform, so code can assign either form to the
 * other. Photo, recording and coordinate properties carry no attribute and are set directly.
 */
using DalriRa.App.CommonUtils;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DalriRa.App.Models
{
    public class PointDetail : INotifyPropertyChanged
    {
        /// <summary>
        /// Value side of the ID pair; PointInfoIdLabel below shares the key ID with LabelTransform,
        /// and the same pairing repeats for the other tagged properties.
        /// </summary>
        [ModelTransformAttr("ID", "点位信息ID", ModelTransformType.ValueTransform)]
        public String PointInfoId
        {
            get
            {
                return _pointInfoId;
            }

            set
            {
                _pointInfoId = value;
                // The string passed must match the property name exactly, or bindings listening
                // for PointInfoId get no update; every setter in this class follows the same
                // pattern.
                OnPropertyChanged("PointInfoId");
            }
        }

        [ModelTransformAttr("ID", "点位信息ID", ModelTransformType.LabelTransform)]
        public String PointInfoIdLabel
        {
            get
            {
                return _pointInfoIdLabel;
            }

            set
            {
                _pointInfoIdLabel = value;
                OnPropertyChanged("PointInfoIdLabel");
            }
        }

        [ModelTransformAttr("SUREY_ID", "勘察信息ID", ModelTransformType.ValueTransform)]
        public String SureyInfoId
        {
            get
            {
                return _sureyInfoId;
            }

            set
            {
                _sureyInfoId = value;
                OnPropertyChanged("SureyInfoId");
            }
        }

        [ModelTransformAttr("SUREY_ID", "勘察信息ID", ModelTransformType.LabelTransform)]
        public String SureyInfoIdLabel
        {
            get
            {
                return _sureyInfoIdLabel;
            }

            set
            {
                _sureyInfoIdLabel = value;
                OnPropertyChanged("SureyInfoIdLabel");
            }
        }

        [ModelTransformAttr("REMARKS", "备注", ModelTransformType.ValueTransform)]
        public String Remarks
        {
            get
            {
                return _remarks;
            }

            set
            {
                _remarks = value;
                OnPropertyChanged("Remarks");
            }
        }

        [ModelTransformAttr("REMARKS", "备注", ModelTransformType.LabelTransform)]
        public String RemarksLabel
        {
            get
            {
                return _remarksLabel;
            }

            set
            {
                _remarksLabel = value;
                OnPropertyChanged("RemarksLabel");
            }
        }

        /// <summary>
        /// Only the label side of MEDIA_PATH is declared here; no ValueTransform property is tagged
        /// with that key.
        /// </summary>
        [ModelTransformAttr("MEDIA_PATH", "图片", ModelTransformType.LabelTransform)]
        public String MediaPathLabel
        {
            get
            {
                return _mediaPathLabel;
            }

            set
            {
                _mediaPathLabel = value;
                OnPropertyChanged("MediaPathLabel");
            }
        }

        /// <summary>
        /// Starts as an empty list, so readers of PhotoList get no null until a setter assigns one.
        /// </summary>
        private List<String> _photoList = new List<string>();

        private Boolean _isStartPicChoose = false;

        /// <summary>
        /// Notification fires only when the list reference is replaced; adding to or removing from
        /// the existing List raises no PropertyChanged, so bound views see in-place edits only
        /// after a new list is assigned.
        /// </summary>
        public List<String> PhotoList
        {
            get
            {
                return _photoList;
            }

            set
            {
                _photoList = value;
                OnPropertyChanged("PhotoList");
            }
        }

        public Boolean IsStartPicChoose
        {
            get
            {
                return _isStartPicChoose;
            }

            set
            {
                _isStartPicChoose = value;
                OnPropertyChanged("IsStartPicChoose");
            }
        }

        /// <summary>
        /// Recording path and duration start as empty strings rather than null.
        /// </summary>
        private String _recorderFilePath = String.Empty;

        public String RecorderFilePath
        {
            get
            {
                return _recorderFilePath;
            }
            set
            {
                _recorderFilePath = value;
                OnPropertyChanged("RecorderFilePath");
            }
        }

        private String _recorderTimeSpan = String.Empty;

        public String RecorderTimeSpan
        {
            get
            {
                return _recorderTimeSpan;
            }
            set
            {
                _recorderTimeSpan = value;
                OnPropertyChanged("RecorderTimeSpan");
            }
        }

        [ModelTransformAttr("SUREY_TIME", "勘察时间", ModelTransformType.ValueTransform)]
        public String SureyTime
        {
            get
            {
                return _sureyTime;
            }

            set
            {
                _sureyTime = value;
                OnPropertyChanged("SureyTime");
            }
        }

        [ModelTransformAttr("SUREY_TIME", "勘察时间", ModelTransformType.LabelTransform)]
        public String SureyTimeLabel
        {
            get
            {
                return _sureyTimeLabel;
            }

            set
            {
                _sureyTimeLabel = value;
                OnPropertyChanged("SureyTimeLabel");
            }
        }

        /// <summary>
        /// Tagged with FieldTransform instead of a value/label pair, with the key and caption both
        /// set to the property name.
        /// </summary>
        [ModelTransformAttr("MainId", "MainId", ModelTransformType.FieldTransform)]
        public String MainId
        {
            get
            {
                return _mainId;
            }

            set
            {
                _mainId = value;
                OnPropertyChanged("MainId");
            }
        }

        [ModelTransformAttr("FilePath", "FilePath", ModelTransformType.FieldTransform)]
        public String FilePath
        {
            get
            {
                return _filePath;
            }

            set
            {
                _filePath = value;
                OnPropertyChanged("FilePath");
            }
        }

        /// <summary>
        /// Coordinate properties carry no ModelTransformAttr; the three label properties start with
        /// fixed captions from the fields below, while LatLng, Longitude and Latitude start null.
        /// </summary>
        public String LatLngLabel { get { return _latLngLabel; } set { _latLngLabel = value;OnPropertyChanged("LatLngLabel"); } }

        public String LongitudeLabel { get { return _longitudeLabel; } set { _longitudeLabel = value; OnPropertyChanged("LongitudeLabel"); } }

        public String LatitudeLabel { get { return _latitudeLabel; } set { _latitudeLabel = value; OnPropertyChanged("LatitudeLabel"); } }

        public String LatLng { get { return _latLng; } set { _latLng =value;OnPropertyChanged("LatLng"); } }

        private string _latLngLabel = "经纬度";
        private string _longitudeLabel = "经度";
        private string _latitudeLabel = "纬度";

        private string _pointInfoId;
        private string _pointInfoIdLabel;
        private string _sureyInfoId;
        private string _sureyInfoIdLabel;
        private string _remarks;
        private string _remarksLabel;
        private string _mediaPathLabel;
        private string _sureyTime;
        private string _sureyTimeLabel;
        private string _mainId;
        private string _filePath;

        private string _latLng;
        public String Longitude { get { return _longitude; } set { _longitude = value;OnPropertyChanged("Longitude"); } }
        public String Latitude { get { return _latitude; } set { _latitude = value;OnPropertyChanged("Latitude"); } }
        private string _longitude;
        private string _latitude;

        /// <summary>
        /// Lets a list of CellModelInfoForPoint be assigned straight to a PointDetail; the work is
        /// done by DoPoTransform.GetPoFromDo.
        /// </summary>
        public static implicit operator PointDetail(List<CellModelInfoForPoint> dList)
        {
            return DoPoTransform<CellModelInfoForPoint,PointDetail>.GetPoFromDo(dList);
        }

        /// <summary>
        /// Reverse conversion through DoPoTransform.GetDoFromPo, producing the list form from this
        /// object.
        /// </summary>
        public static implicit operator List<CellModelInfoForPoint>(PointDetail p)
        {
            return DoPoTransform<CellModelInfoForPoint, PointDetail>.GetDoFromPo(p);
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged for the named property; the null check skips the call when
        /// nothing has subscribed. Marked virtual and protected so subclasses such as RodDetail
        /// call it from their own setters.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Plain public fields, not properties: assigning them raises no PropertyChanged and they
        /// carry no ModelTransformAttr.
        /// </summary>
        public bool isExistence;
        public string parentType;
    }
}
