/*
 * Holds the bindable state of a map survey page: visibility and enable flags for panels and
 * buttons, image resource paths, picker item sources, the chosen location style and point types,
 * and the selected survey, marker and navigation objects. Each property setter stores its value
 * and then calls OnPropertyChanged so that bound views refresh; some setters first compare against
 * the stored value and stay quiet when nothing changed. PointType and AddPointType are linked, so
 * setting one can copy the value into the other, and the copy from AddPointType depends on the
 * current Locationstyle. Because that rule reads Locationstyle only at the moment AddPointType is
 * assigned, Locationstyle has to be set first for the rule to apply.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DalriRa.App.Config;
using DalriRa.App.ContentViews;
using DalriRa.App.Constant;
using DalriRa.App.UIControlViews;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.Models
{
    /// <summary>
    /// Most setters here notify unconditionally, so assigning the same value again still raises
    /// PropertyChanged. Only the setters that test with != before storing (Angle, Degree,
    /// PointSurvey, Marker, NavigationPoint, SetCodesInfo, SetLoopsInfo, Polyline) skip a repeated
    /// value.
    /// </summary>
    public class MapPageModel : INotifyPropertyChanged
    {
        private bool _dFSBool = false;

        public bool DFSBool
        {
            get
            {
                return _dFSBool;
            }
            set
            {
                _dFSBool = value;
                OnPropertyChanged(nameof(DFSBool));
            }
        }
        private bool _dJBool = false;

        public bool DJBool
        {
            get
            {
                return _dJBool;
            }
            set
            {
                _dJBool = value;
                OnPropertyChanged(nameof(DJBool));
            }
        }

        /// <summary>
        /// This field starts null and nothing in this class fills it, so a picker bound to it has
        /// no items until a caller assigns a list. Only replacing the whole list raises a
        /// notification; adding to or removing from the existing List&lt;T&gt; does not, because
        /// List&lt;T&gt; raises no change events. The same applies to the other List-typed sources
        /// below.
        /// </summary>
        private List<PullDownListEntity> _ckdPinkerSource;

        public List<PullDownListEntity> CkdPinkerSource
        {
            get => _ckdPinkerSource;
            set
            {
                _ckdPinkerSource = value;
                OnPropertyChanged(nameof(CkdPinkerSource));
            }
        }


        private List<PullDownListEntity> _longClickParentSource;

        public List<PullDownListEntity> LongClickParentSource
        {
            get => _longClickParentSource;
            set
            {
                _longClickParentSource = value;
                OnPropertyChanged(nameof(LongClickParentSource));
            }
        }

        private List<PullDownListEntity> _zgPickerSource;
        public List<PullDownListEntity> ZGPickerSource
        {
            get => _zgPickerSource;
            set
            {
                _zgPickerSource = value;
                OnPropertyChanged(nameof(ZGPickerSource));
            }
        }
        private List<PullDownListEntity> _fgPickerSource;
        public List<PullDownListEntity> FGPickerSource
        {
            get => _fgPickerSource;
            set
            {
                _fgPickerSource = value;
                OnPropertyChanged(nameof(FGPickerSource));
            }
        }

        /// <summary>
        /// Starts false by default, like every bool field here that has no initializer.
        /// </summary>
        private bool _locationBtnBool;
        public bool LocationBtnBool
        {
            get => _locationBtnBool;
            set
            {
                _locationBtnBool = value;
                OnPropertyChanged(nameof(LocationBtnBool));
            }
        }
        private string _labelDJText;
        public string LabelDJText
        {
            get => _labelDJText;
            set
            {
                _labelDJText = value;
                OnPropertyChanged(nameof(LabelDJText));
            }
        }

        private string _entryDJText;

        public string EntryDJText
        {
            get => _entryDJText;
            set
            {
                _entryDJText = value;
                OnPropertyChanged(nameof(EntryDJText));
            }
        }

        private string _entryDFSText;

        public string EntryDFSText
        {
            get => _entryDFSText;
            set
            {
                _entryDFSText = value;
                OnPropertyChanged(nameof(EntryDFSText));
            }
        }

        /// <summary>
        /// The default "ydLocation" matches the first Value in LocationModeSource. While
        /// Locationstyle holds this value, every non-empty AddPointType is copied into PointType.
        /// </summary>
        private string _locationstyle = "ydLocation";
        public string Locationstyle
        {
            get => _locationstyle;
            set
            {
                _locationstyle = value;
                OnPropertyChanged(nameof(Locationstyle));
            }
        }

        /// <summary>
        /// Starts empty, not null, so the Equals calls in both linked setters have a string to work
        /// on from the first assignment.
        /// </summary>
        private string _pointType = string.Empty;
        public string PointType
        {
            get => _pointType;
            set
            {
                _pointType = value;
                // Null and empty values are stored and notified, but they are not pushed into
                // AddPointType, so clearing PointType leaves AddPointType unchanged.
                if (!String.IsNullOrEmpty(value))
                {
                    // Copies the value into AddPointType, whose setter may call back into this
                    // one. That setter calls PointType only when the value differs from
                    // _pointType, and _pointType already holds it, so the recursion stops after
                    // one round. Because AddPointType notifies inside this call, its
                    // PropertyChanged fires before PointType's.
                    if (!_pointType.Equals(AddPointType)) AddPointType = _pointType;
                }
                OnPropertyChanged(nameof(PointType));
            }
        }
        /// <summary>
        /// Starts empty, so the first PointType assignment always finds a different value and
        /// copies it here.
        /// </summary>
        private string _addPointType = string.Empty;
        public string AddPointType
        {
            get => _addPointType;
            set
            {
                _addPointType = value;
           
                // Null or empty values are stored and notified but never copied back to PointType.
                if (!String.IsNullOrEmpty(value))
                {
                    // && binds tighter than ||, so the rule reads as follows. The value is copied
                    // if Locationstyle is null or "ydLocation". Otherwise, "feature" is never
                    // copied. Under "lpLocation", everything else is copied. Under any other
                    // style, "corner" and "house" are also held back. Example: with Locationstyle
                    // "sxLocation", AddPointType "corner" leaves PointType at its old value, while
                    // "feature" under "lpLocation" is held back too.
                    if (Locationstyle == null || Locationstyle.Equals("ydLocation") || !_addPointType.Equals("feature") && (Locationstyle.Equals("lpLocation") || !_addPointType.Equals("corner") && !_addPointType.Equals("house")))
                    {
                        // The equality check stops the mutual calls: PointType's setter sees the
                        // same value in AddPointType and does not call back.
                        if (!_addPointType.Equals(PointType)) PointType = _addPointType;
                    }
                }
                OnPropertyChanged(nameof(AddPointType));
            }
        }

        private string _refPointType = string.Empty;
        public string RefPointType
        {
            get => _refPointType;
            set
            {
                _refPointType = value;
                OnPropertyChanged(nameof(RefPointType));
            }
        }

        private string _addRefPointType = string.Empty;
        public string AddRefPointType
        {
            get => _addRefPointType;
            set
            {
                _addRefPointType = value;
                OnPropertyChanged(nameof(AddRefPointType));
            }
        }

        /// <summary>
        /// Strings compare by value with !=, so assigning equal text, even from a different
        /// instance, raises no notification.
        /// </summary>
        private string _angle = string.Empty;

        public string Angle
        {
            get { return _angle; }
            set
            {
                if (_angle != value)
                { 
                    _angle = value; 
                    OnPropertyChanged(nameof(Angle)); 
                }
            }
        }

        private double _degree;

        public double Degree
        {
            get { return _degree; }
            set
            {
                // A double NaN never equals itself, so assigning NaN raises a notification every
                // time, even when NaN is already stored.
                if (value != _degree)
                {
                    _degree = value;
                    OnPropertyChanged(nameof(Degree));
                }
            }
        }

        /// <summary>
        /// Only replacing the whole PointSurveyInfo object notifies through this model. Changes to
        /// its own properties are raised on that object's PropertyChanged event, so a binding has
        /// to reach into it to see them.
        /// </summary>
        private PointSurveyInfo _pointSurveyInfo;
        public PointSurveyInfo PointSurvey
        {
            get => _pointSurveyInfo;
            set
            {
                if (value != _pointSurveyInfo)
                {
                    _pointSurveyInfo = value;
                    OnPropertyChanged(nameof(PointSurvey));
                }
            }
        }

        private MarkerInfo _markerInfo;
        public MarkerInfo Marker
        {
            get => _markerInfo;
            set
            {
                if (value != _markerInfo)
                {
                    _markerInfo = value;
                    OnPropertyChanged(nameof(Marker));
                }
            }
        }

        private NavigationPointInfo _navigationPointInfo;
        public NavigationPointInfo NavigationPoint
        {
            get => _navigationPointInfo;
            set
            {
                if (value != _navigationPointInfo)
                {
                    _navigationPointInfo = value;
                    OnPropertyChanged(nameof(NavigationPoint));
                }
            }
        }

        /// <summary>
        /// Panel and mode flags start false, apart from the ones with an explicit true initializer
        /// (IsShowRightSidebar, IsShowConnectionPoint, IsSurveyMode).
        /// </summary>
        private bool _isShowRightPanel = false;
        public bool IsShowRightPanel
        {
            get => _isShowRightPanel;
            set
            {
                _isShowRightPanel = value;
                OnPropertyChanged(nameof(IsShowRightPanel));
            }
        }

        private bool _isCorrectedModel = false;
        public bool IsCorrectedModel
        {
            get => _isCorrectedModel;
            set
            {
                _isCorrectedModel = value;
                OnPropertyChanged(nameof(IsCorrectedModel));
            }
        }

        private bool _isBranchModel = false;
        public bool IsBranchModel
        {
            get => _isBranchModel;
            set
            {
                _isBranchModel = value;
                OnPropertyChanged(nameof(IsBranchModel));
            }
        }


        private bool _isShowTips = false;
        public bool IsShowTips
        {
            get => _isShowTips;
            set
            {
                _isShowTips = value;
                OnPropertyChanged(nameof(IsShowTips));
            }
        }


        private string _tipsText = string.Empty;
        public string TipsText
        {
            get => _tipsText;
            set
            {
                _tipsText = value;
                OnPropertyChanged(nameof(TipsText));
            }
        }


        /// <summary>
        /// Holds a resource path string rather than an image. The correction save button starts
        /// with the same path.
        /// </summary>
        private string _branchSaveImageName = "BrataLix.Images.apply.png";
        public string BranchSaveImageName
        {
            get => _branchSaveImageName;
            set
            {
                _branchSaveImageName = value;
                OnPropertyChanged(nameof(BranchSaveImageName));
            }
        }

        /// <summary>
        /// Enable flags and their image paths are separate properties, and no setter here updates
        /// one from the other. A caller changing one of them must change the other as well.
        /// </summary>
        private bool _isCanSaveBranch = false;
        public bool IsCanSaveBranch
        {
            get => _isCanSaveBranch;
            set
            {
                _isCanSaveBranch = value;
                OnPropertyChanged(nameof(IsCanSaveBranch));
            }
        }

        private string _correctSaveImageName = "BrataLix.Images.apply.png";
        public string CorrectSaveImageName
        {
            get => _correctSaveImageName;
            set
            {
                _correctSaveImageName = value;
                OnPropertyChanged(nameof(CorrectSaveImageName));
            }
        }

        private string _correctCancelImageName = "BrataLix.Images.undo.png";
        public string CorrectCancelImageName
        {
            get => _correctCancelImageName;
            set
            {
                _correctCancelImageName = value;
                OnPropertyChanged(nameof(CorrectCancelImageName));
            }
        }


        private bool _isCanUndoCorrect = false;
        public bool IsCanUndoCorrect
        {
            get => _isCanUndoCorrect;
            set
            {
                _isCanUndoCorrect = value;
                OnPropertyChanged(nameof(IsCanUndoCorrect));
            }
        }

        private bool _isCanApplyCorrect = false;
        public bool IsCanApplyCorrect
        {
            get => _isCanApplyCorrect;
            set
            {
                _isCanApplyCorrect = value;
                OnPropertyChanged(nameof(IsCanApplyCorrect));
            }
        }
        private bool _isShowRightSidebar = true;
        public bool IsShowRightSidebar
        {
            get => _isShowRightSidebar;
            set
            {
                _isShowRightSidebar = value;
                OnPropertyChanged(nameof(IsShowRightSidebar));
            }
        }

        private string _signOutImageName = "BrataLix.Images.exit.png";
        public string SignOutImageName
        {
            get => _signOutImageName;
            set
            {
                _signOutImageName = value;
                OnPropertyChanged(nameof(SignOutImageName));
            }
        }

        private bool _isShowConnectionPoint = true;
        public bool IsShowConnectionPoint
        {
            get => _isShowConnectionPoint;
            set
            {
                _isShowConnectionPoint = value;
                OnPropertyChanged(nameof(IsShowConnectionPoint));
            }
        }

        private CornredView _cornerView;
        public CornredView CornerView
        {
            get => _cornerView;
            set
            {
                _cornerView = value;
                OnPropertyChanged(nameof(CornerView));
            }
        }



        private bool _isSurveyMode = true;
        public bool IsSurveyMode
        { 
            get => _isSurveyMode; 
            set
            {
                _isSurveyMode = value;
                OnPropertyChanged(nameof(IsSurveyMode));
            }
        }

        /// <summary>
        /// The initial lists are taken from AppVersionConfig when the model is constructed. Nothing
        /// in this class swaps them when Locationstyle changes.
        /// </summary>
        private List<PullDownListEntity> _locationStyleSource = AppVersionConfig.LOCATION_TYPE;
        public List<PullDownListEntity> LocationStyleSource
        {
            get => _locationStyleSource;
            set
            {
                _locationStyleSource = value;
                OnPropertyChanged(nameof(LocationStyleSource));
            }
        }

        /// <summary>
        /// Both this source and AddPointTypeSource start from POINTTYPE_LOCATION_YD, which matches
        /// the "ydLocation" default of Locationstyle.
        /// </summary>
        private List<PullDownListEntity> _locationPointTypeSource = AppVersionConfig.POINTTYPE_LOCATION_YD;
        public List<PullDownListEntity> LocationPointTypeSource
        {
            get => _locationPointTypeSource;
            set
            {
                _locationPointTypeSource = value;
                OnPropertyChanged(nameof(LocationPointTypeSource));
            }
        }
        private List<PullDownListEntity> _addPointTypeSource = AppVersionConfig.POINTTYPE_LOCATION_YD;
        public List<PullDownListEntity> AddPointTypeSource
        {
            get => _addPointTypeSource;
            set
            {
                _addPointTypeSource = value;
                OnPropertyChanged(nameof(AddPointTypeSource));
            }
        }

        private string _addTransMainRod;
        public string AddTransMainRod
        {
            get => _addTransMainRod;
            set
            {
                _addTransMainRod = value;
                OnPropertyChanged(nameof(AddTransMainRod));
            }
        }

        private string _addTransSideRod;
        public string AddTransSideRod
        {
            get => _addTransSideRod;
            set
            {
                _addTransSideRod = value;
                OnPropertyChanged(nameof(AddTransSideRod));
            }
        }
        /// <summary>
        /// Undo and redo start with their "un" image paths while IsCanRevoke and IsCanRedo start
        /// false. Keeping images and flags in step is left to callers.
        /// </summary>
        private string _surveyUndoImagePath = "BrataLix.Images.unrevoke.png";
        public string SurveyUndoImagePath
        {
            get => _surveyUndoImagePath;
            set
            {
                _surveyUndoImagePath = value;
                OnPropertyChanged(nameof(SurveyUndoImagePath));
            }
        }

        private string _surveyRedoImagePath = "BrataLix.Images.unredo.png";
        public string SurveyRedoImagePath
        {
            get => _surveyRedoImagePath;
            set
            {
                _surveyRedoImagePath = value;
                OnPropertyChanged(nameof(SurveyRedoImagePath));
            }
        }

        private bool _isCanRevoke;
        public bool IsCanRevoke
        {
            get => _isCanRevoke;
            set
            {
                _isCanRevoke = value;
                OnPropertyChanged(nameof(IsCanRevoke));
            }
        }

        private bool _isCanRedo;
        public bool IsCanRedo
        {
            get => _isCanRedo;
            set
            {
                _isCanRedo = value;
                OnPropertyChanged(nameof(IsCanRedo));
            }
        }

        /// <summary>
        /// Starts true, unlike most flags here.
        /// </summary>
        private bool _isCanFocused = true;

        public bool IsCanFocused
        {
            get { return _isCanFocused; }
            set
            {
                _isCanFocused = value;
                OnPropertyChanged(nameof(IsCanFocused));
            }
        }

        /// <summary>
        /// Replacing this object notifies only when != reports a different instance. Edits made
        /// inside the existing BatchSetCodesModel do not notify through this model.
        /// </summary>
        private BatchSetCodesModel _setCodesInfo;
        public BatchSetCodesModel SetCodesInfo
        {
            get => _setCodesInfo;
            set
            {
                if (value != _setCodesInfo)
                {
                    _setCodesInfo = value;
                    OnPropertyChanged(nameof(SetCodesInfo));
                }
            }
        }

        private bool _isSetCodesMode = false;
        /// <summary>
        /// The same store-and-notify pattern as the longer properties, written on one line.
        /// </summary>
        public bool IsSetCodesMode { get => _isSetCodesMode; set { _isSetCodesMode = value; OnPropertyChanged(nameof(IsSetCodesMode)); } }

        private bool _isDragPointMode = false;
        public bool IsDragPointMode
        {
            get => _isDragPointMode;
            set
            {
                _isDragPointMode = value;
                OnPropertyChanged(nameof(IsDragPointMode));
            }
        }

        /// <summary>
        /// The backing field name differs from the property name. OnPropertyChanged is given the
        /// property name, which is what bindings listen for.
        /// </summary>
        private bool _isAddVies = false;
        public bool IsAddView
        {
            get => _isAddVies;
            set
            {
                _isAddVies = value;
                OnPropertyChanged(nameof(IsAddView));
            }
        }


        private bool _isShowStartLabel = false;
        public bool IsShowStartLabel
        {
            get => _isShowStartLabel;
            set
            {
                _isShowStartLabel = value;
                OnPropertyChanged(nameof(IsShowStartLabel));
            }
        }

        private bool _isShowEndLabel = false;
        public bool IsShowEndLabel
        {
            get => _isShowEndLabel;
            set
            {
                _isShowEndLabel = value;
                OnPropertyChanged(nameof(IsShowEndLabel));
            }
        }

        private bool _isOpenReformSurvey = false;
        public bool IsOpenReformSurvey
        {
            get => _isOpenReformSurvey;
            set
            {
                _isOpenReformSurvey = value;
                OnPropertyChanged(nameof(IsOpenReformSurvey));
            }
        }

        private bool _isOpenSyncSurvey = false;
        public bool IsOpenSyncSurvey
        {
            get => _isOpenSyncSurvey;
            set
            {
                _isOpenSyncSurvey = value;
                OnPropertyChanged(nameof(IsOpenSyncSurvey));
            }
        }

        private bool _isReformSurveyMode = false;
        public bool IsReformSurveyMode
        {
            get => _isReformSurveyMode;
            set
            {
                _isReformSurveyMode = value;
                OnPropertyChanged(nameof(IsReformSurveyMode));
            }
        }

        private bool _isOpenSwitchEquip = false;
        public bool IsOpenSwitchEquip
        {
            get => _isOpenSwitchEquip;
            set
            {
                _isOpenSwitchEquip = value;
                OnPropertyChanged(nameof(IsOpenSwitchEquip));
            }
        }

        /// <summary>
        /// Like SetCodesInfo, this notifies only when the object is replaced, not when its contents
        /// change.
        /// </summary>
        private BatchSetLoopsModel _setLoopsInfo;
        public BatchSetLoopsModel SetLoopsInfo
        {
            get => _setLoopsInfo;
            set
            {
                if (value != _setLoopsInfo)
                {
                    _setLoopsInfo = value;
                    OnPropertyChanged(nameof(SetLoopsInfo));
                }
            }
        }

        private bool _isSetLoopsMode = false;
        public bool IsSetLoopsMode { get => _isSetLoopsMode; set { _isSetLoopsMode = value; OnPropertyChanged(nameof(IsSetLoopsMode)); } }

        #region INotifyPropertyChanged Implementation  
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Returns without doing anything when no handler is subscribed. Otherwise it raises the
        /// event with this model as sender and the given name, which every caller supplies through
        /// nameof, so renaming a property keeps the event name correct.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged == null)
                return;

            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        /// <summary>
        /// This is a public field, not a property, so assigning it raises no PropertyChanged and
        /// bound views are not refreshed.
        /// </summary>
        public PointOverview CurrentOverview;
        private string _addRefPointTypeVaule;
        public string AddRefPointTypeVaule
        {
            get => _addRefPointTypeVaule;
            set
            {
                _addRefPointTypeVaule = value;
                OnPropertyChanged(nameof(AddRefPointTypeVaule));
            }
        }

        private string _locationRisePointTypeVaule;

        public string LocationRisePointTypeVaule
        {
            get => _locationRisePointTypeVaule;
            set
            {
                _locationRisePointTypeVaule = value;
                OnPropertyChanged(nameof(LocationRisePointTypeVaule));
            }
        }

        private string _addTransMainRodVaule;
        public string AddTransMainRodVaule
        {
            get => _addTransMainRodVaule;
            set
            {
                _addTransMainRodVaule = value;
                OnPropertyChanged(nameof(AddTransMainRodVaule));
            }
        }

        private string _addTransSideRodVaule;
        public string AddTransSideRodVaule
        {
            get => _addTransSideRodVaule;
            set
            {
                _addTransSideRodVaule = value;
                OnPropertyChanged(nameof(AddTransSideRodVaule));
            }
        }

        /// <summary>
        /// Like the other guarded setters, it stays quiet when the same object is assigned again.
        /// </summary>
        private Polyline _polyline;
        public Polyline Polyline
        {
            get => _polyline;
            set
            {
                if (value != _polyline)
                {
                    _polyline = value;
                    OnPropertyChanged(nameof(Polyline));
                }
            }
        }

        /// <summary>
        /// Starts empty. It is not linked to PointType or AddPointType.
        /// </summary>
        private string _segmentPositioningPointType = string.Empty;
        public string SegmentPositioningPointType
        {
            get => _segmentPositioningPointType;
            set
            {
                _segmentPositioningPointType = value;
                OnPropertyChanged(nameof(SegmentPositioningPointType));
            }
        }

        private bool _isShowMapDragBtn = false;
        public bool IsShowMapDragBtn
        {
            get => _isShowMapDragBtn;
            set
            {
                _isShowMapDragBtn = value;
                OnPropertyChanged(nameof(IsShowMapDragBtn));
            }
        }

        private bool _isShowMapDragModel = false;
        public bool IsShowMapDragModel
        {
            get => _isShowMapDragModel;
            set
            {
                _isShowMapDragModel = value;
                OnPropertyChanged(nameof(IsShowMapDragModel));
            }
        }

        private bool _isShowSpanViewBtn = false;
        public bool IsShowSpanViewBtn
        {
            get => _isShowSpanViewBtn;
            set
            {
                _isShowSpanViewBtn = value;
                OnPropertyChanged(nameof(IsShowSpanViewBtn));
            }
        }

        private bool _isShowSpanView = false;
        /// <summary>
        /// Compact store-and-notify property; starts false.
        /// </summary>
        public bool IsShowSpanView { get => _isShowSpanView; set { _isShowSpanView = value; OnPropertyChanged(nameof(IsShowSpanView)); } }

        /// <summary>
        /// Holds a resource path string; the default refers to dragmodel.png.
        /// </summary>
        private string _mapModelImagePath = "BrataLix.Images.dragmodel.png";
        public string MapModelImagePath
        {
            get => _mapModelImagePath;
            set
            {
                _mapModelImagePath = value;
                OnPropertyChanged(nameof(MapModelImagePath));
            }
        }

        private bool _locationShowBtn = true;
        /// <summary>
        /// Starts true, so the location button is shown before any caller changes it.
        /// </summary>
        public bool LocationShowBtn { get => _locationShowBtn; set { _locationShowBtn = value; OnPropertyChanged(nameof(LocationShowBtn)); } }

        private double _currentBearing = 0;
        /// <summary>
        /// Starts at 0. It notifies on every assignment, including a repeat of the same value.
        /// </summary>
        public double CurrentBearing { get => _currentBearing; set { _currentBearing = value; OnPropertyChanged(nameof(CurrentBearing)); } }

        private bool _isShowSurveyCircle = true;
        public bool IsShowSurveyCircle { get => _isShowSurveyCircle; set { _isShowSurveyCircle = value; OnPropertyChanged(nameof(IsShowSurveyCircle)); } }



        /// <summary>
        /// Each model instance builds its own list of five items whose Index runs 0 to 4 in list
        /// order. Their Value strings are the Locationstyle keys: the default "ydLocation" and the
        /// "lpLocation" branch of the AddPointType rule both use values from this list. Changing a
        /// Value here without updating the AddPointType rule changes which point types are copied.
        /// </summary>
        private List<IBItem> _LocationModeSource = new List<IBItem>()
        {
            new IBItem{
                Icon= "BrataLix.Images.location_yd.png",
                Value="ydLocation",
                Label="原地",
                Index= 0,
            },
            new IBItem{
                Icon= "BrataLix.Images.location_tz.png",
                Value="tzLocation",
                Label="拖拽",
                Index= 1,
            },
            new IBItem{
                Icon= "BrataLix.Images.location_sx.png",
                Value="sxLocation",
                Label="射线",
                Index= 2,
            },
            new IBItem{
                Icon= "BrataLix.Images.location_fd.png",
                Value="fdLocation",
                Label="分档",
                Index= 3,
            },
            new IBItem{
                Icon= "BrataLix.Images.location_lp.png",
                Value="lpLocation",
                Label="罗盘",
                Index= 4,
            },
        };
        public List<IBItem> LocationModeSource
        {
            get => _LocationModeSource;
            set
            {
                _LocationModeSource = value;
                OnPropertyChanged(nameof(LocationModeSource));
            }
        }

        /// <summary>
        /// Starts from the list held in PointStateConsts.
        /// </summary>
        private List<IBItem> _PointStateSource = PointStateConsts.NormalPointStateSource;
        public List<IBItem> PointStateSource
        {
            get => _PointStateSource;
            set
            {
                _PointStateSource = value;
                OnPropertyChanged(nameof(PointStateSource));
            }
        }

        /// <summary>
        /// This backing field is public. Writing to it directly bypasses the CurrentPointState
        /// setter, so no notification is raised. The default is the string "2".
        /// </summary>
        public string _CurrentPointState = "2";
        public string CurrentPointState
        {
            get => _CurrentPointState;
            set
            {
                _CurrentPointState = value;
                OnPropertyChanged(nameof(CurrentPointState));
            }
        }

        /// <summary>
        /// Starts true.
        /// </summary>
        private bool _enablePicker = true;
        public bool EnablePicker
        {
            get => _enablePicker;
            set
            {
                _enablePicker = value;
                OnPropertyChanged(nameof(EnablePicker));
            }
        }
    }
}
