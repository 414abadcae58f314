/*
 * Describes one pole or tower model entry for list binding: coded values and captions are held in
 * ModelTransformAttr-tagged value/label pairs, and a further set of properties turns each code
 * into display text by looking it up in survey metadata. Voltage, LoopNumber, Material, Type and
 * Model each query MetaDataUtils.GetSurveyMetaDataByType on every read, keyed by the matching
 * coded property. Checkbox state is kept in IsChecked and mirrored as an image resource name in
 * CheckedImage. Implicit operators convert to and from a list of CellModelInfoForDefault, and the
 * outgoing conversion stamps every entry with the ID entry's Id as MainId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using DalriRa.App.Models;
using DalriRa.App.CommonUtils;

namespace DalriRa.App.Models
{
    public class RodModelDetail : INotifyPropertyChanged
    {
        /// <summary>
        /// Checkbox visibility starts hidden (false) and notifies on change like the other setters.
        /// </summary>
        private bool _isShowCheckBox = false;

        public bool IsShowCheckBox
        {
            get { return _isShowCheckBox; }
            set { _isShowCheckBox = value; OnPropertyChanged("IsShowCheckBox");}
        }

        private string _rodVoltage;

        private string _rodVoltageLabel;

        /// <summary>
        /// Key LINE_VOLTAGE differs from the property name RodVoltage; the coded value here is what
        /// Voltage looks up.
        /// </summary>
        [ModelTransformAttr("LINE_VOLTAGE", "电压等级", ModelTransformType.ValueTransform)]
        public string RodVoltage
        {
            get { return _rodVoltage; }
            set
            {
                _rodVoltage = value;
                OnPropertyChanged("RodVoltage");
            }
        }

        [ModelTransformAttr("LINE_VOLTAGE", "电压等级", ModelTransformType.LabelTransform)]
        public string RodVoltageLabel
        {
            get { return _rodVoltageLabel; }
            set
            {
                _rodVoltageLabel = value;
                OnPropertyChanged("RodVoltageLabel");
            }
        }

        private string _rodLoopNumberLabel;

        [ModelTransformAttr("LOOP_NUMBER", "回路数", ModelTransformType.LabelTransform)]
        public string RodLoopNumberLabel
        {
            get { return _rodLoopNumberLabel; }
            set { _rodLoopNumberLabel = value;OnPropertyChanged("RodLoopNumberLabel"); }
        }

        private string _rodLoopNumber;

        /// <summary>
        /// Coded loop count; LoopNumber below resolves it to text, and it shares key LOOP_NUMBER
        /// with RodDetail.
        /// </summary>
        [ModelTransformAttr("LOOP_NUMBER", "回路数", ModelTransformType.ValueTransform)]
        public string RodLoopNumber
        {
            get { return _rodLoopNumber; }
            set { _rodLoopNumber = value; OnPropertyChanged("RodLoopNumber"); }
        }

        private string _rodMaterialLabel;

        [ModelTransformAttr("ROD_MATERIAL", "杆塔材质", ModelTransformType.LabelTransform)]
        public string RodMaterialLabel
        {
            get { return _rodMaterialLabel; }
            set { _rodMaterialLabel = value; OnPropertyChanged("RodMaterialLabel"); }
        }

        private string _rodMaterial;

        [ModelTransformAttr("ROD_MATERIAL", "杆塔材质", ModelTransformType.ValueTransform)]
        public string RodMaterial
        {
            get { return _rodMaterial; }
            set { _rodMaterial = value; OnPropertyChanged("RodMaterial"); }
        }

        private string _rodType;

        private string _rodTypeLabel;

        [ModelTransformAttr("ROD_TYPE", "桩位类型", ModelTransformType.ValueTransform)]
        public string RodType
        {
            get { return _rodType; }
            set
            {
                _rodType = value;
                OnPropertyChanged("RodType");
            }
        }

        [ModelTransformAttr("ROD_TYPE", "桩位类型", ModelTransformType.LabelTransform)]
        public string RodTypeLabel
        {
            get { return _rodTypeLabel; }
            set
            {
                _rodTypeLabel = value;
                OnPropertyChanged("RodTypeLabel");
            }
        }

        private string _rodModel;

        private string _rodModelLabel;

        [ModelTransformAttr("ROD_MODEL", "杆塔型号", ModelTransformType.ValueTransform)]
        public string RodModel
        {
            get { return _rodModel; }
            set
            {
                _rodModel = value;
                OnPropertyChanged("RodModel");
            }
        }

        [ModelTransformAttr("ROD_MODEL", "杆塔型号", ModelTransformType.LabelTransform)]
        public string RodModelLabel
        {
            get { return _rodModelLabel; }
            set
            {
                _rodModelLabel = value;
                OnPropertyChanged("RodModelLabel");
            }
        }

        private string _sureyTime;

        private string _sureyTimeLabel;

        [ModelTransformAttr("SUREY_TIME", "勘察时间", ModelTransformType.ValueTransform)]
        public string SureyTime
        {
            get { return _sureyTime; }
            set
            {
                _sureyTime = value;
                OnPropertyChanged("SureyTime");
            }
        }

        [ModelTransformAttr("SUREY_TIME", "勘察时间", ModelTransformType.LabelTransform)]
        public string SureyTimeLabel
        {
            get { return _sureyTimeLabel; }
            set { _sureyTimeLabel = value; OnPropertyChanged("SureyTimeLabel"); }
        }

        private string _id;

        private string _idLabel;

        [ModelTransformAttr("ID", "杆塔型号ID", ModelTransformType.ValueTransform)]
        public string ID
        {
            get { return _id; }
            set
            {
                _id = value;
                OnPropertyChanged("ID");
            }
        }

        [ModelTransformAttr("ID", "杆塔型号ID", ModelTransformType.LabelTransform)]
        public string IdLabel
        {
            get { return _idLabel; }
            set { _idLabel = value; OnPropertyChanged("IdLabel"); }
        }

        private string _deleteFlag;

        private string _deleteFlagLabel;

        /// <summary>
        /// DeleteFlag uses a mixed-case key, unlike the upper-case keys above.
        /// </summary>
        [ModelTransformAttr("DeleteFlag", "删除标识", ModelTransformType.ValueTransform)]
        public string DeleteFlag
        {
            get { return _deleteFlag; }
            set { _deleteFlag = value; OnPropertyChanged("DeleteFlag"); }
        }

        [ModelTransformAttr("DeleteFlag", "删除标识", ModelTransformType.LabelTransform)]
        public string DeleteFlagLabel
        {
            get { return _deleteFlagLabel; }
            set { _deleteFlagLabel = value; OnPropertyChanged("DeleteFlagLabel"); }
        }

        private string _mainId;

        /// <summary>
        /// Single FieldTransform tag, like MainId in PointDetail; the list conversion below
        /// overwrites MainId on every entry it produces.
        /// </summary>
        [ModelTransformAttr("MainId", "MainId", ModelTransformType.FieldTransform)]
        public string MainId
        {
            get { return _mainId; }
            set { _mainId = value; OnPropertyChanged("MainId"); }
        }

        private String _voltage;

        public String Voltage
        {
            get {
                // Each read fetches the metadata group ("rodMeta", "DYDJ") and returns the Value
                // of the first pair whose Key equals RodVoltage; the lookup runs again on every
                // get and nothing is cached.
                return MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "DYDJ").Where(x => x.Key == RodVoltage).FirstOrDefault().Value; }
            set { _voltage = value; OnPropertyChanged("Voltage"); }
        }

        private String _loopNumber;

        public String LoopNumber
        {
            get {
                // Same lookup pattern with group GTHLSL, matched against RodLoopNumber.
                return MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GTHLSL").Where(x => x.Key == RodLoopNumber).FirstOrDefault().Value;
            }
            set { _loopNumber = value; OnPropertyChanged("LoopNumber"); }
        }

        private String _material;

        public String Material
        {
            get {
                // Matched against RodMaterial in group GTCZ.
                return MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GTCZ").Where(x => x.Key == RodMaterial).FirstOrDefault().Value;
            }
            set { _material = value; OnPropertyChanged("Material"); }
        }

        private String _type;

        public String Type
        {
            get {
                // Matched against RodType in group GTLX.
                return MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GTLX").Where(x => x.Key == RodType).FirstOrDefault().Value;
            }
            set { _type = value; OnPropertyChanged("Type"); }
        }


        private String _model;

        public String Model
        {
            get
            {
                // Matched against RodModel in group GTXH; changing RodModel raises only RodModel's
                // own notification, so bindings on Model refresh only when Model itself is
                // notified.
                return MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GTXH").Where(x => x.Key == RodModel).FirstOrDefault().Value;
            }
            set { _model = value; OnPropertyChanged("Model"); }
        }

        /// <summary>
        /// Starts true, unlike the other flags here.
        /// </summary>
        private Boolean _isCanViewPosition = true;

        public Boolean IsCanViewPosition
        {
            get { return _isCanViewPosition; }
            set { _isCanViewPosition = value; OnPropertyChanged("IsCanViewPosition"); }
        }

        private Boolean _isChecked = false;

        public Boolean IsChecked
        {
            get { return _isChecked; }
            // The setter raises no notification for IsChecked itself; bound views learn of the
            // change through CheckedImage, which the branch below always assigns.
            set { _isChecked = value;
                if (_isChecked)
                {
                    // Chooses the checked image name for true and the unchecked name for false.
                    CheckedImage = "BrataLix.Images.checked.png";
                }
                else
                {
                    CheckedImage = "BrataLix.Images.unchecked.png";
                }
            }
        }

        /// <summary>
        /// Default matches IsChecked's initial false, so a new item shows the unchecked image
        /// before any toggle.
        /// </summary>
        private string _checkedImage = "BrataLix.Images.unchecked.png";

        public string CheckedImage
        {
            get { return _checkedImage; }
            set { _checkedImage = value; OnPropertyChanged("CheckedImage"); }
        }

        /// <summary>
        /// Builds a RodModelDetail from a list of CellModelInfoForDefault via
        /// DoPoTransform.GetPoFromDo.
        /// </summary>
        public static implicit operator RodModelDetail(List<CellModelInfoForDefault> dList)
        {
            return DoPoTransform<CellModelInfoForDefault, RodModelDetail>.GetPoFromDo(dList);
        }

        public static implicit operator List<CellModelInfoForDefault>(RodModelDetail p)
        {
            var tmp = DoPoTransform<CellModelInfoForDefault, RodModelDetail>.GetDoFromPo(p);
            // Takes the Id of the first entry whose Key is "ID"; with no such entry,
            // FirstOrDefault yields the default of that Id's type and that value is still written
            // to every entry.
            var mid = tmp.Where(x => x.Key == "ID").Select(x => x.Id).FirstOrDefault();
            // Every entry, including the ID entry itself, gets the same MainId; for example three
            // entries where the ID entry's Id is "42" all end with MainId "42".
            for (int i = 0; i < tmp.Count(); i++)
            {
                tmp[i].MainId = mid;
            }
            return tmp;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Same null-checked notification helper as PointDetail; this class does not inherit from
        /// it, so it keeps its own copy.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
