/*
 * Adds the data a corner detail page binds to on top of the shared point-detail model: the corner
 * and passage entities, linkage and passage model lists with matching observable item lists, a
 * parent value and a watermark list.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;

namespace DalriRa.App.ViewModels
{
    public class CornerDetailPageModel : PointDetailPageModel
    {
        /// <summary>
        /// Plain auto-properties such as this one raise no change notification, so a view only sees
        /// them when it reads them again.
        /// </summary>
        public CornerDetail Corner { get; set; }


        public PassageDetail passageDetail { get; set; }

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
        /// Holds passage linkage models separately from the general linkages above, each paired
        /// with its own observable item list.
        /// </summary>
        private List<LinkageModel> _passageModels { get; set; }

        public List<LinkageModel> PassageModels
        {
            get { return _passageModels; }
            set
            {
                _passageModels = value;
                OnPropertyChanged(nameof(PassageModels));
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

        private ObservableCollection<LinkDetailModel> _passageItemsList { get; set; }


        public ObservableCollection<LinkDetailModel> PassageItemsList
        {
            get { return _passageItemsList; }
            set
            {
                _passageItemsList = value;
                OnPropertyChanged(nameof(PassageItemsList));
            }
        }

        /// <summary>
        /// Raises PropertyChanged on every set, with no check that the value actually changed.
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
