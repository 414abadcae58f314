/*
 * Extends the shared point-detail model with the values a batch loop-setting page edits: a type,
 * start and end codes, a loop number with its label, a title, and the loop and linkage lists. Each
 * public property writes its backing store and then raises PropertyChanged so bound controls
 * refresh.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;

namespace DalriRa.App.ViewModels
{
    public class BatchSetLoopPageModel : PointDetailPageModel
    {
        /// <summary>
        /// Private auto-properties act as backing stores throughout this class; each public wrapper
        /// raises PropertyChanged on every set, even when the new value equals the old one.
        /// </summary>
        private int _type { get; set; }

        public int Type
        {
            get { return _type; }
            set
            {
                _type = value;
                OnPropertyChanged(nameof(Type));
            }
        }

        private string _startCode { get; set; }

        public string StartCode
        {
            get { return _startCode; }
            set
            {
                _startCode = value;
                OnPropertyChanged(nameof(StartCode));
            }
        }

        private string _endCode { get; set; }

        public string EndCode
        {
            get { return _endCode; }
            set
            {
                _endCode = value;
                OnPropertyChanged(nameof(EndCode));
            }
        }

        private int _loopNumber { get; set; }

        public int LoopNumber
        {
            get { return _loopNumber; }
            set
            {
                _loopNumber = value;
                OnPropertyChanged(nameof(LoopNumber));
            }
        }

        private string _loopNumberLabel { get; set; }

        public string LoopNumberLabel
        {
            get { return _loopNumberLabel; }
            set
            {
                _loopNumberLabel = value;
                OnPropertyChanged(nameof(LoopNumberLabel));
            }
        }

        private string _titleLabel { get; set; }

        public string TitleLabel
        {
            get { return _titleLabel; }
            set
            {
                _titleLabel = value;
                OnPropertyChanged(nameof(TitleLabel));
            }
        }

        /// <summary>
        /// LoopDetails and AllLoopDetails are two separate lists; because List&lt;T&gt; reports no
        /// item changes, the view learns of a change only when a whole list is assigned.
        /// </summary>
        private List<LoopDetail> _loopDetails;

        private List<LoopDetail> _allLoopDetails;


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
        /// An ObservableCollection reports its own adds and removes, so this setter matters only
        /// when the whole collection is swapped.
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

        public List<LoopDetail> LoopDetails
        {
            get => _loopDetails;
            set
            {
                _loopDetails = value;
                OnPropertyChanged(nameof(LoopDetails));
            }
        }

        public List<LoopDetail> AllLoopDetails
        {
            get => _allLoopDetails;
            set
            {
                _allLoopDetails = value;
                OnPropertyChanged(nameof(AllLoopDetails));
            }
        }
    }
}
