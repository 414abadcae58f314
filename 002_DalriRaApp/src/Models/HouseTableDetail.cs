/*
 * Holds the meter-table figures that travel with a house point, raises its own PropertyChanged
 * from each setter, and converts to and from CellModelInfoForPoint lists through DoPoTransform.
 * HouseDetail builds one of these from the same cells it reads and appends this object's cells
 * when writing back.
 */
using System.Collections.Generic;
using System.ComponentModel;


namespace DalriRa.App.Models
{
    public class HouseTableDetail : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// MainId uses FieldTransform rather than the value/label pair, and HouseDetail overwrites
        /// it with its own MainId before converting this object back to cells.
        /// </summary>
        private string _mainId;
        [ModelTransformAttr("MainId", "MainId", ModelTransformType.FieldTransform)]
        //主表ID
        public string MainId { get { return _mainId; } set { _mainId = value; OnPropertyChanged("MainId"); } }

        /// <summary>
        /// Each remaining key has two properties: the ValueTransform one holds the stored value and
        /// the LabelTransform one holds its caption text.
        /// </summary>
        private string _houseLineNumbersLabel;
        [ModelTransformAttr("HOUSE_LINE_NUMBER", "下户线数", ModelTransformType.LabelTransform)]
        //下户线数
        public string HouseLineNumbersLabel { get { return _houseLineNumbersLabel; } set { _houseLineNumbersLabel = value; OnPropertyChanged("HouseLineNumbersLabel"); } }
        private string _houseLineNumbers;
        [ModelTransformAttr("HOUSE_LINE_NUMBER", "下户线数", ModelTransformType.ValueTransform)]
        //下户线数
        public string HouseLineNumbers { get { return _houseLineNumbers; } set { _houseLineNumbers = value; OnPropertyChanged("HouseLineNumbers"); } }

        private string _epitopesLabel;
        [ModelTransformAttr("EPITOPES", "表位", ModelTransformType.LabelTransform)]
        //表位数
        public string EpitopesLabel { get { return _epitopesLabel; } set { _epitopesLabel = value; OnPropertyChanged("EpitopesLabel"); } }
        private string _epitopes;
        [ModelTransformAttr("EPITOPES", "表位", ModelTransformType.ValueTransform)]
        //表位数
        public string Epitopes { get { return _epitopes; } set { _epitopes = value; OnPropertyChanged("Epitopes"); } }

        private string _userMeterStyleLabel;
        [ModelTransformAttr("USER_METER_TYPE", "表箱类型", ModelTransformType.LabelTransform)]
        //用户电能表箱类型
        public string UserMeterStyleLabel { get { return _userMeterStyleLabel; } set { _userMeterStyleLabel = value; OnPropertyChanged("UserMeterStyleLabel"); } }
        private string _userMeterStyle;
        [ModelTransformAttr("USER_METER_TYPE", "表箱类型", ModelTransformType.ValueTransform)]
        //用户电能表箱类型
        public string UserMeterStyle { get { return _userMeterStyle; } set { _userMeterStyle = value; OnPropertyChanged("UserMeterStyle"); } }

        private string _householdNumbersLabel;
        /// <summary>
        /// HOUSEHOLD_NUMBER is separate from HOUSE_LINE_NUMBER above; both are strings, so nothing
        /// here checks that they are numeric.
        /// </summary>
        [ModelTransformAttr("HOUSEHOLD_NUMBER", "表数", ModelTransformType.LabelTransform)]
        //表数
        public string HouseholdNumbersLabel { get { return _householdNumbersLabel; } set { _householdNumbersLabel = value; OnPropertyChanged("HouseholdNumbersLabel"); } }
        private string _householdNumbers;
        [ModelTransformAttr("HOUSEHOLD_NUMBER", "表数", ModelTransformType.ValueTransform)]
        //表数
        public string HouseholdNumbers { get { return _householdNumbers; } set { _householdNumbers = value; OnPropertyChanged("HouseholdNumbers"); } }

        /// <summary>
        /// Both backing fields for METERBOX_LENGTH are declared together; the properties use
        /// expression-bodied getters but notify like the others.
        /// </summary>
        private string _meterboxLength;
        private string _meterboxLengthLabel;

        [ModelTransformAttr("METERBOX_LENGTH", "表后线长", ModelTransformType.ValueTransform)]
        public string MeterboxLength { get => _meterboxLength; set { _meterboxLength = value; OnPropertyChanged("MeterboxLength"); } }
        [ModelTransformAttr("METERBOX_LENGTH", "表后线长", ModelTransformType.LabelTransform)]
        public string MeterboxLengthLabel { get => _meterboxLengthLabel; set { _meterboxLengthLabel = value; OnPropertyChanged("MeterboxLengthLabel"); } }

        /// <summary>
        /// Both conversions delegate entirely to DoPoTransform for this type, with none of the key
        /// renaming that HouseDetail does.
        /// </summary>
        public static implicit operator HouseTableDetail(List<CellModelInfoForPoint> dList)
        {
            return (HouseTableDetail)DoPoTransform<CellModelInfoForPoint, HouseTableDetail>.GetPoFromDo(dList);
        }
        public static implicit operator List<CellModelInfoForPoint>(HouseTableDetail p)
        {
            return DoPoTransform<CellModelInfoForPoint, HouseTableDetail>.GetDoFromPo(p);
        }

        /// <summary>
        /// Raises PropertyChanged with the given name when at least one handler is attached;
        /// otherwise setting a property only stores the value. Being virtual, it lets a subclass
        /// add behaviour around each notification.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
