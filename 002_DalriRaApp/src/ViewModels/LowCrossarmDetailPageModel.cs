/*
 * Adds the data a low-crossarm detail page binds to on top of the shared point-detail model: the
 * crossarm entity, a type picker, a NotClickPoint flag, linkage models with an observable item
 * list, a parent value and a watermark list.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;

namespace DalriRa.App.ViewModels
{
    public class LowCrossarmDetailPageModel : PointDetailPageModel
    {

        /// <summary>
        /// This and the next two members are plain auto-properties, so assigning them raises no
        /// change notification.
        /// </summary>
        public bool NotClickPoint { get; set; }

        public LowCrossarmDetail LowCrossarm { get; set; }


        public List<PullDownListEntity> TypePicker { get; set; }

        /// <summary>
        /// Private auto-property used as a backing store; the public wrapper below raises
        /// PropertyChanged on each assignment.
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
        /// An ObservableCollection reports its own item changes, so this setter matters only when
        /// the whole collection is replaced.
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
        /// A List&lt;T&gt; reports no item changes, so the view updates only when a new list is
        /// assigned here.
        /// </summary>
        private List<string> _waterMarkSource;

        public List<string> WaterMarkSource
        {
            get => _waterMarkSource;
            set
            {
                _waterMarkSource = value;
                OnPropertyChanged(nameof(WaterMarkSource));
            }
        }
    }
}
