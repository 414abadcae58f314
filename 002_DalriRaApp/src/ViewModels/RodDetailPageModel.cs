/*
 * Holds the state a rod detail page binds to, extending the point detail page model with pick
 * lists, display flags, a rod record and linkage data. Callers set each value from outside, and no
 * method here reads or combines them. Most setters store the value and then call the inherited
 * OnPropertyChanged with their own property name, taken through nameof so a rename keeps the two
 * in step, and a bound view then rereads that property. A few plain auto-properties make no such
 * call, so assigning them raises no notification.
 */
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace DalriRa.App.ViewModels
{
    public class RodDetailPageModel : PointDetailPageModel
    {
        /// <summary>
        /// Plain auto-property, so setting it raises no change notification and a bound view is not
        /// told of the new value.
        /// </summary>
        public bool NotClickPoint { get; set; }

        /// <summary>
        /// A private auto-property rather than a field, but it still serves only as the storage
        /// behind SortModePicker.
        /// </summary>
        private List<PullDownListEntity> _sortModePicker { get; set; }
        /// <summary>
        /// The setter notifies on every assignment, even when the same list is assigned again.
        /// Adding to or removing from the existing List&lt;T&gt; raises nothing, so assign a new
        /// list to refresh the view.
        /// </summary>
        public List<PullDownListEntity> SortModePicker { get { return _sortModePicker; } set { _sortModePicker = value; OnPropertyChanged(nameof(SortModePicker)); } }

        /// <summary>
        /// Rod and SortModeDataSource are plain auto-properties, so replacing them sends no
        /// notification, unlike SortModePicker above.
        /// </summary>
        public RodDetail Rod { get; set; }
        public List<PullDownListEntity> SortModeDataSource { get; set; }

        /// <summary>
        /// Backing field for SortModeBool, which starts false and notifies on every set.
        /// </summary>
        private bool _sortModeBool;
        public bool SortModeBool
        {
            get { return _sortModeBool; }
            set
            {
                _sortModeBool = value;
                OnPropertyChanged(nameof(SortModeBool));
            }
        }

        private List<PullDownListEntity> _rodHeightPicker;
        public List<PullDownListEntity> RodHeightPicker
        {
            get { return _rodHeightPicker; }
            set { _rodHeightPicker = value; OnPropertyChanged(nameof(RodHeightPicker)); }
        }

        private List<PullDownListEntity> _rodTipDiameterPicker;
        public List<PullDownListEntity> RodTipDiameterPicker
        {
            get { return _rodTipDiameterPicker; }
            set { _rodTipDiameterPicker = value; OnPropertyChanged(nameof(RodTipDiameterPicker)); }
        }

        /// <summary>
        /// TypePicker has no notification either, so a list assigned after binding is not announced
        /// to the view.
        /// </summary>
        public List<PullDownListEntity> TypePicker { get; set; }

        /// <summary>
        /// Like _sortModePicker, this storage is a private auto-property rather than a field.
        /// </summary>
        private List<LinkageModel> _linkageModels { get; set; }
        public List<LinkageModel> LinkageModels
        {
            get { return _linkageModels; }
            set
            {
                _linkageModels = value;
                OnPropertyChanged(nameof(LinkageModels));
            }
        }
        /// <summary>
        /// An ObservableCollection reports its own adds and removes to bound lists, so its items
        /// can change in place. The setter below notifies only when the whole collection is
        /// replaced.
        /// </summary>
        private ObservableCollection<LinkDetailModel> _linkageItemsList { get; set; }
        public ObservableCollection<LinkDetailModel> LinkageItemsList
        {
            get { return _linkageItemsList; }
            set
            {
                _linkageItemsList = value;
                OnPropertyChanged(nameof(LinkageItemsList));
            }
        }
        /// <summary>
        /// Starts false, as _rodInfoBool does, while _isShowPicker starts true. These defaults hold
        /// until a caller assigns otherwise.
        /// </summary>
        private bool _switchModelBool = false;
        public bool SwitchModelBool
        {
            get { return _switchModelBool; }
            set
            {
                _switchModelBool = value;
                OnPropertyChanged(nameof(SwitchModelBool));
            }
        }
        private List<PullDownListEntity> _switchgearPicker;
        public List<PullDownListEntity> SwitchgearPicker
        {
            get
            {
                return _switchgearPicker;
            }
            set
            {
                _switchgearPicker = value;
                OnPropertyChanged(nameof(SwitchgearPicker));
            }
        }
        /// <summary>
        /// SwitchModelDataSource raises no notification, unlike SwitchModelPicker next to it.
        /// </summary>
        public List<PullDownListEntity> SwitchModelDataSource { get; set; }
        private List<PullDownListEntity> _switchModelPicker;
        public List<PullDownListEntity> SwitchModelPicker
        {
            get { return _switchModelPicker; }
            set
            {
                _switchModelPicker = value;
                OnPropertyChanged(nameof(SwitchModelPicker));
            }
        }
        private List<PullDownListEntity> _switchStatePicker;

        public List<PullDownListEntity> SwitchStatePicker
        {
            get { return _switchStatePicker; }
            set
            {
                _switchStatePicker = value;
                OnPropertyChanged(nameof(SwitchStatePicker));
            }
        }
        /// <summary>
        /// Holds a single string rather than a list, and its setter notifies on every set.
        /// </summary>
        private string _switchModelValue;
        public string SwitchModelValue
        {
            get { return _switchModelValue; }
            set
            {
                _switchModelValue = value;
                OnPropertyChanged(nameof(SwitchModelValue));
            }
        }
        /// <summary>
        /// The only flag here that starts true.
        /// </summary>
        private bool _isShowPicker = true;
        public bool IsShowPicker
        {
            get { return _isShowPicker; }
            set
            {
                _isShowPicker = value;
                OnPropertyChanged(nameof(IsShowPicker));
            }
        }
        private bool _rodInfoBool = false;
        public bool RodInfoBool
        {
            get { return _rodInfoBool; }
            set
            {
                _rodInfoBool = value;
                OnPropertyChanged(nameof(RodInfoBool));
            }
        }

        /// <summary>
        /// The rod pick lists from here down follow the same rule: only assigning a new list
        /// notifies, and changing items in place does not.
        /// </summary>
        private List<PullDownListEntity> _rodModelPicker;
        public List<PullDownListEntity> RodModelPicker
        {
            get { return _rodModelPicker; }
            set
            {
                _rodModelPicker = value;
                OnPropertyChanged(nameof(RodModelPicker));
            }
        }

        private List<PullDownListEntity> _rodLoopNumberPicker;
        public List<PullDownListEntity> RodLoopNumberPicker
        {
            get { return _rodLoopNumberPicker; }
            set
            {
                _rodLoopNumberPicker = value;
                OnPropertyChanged(nameof(RodLoopNumberPicker));
            }
        }

        private List<PullDownListEntity> _rodVoltagePicker;
        public List<PullDownListEntity> RodVoltagePicker
        {
            get { return _rodVoltagePicker; }
            set
            {
                _rodVoltagePicker = value;
                OnPropertyChanged(nameof(RodVoltagePicker));
            }
        }

        private List<PullDownListEntity> _segmentModePicker;
        public List<PullDownListEntity> SegmentModePicker
        {
            get { return _segmentModePicker; }
            set
            {
                _segmentModePicker = value;
                OnPropertyChanged(nameof(SegmentModePicker));
            }
        }

        private List<PullDownListEntity> _brokenFlagPicker;
        public List<PullDownListEntity> BrokenFlagPicker
        {
            get { return _brokenFlagPicker; }
            set
            {
                _brokenFlagPicker = value;
                OnPropertyChanged(nameof(BrokenFlagPicker));
            }
        }

        /// <summary>
        /// A plain string that notifies on every set, including when a null value is assigned.
        /// </summary>
        private string _parentValue;
        public string ParentValue
        {
            get { return _parentValue; }
            set
            {
                _parentValue = value;
                OnPropertyChanged(nameof(ParentValue));
            }
        }

        /// <summary>
        /// A List&lt;string&gt;, so as with the pick lists only assigning a new list notifies the
        /// view.
        /// </summary>
        private List<string> _waterMarkSource;
        public List<string> WaterMarkSource
        {
            get { return _waterMarkSource; }
            set
            {
                _waterMarkSource = value;
                OnPropertyChanged(nameof(WaterMarkSource));
            }
        }
    }
}
