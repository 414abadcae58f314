/*
 * Adds the data a feature detail page binds to on top of the shared point-detail model: the
 * feature entity, name and height placeholder texts, two visibility flags, linkage models with a
 * power-line item list, and a watermark list.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;

namespace DalriRa.App.ViewModels
{
    public class FeatureDetailPageModel : PointDetailPageModel
    {
        /// <summary>
        /// A plain auto-property, so assigning it raises no change notification.
        /// </summary>
        public FeatureDetail Feature { get; set; }

        private string _nameHolderContent;

        public string NameHolderContent
        {
            get => _nameHolderContent;
            set
            {
                _nameHolderContent = value;
                OnPropertyChanged(nameof(NameHolderContent));
            }
        }


        /// <summary>
        /// Starts false while SeePowerLineBool below starts true, so a new model shows the
        /// power-line section and hides the river-width section until a caller changes them.
        /// </summary>
        private bool _seeRiverWidthBool = false;

        public bool SeeRiverWidthBool
        {
            get => _seeRiverWidthBool;
            set
            {
                _seeRiverWidthBool = value;
                OnPropertyChanged(nameof(SeeRiverWidthBool));
            }
        }

        private bool _seePowerLineBool = true;


        public bool SeePowerLineBool
        {
            get => _seePowerLineBool;
            set
            {
                _seePowerLineBool = value;
                OnPropertyChanged(nameof(SeePowerLineBool));
            }
        }

        /// <summary>
        /// Raises PropertyChanged on every set, with no check that the value actually changed.
        /// </summary>
        private string _heightHolderContent;

        public string HeightHolderContent
        {
            get => _heightHolderContent;
            set
            {
                _heightHolderContent = value;
                OnPropertyChanged(nameof(HeightHolderContent));
            }
        }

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
        private ObservableCollection<LinkDetailModel> _powerLineItemsList { get; set; }


        public ObservableCollection<LinkDetailModel> PowerLineItemsList
        {
            get { return _powerLineItemsList; }
            set
            {
                _powerLineItemsList = value;
                OnPropertyChanged(nameof(PowerLineItemsList));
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
