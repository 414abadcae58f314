/*
 * Creates, reloads and saves corner survey points using the shared PileBase helpers and the
 * _pointBll point service for lookups and code generation. InitMain fills a new corner's parent
 * link, code, distance and loop number. GetCornerDetailByMainId rebuilds a saved corner from its
 * stored field rows. SavePointAndSegment writes the point first, then lets LoopBLL and PassageBLL
 * rework segments from the same rows. GetPointSurveyInfo and GetPointListEntity reduce the stored
 * rows to summary objects for display.
 */
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalriRa.App.BLL
{
    public class CornerBLL : PileBase, ICornerBLL
    {
        private static readonly CornerBLL _instance = new CornerBLL();

        /// <summary>
        /// Returns the one instance created when the type is initialised.
        /// </summary>
        public static CornerBLL GetInstance()
        {
            return _instance != null ? _instance : new CornerBLL();
        }

        /// <summary>
        /// Passes the caller's type and key straight to GetPointNameCode, unlike FeatureBLL, which
        /// fixes both.
        /// </summary>
        public int GetNameCode(string surveyId, string type, string key)
        {
            return GetPointNameCode(surveyId, type, key);
        }

        /// <summary>
        /// Prepares a corner for a point being added. An existing corner is returned untouched.
        /// Otherwise parent, code, distance, loop number and survey id are written onto the same
        /// object that was passed in.
        /// </summary>
        public CornerDetail InitMain(PointDetail baseDetail, PointInfo addPoint)
        {
            CornerDetail corner = (CornerDetail)baseDetail;
            if (corner.isExistence)
            {
                return corner;
            }
            corner.Parent = addPoint.Parent;
            corner.Code = _pointBll.GenerateCode(addPoint.SurveyId, addPoint.ReformFlag);
            // Both an empty parent and "0" mean no parent. Then parent type and distance are
            // blanked and LoopNumber keeps whatever baseDetail already held.
            if (string.IsNullOrEmpty(corner.Parent) || corner.Parent == "0")
            {
                corner.parentType = string.Empty;
                corner.Distance = string.Empty;
            }
            else
            {
                PointInfo parentDetail = _pointBll.FindPointInfo(corner.Parent);
                corner.parentType = parentDetail.Type;
                // Distance from the new point to its parent, stored as text.
                corner.Distance = CoordinateUtils.CalCoodinateDistance(new Xamarin.Forms.CaltadexMap.Coordinate(addPoint.Latitude, addPoint.Longitude), new Xamarin.Forms.CaltadexMap.Coordinate(parentDetail.Latitude, parentDetail.Longitude)).ToString();
                corner.LoopNumber = "1";
                // Only a parent of the same point type hands on its LOOP_NUMBER, and a missing
                // value falls back to "1". A parent of another type leaves the "1" set just above.
                if (IsSamePointType(addPoint.Type, parentDetail.Type))
                {
                    var list = _pointBll.GetCellModelByMainId(parentDetail.Id);
                    corner.LoopNumber = list.GetFieldValueByProperty("LOOP_NUMBER", "Key", "FormValue") ?? "1";
                }
            }

            corner.SureyInfoId = addPoint.SurveyId;
            return corner;
        }

        public CornerDetail GetCornerDetailByMainId(PointInfo point)
        {
            // Loads every stored field row whose MainId is this point's id and converts the list
            // to a CornerDetail. SureyTime is stamped with the current local time, not the time
            // the point was saved.
            var cellModelData = DAL.CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", point.Id);
            var corner = (CornerDetail)cellModelData;
            corner.SureyInfoId = point.SurveyId;
            corner.SureyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return corner; ;
        }

        /// <summary>
        /// Order matters. The point and its rows are saved before the loop start code is updated,
        /// and before loop and passage segments are rebuilt from the same rows.
        /// </summary>
        public void SavePointAndSegment(List<CellModelInfoForPoint> cellModelList, PointInfo point, List<LoopDetail> loopDetailList, PassageDetail passageDetail = null)
        {
            SaveSinglePointInfo(point, cellModelList);
            LoopBLL.GetInstance().UpdateLoopStartCode(point.Id, cellModelList);
            LoopBLL.GetInstance().SaveLoopWhenEditPoint(point, cellModelList, loopDetailList);
            PassageBLL.GetInstance().SavePassageWhenEditPoint(point, cellModelList, passageDetail);
        }

        public PointSurveyInfo GetPointSurveyInfo(PointInfo point)
        {
            PointSurveyInfo pointSurveyInfo = new PointSurveyInfo();
            var cellModelList = _pointBll.GetCellModelByMainId(point.Id);
            // Display name for the point type. An unknown type yields the Value of the default
            // pair.
            pointSurveyInfo.PointType = PointTypeConsts.PointTypeDics.FirstOrDefault(c => c.Key == point.Type).Value;
            pointSurveyInfo.IsShowCodeName = true;
            pointSurveyInfo.CodeName = "转角名称";
            pointSurveyInfo.CodeValue = cellModelList.GetFieldValueByProperty("CORNER_NAME", "Key", "FormValue");
            pointSurveyInfo.DistanceLabel = cellModelList.GetFieldValueByProperty("DISTANCE", "Key", "FormLabel");
            var parentId = cellModelList.GetFieldValueByProperty("PARENT", "Key", "FormValue");
            // PARENT holds the parent's id. It is resolved once to the parent's code for display
            // and again to the full point for the distance.
            pointSurveyInfo.Parent = _pointBll.GetPointCodeByMainId(parentId);
            var parentPoint = _pointBll.FindPointInfo(parentId);
            // Distance is recomputed from current coordinates rather than read from the stored
            // DISTANCE value. It is empty when the parent point cannot be found.
            pointSurveyInfo.Distance = parentPoint != null && point != null ? DalriRa.App.CommonUtils.CoordinateUtils.CalCoodinateDistance(parentPoint.Latitude, parentPoint.Longitude, point.Latitude, point.Longitude).ToString() : string.Empty;
            return pointSurveyInfo;
        }
        public PointListEntity GetPointListEntity(List<CellModelInfoForPointExtand> cellModelInfoList)
        {
            PointListEntity pointInfo = new PointListEntity();
            // Sort code and point id come from the first row, so the list is expected to hold the
            // rows of a single corner.
            pointInfo.SortCode = cellModelInfoList.FirstOrDefault().SortCode;
            pointInfo.PointCode = cellModelInfoList.GetFieldValueByProperty("CORNER_NAME", "Key", "FormValue");
            pointInfo.PointId = cellModelInfoList.FirstOrDefault().MainId;
            pointInfo.PointType = "转角";
            return pointInfo;
        }
    }
}
