/*
 * Adds the data an electric detail page binds to on top of the shared point-detail model: the
 * electric and passage entities, three linkage model lists (general, passage, electric) each with
 * a matching observable item list, a parent value and a watermark list. Each public property
 * raises PropertyChanged after storing its value.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;

namespace DalriRa.App.ViewModels
{
    public class ElectricDetailPageModel : PointDetailPageModel
    {
        /// <summary>
        /// Plain auto-properties such as this one and passageDetail raise no change notification,
        /// so a view only sees them when it reads them again.
        /// </summary>
        public ElectricDetail ElectricDetailEntity { get; set; }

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
        /// The third model list, used only by this page model; it is paired with ElectricItemsList
        /// below.
        /// </summary>
        private List<LinkageModel> _electricModels { get; set; }

        public List<LinkageModel> ElectricModels
        {
            get { return _electricModels; }
            set
            {
                _electricModels = value;
                OnPropertyChanged(nameof(ElectricModels));
            }
        }


        /// <summary>
        /// An ObservableCollection reports its own item changes, so this setter and the two below
        /// matter only when a whole collection is replaced.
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

        private ObservableCollection<LinkDetailModel> _electricItemsList { get; set; }


        public ObservableCollection<LinkDetailModel> ElectricItemsList
        {
            get { return _electricItemsList; }
            set
            {
                _electricItemsList = value;
                OnPropertyChanged(nameof(ElectricItemsList));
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
