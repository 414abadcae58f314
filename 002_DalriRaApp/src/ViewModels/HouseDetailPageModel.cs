/*
 * Adds the data a house detail page binds to on top of the shared point-detail model. Setting
 * HouseType also sets the HouseName caption and the IsHouseType flag, so the page switches between
 * two layouts through one property. Every public property raises PropertyChanged after storing its
 * value.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;

namespace DalriRa.App.ViewModels
{
    public class HouseDetailPageModel : PointDetailPageModel
    {
        /// <summary>
        /// Backing field for IsDistanceEnable; it starts false.
        /// </summary>
        private bool _isDistanceEnable;
        public HouseDetail House { get; set; }

        public bool IsDistanceEnable
        {
            get => _isDistanceEnable;
            set
            {
                _isDistanceEnable = value;
                OnPropertyChanged(nameof(IsDistanceEnable));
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
        /// A plain auto-property with no notification, so the picker sees only the list present
        /// when it reads the property.
        /// </summary>
        public List<PullDownListEntity> HouseTypePicker { get; set; }


        private string _houseName { get; set; }

        public string HouseName
        {
            get { return _houseName; }
            set
            {
                _houseName = value;
                OnPropertyChanged(nameof(HouseName));
            }
        }

        private string _houseType { get; set; }

        /// <summary>
        /// Setting this also drives HouseName and IsHouseType.
        /// </summary>
        public string HouseType
        {
            get { return _houseType; }
            set
            {
                _houseType = value;

                // An exact, case-sensitive match: only "house" selects the first caption and
                // IsHouseType = true. Null, "House" or any other value takes the else branch. The
                // dependent properties are set before HouseType is announced, so a listener of
                // HouseType already sees them updated.
                if (_houseType == "house")
                {
                    HouseName = "户主名称";
                    IsHouseType = true;
                }
                else
                {
                    HouseName = "横担编号";
                    IsHouseType = false;
                }

                OnPropertyChanged(nameof(HouseType));
            }
        }

        private bool _isHouseType { get; set; }

        public bool IsHouseType
        {
            get { return _isHouseType; }
            set
            {
                _isHouseType = value;
                OnPropertyChanged(nameof(IsHouseType));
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
