/*
 * Models a house service-drop point as pairs of observable string properties, each value and its
 * display label tied by ModelTransformAttr to one cell key, and converts to and from a list of
 * CellModelInfoForPoint cells through DoPoTransform. Reading a list first renames crossarm keys to
 * house keys in place, then fills both this object and a nested HouseTableDetail from the same
 * cells. Writing produces this object's cells, then either appends the table's cells under a
 * shared MainId or, with no table attached, renames the house keys back to crossarm keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalriRa.App.Models
{
    public class HouseDetail : PointDetail
    {
        /// <summary>
        /// Every property below follows one pattern: a backing field, an attribute giving the cell
        /// key and caption, ValueTransform for the raw value or LabelTransform for the shown text,
        /// and a setter that calls OnPropertyChanged with the property name.
        /// </summary>
        private string _code;
        [ModelTransformAttr("CODE", "下户逻辑编码", ModelTransformType.ValueTransform)]
        public string Code { get { return _code; } set { _code = value; OnPropertyChanged("Code"); } }
        private string _codeLabel;
        [ModelTransformAttr("CODE", "下户逻辑编码", ModelTransformType.LabelTransform)]
        public string CodeLabel { get { return _codeLabel; } set { _codeLabel = value; OnPropertyChanged("CodeLabel"); } }

        private string _parent;
        [ModelTransformAttr("PARENT", "上一节点", ModelTransformType.ValueTransform)]
        public string Parent { get { return _parent; } set { _parent = value; OnPropertyChanged("Parent"); } }
        private string _parentLabel;
        [ModelTransformAttr("PARENT", "上一节点", ModelTransformType.LabelTransform)]
        public string ParentLabel { get { return _parentLabel; } set { _parentLabel = value; OnPropertyChanged("ParentLabel"); } }

        private string _distance;
        [ModelTransformAttr("DISTANCE", "下户线长", ModelTransformType.ValueTransform)]
        public string Distance { get { return _distance; } set { _distance = value; OnPropertyChanged("Distance"); } }
        private string _distanceLabel;
        [ModelTransformAttr("DISTANCE", "下户线长", ModelTransformType.LabelTransform)]
        public string DistanceLabel { get { return _distanceLabel; } set { _distanceLabel = value; OnPropertyChanged("DistanceLabel"); } }




        private string _houseName;
        [ModelTransformAttr("HOUSE_NAME", "户主名", ModelTransformType.ValueTransform)]
        public string HouseName { get { return _houseName; } set { _houseName = value; OnPropertyChanged("HouseName"); } }
        private string _houseNameLabel;
        [ModelTransformAttr("HOUSE_NAME", "户主名", ModelTransformType.LabelTransform)]
        public string HouseNameLabel { get { return _houseNameLabel; } set { _houseNameLabel = value; OnPropertyChanged("HouseNameLabel"); } }

        private string _houseStateLabel;
        [ModelTransformAttr("HOUSE_STATE", "下户状态", ModelTransformType.LabelTransform)]
        public string HouseStateLabel { get { return _houseStateLabel; } set { _houseStateLabel = value; OnPropertyChanged("HouseStateLabel"); } }
        private string _houseState;
        [ModelTransformAttr("HOUSE_STATE", "下户状态", ModelTransformType.ValueTransform)]
        public string HouseState { get { return _houseState; } set { _houseState = value; OnPropertyChanged("HouseState"); } }

        /// <summary>
        /// CROSSARM_TYPE is not one of the keys the rename helpers touch, so it passes through both
        /// conversions unchanged.
        /// </summary>
        private string _crossarmTypeLabel;
        [ModelTransformAttr("CROSSARM_TYPE", "横担类型", ModelTransformType.LabelTransform)]
        public string CrossarmTypeLabel { get { return _crossarmTypeLabel; } set { _crossarmTypeLabel = value; OnPropertyChanged("CrossarmTypeLabel"); } }
        private string _crossarmType;
        [ModelTransformAttr("CROSSARM_TYPE", "横担类型", ModelTransformType.ValueTransform)]
        public string CrossarmType { get { return _crossarmType; } set { _crossarmType = value; OnPropertyChanged("CrossarmType"); } }

        /// <summary>
        /// While this stays null, the list conversion emits crossarm keys instead of appending
        /// table cells.
        /// </summary>
        public HouseTableDetail houseTableDetail { get; set; } = null;
        public static implicit operator HouseDetail(List < CellModelInfoForPoint> dList)
        {
            // Runs first so that the HOUSE_NAME and HOUSE_STATE properties pick up values stored
            // under CROSSARM_CODE and CROSSARM_STATE; the caller's cell objects are renamed in
            // place, so the list keeps the new keys afterwards.
            CrossarmChangedHouse(dList);
            HouseDetail lowDetail = new HouseDetail();
            lowDetail = (HouseDetail)DoPoTransform<CellModelInfoForPoint, HouseDetail>.GetPoFromDo(dList);
            // The same cells also fill the table part, so one flat list carries both the point
            // attributes and the meter-table attributes.
            lowDetail.houseTableDetail = (HouseTableDetail)DoPoTransform<CellModelInfoForPoint, HouseTableDetail>.GetPoFromDo(dList);
            return lowDetail;
        }
        public static implicit operator List<CellModelInfoForPoint>(HouseDetail p)
        {
            List<CellModelInfoForPoint>  list = DoPoTransform<CellModelInfoForPoint, HouseDetail>.GetDoFromPo(p);
            if (p.houseTableDetail != null)
            {
                // Copies the point's MainId onto the attached table object before that table's
                // cells are generated.
                p.houseTableDetail.MainId = p.MainId;
                list.AddRange((List<CellModelInfoForPoint>)p.houseTableDetail);
            }
            else
            {
                // For example, a HOUSE_NAME cell with value A1 leaves as a CROSSARM_CODE cell with
                // value A1.
                HouseChangedCrossarm(list);
            }
            return list;
        }

        /// <summary>
        /// 将从低压沿墙横担获取的参数键值转换为表层的
        /// 但因表数据为主，表数据找到时再转换
        /// </summary>
        static private void CrossarmChangedHouse(List<CellModelInfoForPoint> pointList)
        {
            // The keys are snapshotted first; Find then renames only the first matching cell, so a
            // second CROSSARM_CODE cell would keep its key.
            List<string> labelList = pointList.Select(x => x.Key).ToList();
            if (labelList.Contains("CROSSARM_CODE")) pointList.Find(x => x.Key == "CROSSARM_CODE").Key = "HOUSE_NAME";
            if (labelList.Contains("CROSSARM_STATE")) pointList.Find(x => x.Key == "CROSSARM_STATE").Key = "HOUSE_STATE";
        }
        static private void HouseChangedCrossarm(List<CellModelInfoForPoint> pointList)
        {
            List<string> labelList = pointList.Select(x => x.Key).ToList();
            if (labelList.Contains("HOUSE_NAME")) pointList.Find(x => x.Key == "HOUSE_NAME").Key = "CROSSARM_CODE";
            if (labelList.Contains("HOUSE_STATE")) pointList.Find(x => x.Key == "HOUSE_STATE").Key = "CROSSARM_STATE";
        }
    }
}
