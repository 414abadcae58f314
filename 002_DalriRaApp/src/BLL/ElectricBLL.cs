/*
 * Creates, reloads and saves electric-equipment survey points on top of PileBase. InitMain picks a
 * base code from the parent or the last edited point and turns it into a free ElectricCode with
 * GenUsefulPileCode. It also copies descriptive field values from a same-type template point
 * through InitElectricDetailSub. InitSelectValue fills dropdown-backed members by reflection from
 * the "electricMeta" metadata group. SavePointAndSegment differs from the corner version: a point
 * without a parent has the segment ending at it deleted instead of having loops and passages
 * saved.
 */
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DalriRa.App.BLL
{
    public class ElectricBLL : PileBase, IElectricBLL
    {
        private static readonly ElectricBLL _instance = new ElectricBLL();
        public static ElectricBLL GetInstance()
        {
            return _instance != null ? _instance : new ElectricBLL();
        }

        /// <summary>
        /// Prepares an electric point being added. An existing one is returned unchanged.
        /// lastEditPoint only matters when the new point has no parent.
        /// </summary>
        public ElectricDetail InitMain(PointDetail baseDetail, PointInfo addPoint, PointInfo lastEditPoint)
        {
            ElectricDetail electric = (ElectricDetail)baseDetail;
            if (electric.isExistence)
            {
                return electric;
            }
            electric.Parent = addPoint.Parent;
            electric.Code = _pointBll.GenerateCode(addPoint.SurveyId, addPoint.ReformFlag);

            var electricCodeBase = string.Empty;
            var inheritsElectricDetail = new List<CellModelInfoForPoint>();
            // With no parent, the code base comes from lastEditPoint. The template is the point
            // with the highest code in this survey and reform flag, used only if its type matches.
            if (string.IsNullOrEmpty(electric.Parent) || electric.Parent == "0")
            {
                electric.Parent = string.Empty;
                electric.Distance = string.Empty;
                electricCodeBase = GetBasePileCode(lastEditPoint, addPoint.SurveyId, addPoint.ReformFlag);
                PointInfo detail = _pointBll.GetMaxCodePoint(addPoint.SurveyId, addPoint.ReformFlag);
                // The null-conditional avoids dereferencing detail when the survey has no such
                // point.
                if (IsSamePointType(addPoint.Type, detail?.Type))
                    inheritsElectricDetail = _pointBll.GetCellModelByMainId(detail.Id);
            }
            else
            {
                // With a parent, the parent serves as both the code base and the template.
                PointInfo detail = _pointBll.FindPointInfo(addPoint.Parent);
                electric.parentType = detail.Type;
                electric.Distance = CoordinateUtils.CalCoodinateDistance(new Xamarin.Forms.CaltadexMap.Coordinate(addPoint.Latitude, addPoint.Longitude), new Xamarin.Forms.CaltadexMap.Coordinate(detail.Latitude, detail.Longitude)).ToString();
                electricCodeBase = GetBasePileCode(detail, addPoint.SurveyId, addPoint.ReformFlag);
                electric.LoopNumber = "1";
                if (IsSamePointType(addPoint.Type, detail.Type))
                    inheritsElectricDetail = _pointBll.GetCellModelByMainId(detail.Id);
            }
            // The base code is turned into the code actually assigned to the new point.
            electric.ElectricCode = GenUsefulPileCode(addPoint.SurveyId, electricCodeBase, addPoint.ReformFlag);
            // Template values are copied only when template rows were found. Otherwise the object
            // is returned with just the fields set above.
            if (inheritsElectricDetail.Count > 0)
            {
                return InitElectricDetailSub(electric, inheritsElectricDetail);
            }
            return electric;
        }

        /// <summary>
        /// Each ElectricMetaEnum value is applied through ReflexUtils.UpdateMemberValue using the
        /// same metadata dictionary and property list, read once. isForcedInitial is passed on to
        /// every call.
        /// </summary>
        public void InitSelectValue(PointDetail electric, bool isForcedInitial = false)
        {
            electric = (ElectricDetail)electric;
            Dictionary<string, List<PullDownListEntity>> dicSelectList = new Dictionary<string, List<PullDownListEntity>>();
            dicSelectList = MetaDataUtils.GetSurveyMetaDataByGroup("electricMeta");
            var lstProp = electric.GetType().GetRuntimeProperties();
            foreach (ElectricMetaEnum value in Enum.GetValues(typeof(ElectricMetaEnum)))
            {
                ReflexUtils.UpdateMemberValue(electric, value, lstProp, dicSelectList, isForcedInitial);
            }
        }

        /// <summary>
        /// Builds a new detail from the template's rows, then overwrites identity, parent, code,
        /// distance, altitude and per-visit fields with the new point's values. Only the remaining
        /// descriptive attributes are inherited, and remarks and file path are cleared.
        /// </summary>
        private ElectricDetail InitElectricDetailSub(ElectricDetail electricDetail, List<CellModelInfoForPoint> inheritsElectricDetail)
        {
            ElectricDetail electric = (ElectricDetail)inheritsElectricDetail;
            electric.ElectricCode = electricDetail.ElectricCode;
            electric.Parent = electricDetail.Parent;
            electric.PointInfoId = electricDetail.MainId;
            electric.MainId = electricDetail.MainId;
            electric.Code = electricDetail.Code;
            electric.Remarks = string.Empty;
            electric.FilePath = string.Empty;
            electric.SureyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            electric.Distance = electricDetail.Distance;
            electric.isExistence = electricDetail.isExistence;
            electric.parentType = electricDetail.parentType;
            // Example: with parent "12" and an inherited LoopNumber of "3", "3" is kept. With no
            // parent ("" or "0"), or an empty inherited value, electricDetail.LoopNumber is used
            // instead; that is "1" whenever InitMain found a parent.
            electric.LoopNumber = !string.IsNullOrEmpty(electricDetail.Parent) && electricDetail.Parent != "0" && !string.IsNullOrEmpty(electric.LoopNumber) ? electric.LoopNumber : electricDetail.LoopNumber;
            electric.Altitude = electricDetail.Altitude;

            return electric;
        }

        public ElectricDetail GetElectricDetailByMainId(PointInfo point)
        {
            // Same reload as for corners: every row with this MainId is converted, and SureyTime
            // is set to now.
            var cellModelData = DAL.CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", point.Id);
            var electric = (ElectricDetail)cellModelData;
            electric.SureyInfoId = point.SurveyId;
            electric.SureyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return electric;
        }

        public void SavePointAndSegment(List<CellModelInfoForPoint> cellModelList, PointInfo point, List<LoopDetail> loopDetailList, PassageDetail passageDetail = null)
        {
            SaveSinglePointInfo(point, cellModelList);
            LoopBLL.GetInstance().UpdateLoopStartCode(point.Id, cellModelList);
            // Without a parent, only the segment ending at this point is removed. Loop and passage
            // data are not saved.
            if (!point.IsExistParent)
            {
                LoopBLL.GetInstance().DeleteSegmentByEndId(point.Id);
            }
            else
            {
                LoopBLL.GetInstance().SaveLoopWhenEditPoint(point, cellModelList, loopDetailList);
                PassageBLL.GetInstance().SavePassageWhenEditPoint(point, cellModelList, passageDetail);
            }
        }

        public PointSurveyInfo GetPointSurveyInfo(PointInfo point)
        {
            PointSurveyInfo pointSurveyInfo = new PointSurveyInfo();
            var cellModelList = _pointBll.GetCellModelByMainId(point.Id);
            pointSurveyInfo.PointType = PointTypeConsts.PointTypeDics.FirstOrDefault(c => c.Key == point.Type).Value;
            pointSurveyInfo.IsShowCodeName = true;
            // The code comes from PointTypeConsts.GetPointCode over all rows, and CodeName is left
            // unset here.
            pointSurveyInfo.CodeValue = PointTypeConsts.GetPointCode(cellModelList);
            pointSurveyInfo.DistanceLabel = cellModelList.GetFieldValueByProperty("DISTANCE", "Key", "FormLabel");
            var parentId = cellModelList.GetFieldValueByProperty("PARENT", "Key", "FormValue");
            pointSurveyInfo.Parent = _pointBll.GetPointCodeByMainId(parentId);
            var parentPoint = _pointBll.FindPointInfo(parentId);
            pointSurveyInfo.Distance = parentPoint != null && point != null ? DalriRa.App.CommonUtils.CoordinateUtils.CalCoodinateDistance(parentPoint.Latitude, parentPoint.Longitude, point.Latitude, point.Longitude).ToString() : string.Empty;

            return pointSurveyInfo;
        }

        public PointListEntity GetPointListEntity(List<CellModelInfoForPointExtand> cellModelInfoList)
        {
            PointListEntity pointInfo = new PointListEntity();
            pointInfo.SortCode = cellModelInfoList.FirstOrDefault().SortCode;
            pointInfo.PointCode = cellModelInfoList.GetFieldValueByProperty("ELECTRIC_CODE", "Key", "FormValue");
            pointInfo.PointId = cellModelInfoList.FirstOrDefault().MainId;
            string type = cellModelInfoList.GetFieldValueByProperty("ELECTRIC_TYPE", "Key", "FormValue");
            // PointType and PointState are metadata labels looked up by the stored keys under the
            // DQSBLX and DQSBZT types of "electricMeta".
            pointInfo.PointType = MetaDataUtils.GetSurveyMetaDataByKey(type, "electricMeta", "DQSBLX");
            string state = cellModelInfoList.GetFieldValueByProperty("ELECTRIC_STATE", "Key", "FormValue");
            pointInfo.PointState = MetaDataUtils.GetSurveyMetaDataByKey(state, "electricMeta", "DQSBZT");
            return pointInfo;
        }
    }
}
