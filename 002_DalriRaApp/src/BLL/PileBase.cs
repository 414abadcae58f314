/*
 * Prepares and saves survey points. It decides whether two point types may chain as parent and
 * child, picks a base pole code, generates an unused pole code, and computes the next numeric
 * point name in ascending or descending order. SaveSyncSurveyInfo ties these together: it gives a
 * synced point a new identity, code, reform flag and parent, rewrites its field values, then
 * stores it through SaveSinglePointInfo. SaveSinglePointInfo also saves the coordinate fields and
 * logs the result. All storage goes through the DAO singletons and the shared point BLL instance
 * in _pointBll.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalriRa.App.Constant;
using DalriRa.App.DAL;
using DalriRa.App.Log;
using DalriRa.App.Models;
using DalriRa.App.Utils;

namespace DalriRa.App.BLL
{
    public class PileBase
    {
        protected readonly IPointBLL _pointBll = PointBLL.GetInstance();
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(PileBase));


        /// <summary>
        /// These four types form one family whose members may chain as parent and child. The list
        /// is public and mutable, so changing it changes what IsSamePointType accepts.
        /// </summary>
        public List<string> ElecInheritTypeList = new List<string>() { "cable", "electric", "corner", "substation" };


        /// <summary>
        /// 检查点父子节点类型是否为同一类型，设备类型继承概念实现：比如低压户表，电箱，软门刀，集中抄表箱最根本父节点为合为设备，因此链路可链式下滑，
        /// 但是，用电户与设备并非继承属性，无法作为父子关系链式下滑。
        /// </summary>
        /// <param name="pointType"></param>
        /// <param name="parentType"></param>
        /// <returns></returns>
        public bool IsSamePointType(string pointType, string parentType)
        {
            // Identical types always match, even types outside the list, such as "house" with
            // "house".
            if (pointType == parentType) return true;

            // Different types match only when both are in the list. For example, "cable" with
            // "corner" is true, while "cable" with "house" is false.
            return ElecInheritTypeList.Contains(pointType) && ElecInheritTypeList.Contains(parentType); ;
        }


        /// <summary>
        /// 获取基础坐标点获取编辑用的杆塔号的值。
        /// </summary>
        /// <param name="basePoint"></param>
        /// <param name="surveyId"></param>
        /// <param name="reformFlag"></param>
        /// <returns></returns>
        public string GetBasePileCode(PointInfo basePoint, string surveyId, int reformFlag)
        {
            var point = basePoint;

            //如果为空，或者不是柱坐标，则杆塔查询全局杆塔。
            if (basePoint == null || basePoint.Type == "substation" || basePoint.Type == "corner")
            {
                // A null base, or a substation or corner base, falls back to the point with the
                // highest code for this survey and reform flag.
                point = _pointBll.GetMaxCodePoint(surveyId,reformFlag);
            } else
            {
                point = basePoint;
            }
     
            // point?.Id passes a null id when no point was found.
            List<CellModelInfoForPoint> cellModelList = _pointBll.GetCellModelByMainId(point?.Id);
            return PointTypeConsts.GetPointCode(cellModelList);
            
        }


        /// <summary>
        /// 获得点名的数值
        /// </summary>
        /// <param name="surveyId"></param>
        /// <param name="type"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public int GetPointNameCode(string surveyId, string type, string key)
        {
            // Loads the name cells of the given type for the survey and keeps those whose "Key"
            // property equals key.
            var nameList = DynamicModelUtils.GetDynamicModelListByProperty<CellModelInfoForPointExtand>(CellModelInfoForPointDao.Instance().GetExtendCellModelInfoForCodeBySurveyId(surveyId, type, key), key, "Key");
            int number = 0;

            // Descending order is chosen only when the "Number_Decrement" setting is exactly
            // "true". A missing value or any other value gives ascending order.
            string isDecrement = SharedPreferencesProxy.GetInstance().GetFunc("Number_Decrement");
            bool flag = !string.IsNullOrEmpty(isDecrement) && isDecrement.Equals("true");
            if (flag)
            {
                // Descending starts at int.MaxValue, so the first number found becomes the running
                // minimum.
                number = int.MaxValue;
            }
            if (nameList != null && nameList.Count > 0)
            {
                System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"\d+");
                foreach (CellModelInfoForPointExtand info in nameList)
                {
                    // Only the first run of digits in each value counts. For example, "Z-12a3"
                    // yields 12, and a value with no digits is skipped.
                    System.Text.RegularExpressions.Match match = reg.Match(info.FormValue);
                    if (!string.IsNullOrEmpty(match.Value))
                    {

                        int newzhangDanGroupIndex = Convert.ToInt32(match.Value);
                        if (flag)
                        {  //倒序取最小值
                            number = newzhangDanGroupIndex < number ? newzhangDanGroupIndex : number;
                        }
                        else
                        {//正序取最大值
                            number = newzhangDanGroupIndex > number ? newzhangDanGroupIndex : number;
                        }

                    }
                }
            }
            if (flag)//倒序
            {
                // Descending returns 1 when no number was found, when the minimum is already 1, or
                // when the list is empty. Otherwise it returns one less, so a minimum of 5 gives
                // 4.
                if (number == 1 || number == int.MaxValue || (nameList != null && nameList.Count == 0))
                {
                    return 1;
                }
                else
                {
                    return number -= 1;
                }
            }
            else
            {
                // Ascending returns the maximum plus one. For example, "P3" and "P7" give 8, and
                // no numbers give 1.
                return number += 1;
            }

        }


        /// <summary>
        /// 生成杆塔号
        /// </summary>
        /// <param name="surveyId"></param>
        /// <param name="baseCode"></param>
        /// <returns></returns>
        public string GenUsefulPileCode(string surveyId, string baseCode, int reformFlag)
        {
            // Without a base code, the first code "Z-1" is returned without checking the existing
            // codes.
            if (string.IsNullOrEmpty(baseCode)) return "Z-1";

            List<CellModelInfoForPoint> allPoints = _pointBll.GetAllPileCodeAndNameListBySurveyId(surveyId, reformFlag);
            // Collects every existing pile code value in the survey, treating a null result as an
            // empty list, so GenNewPileCode can avoid the codes already in use.
            List<string> codes = allPoints?.Select(c => c.FormValue).ToList() ?? new List<string>();
            return _pointBll.GenNewPileCode(baseCode, codes);
        }


        /// <summary>
        /// 检查点位号是否已存在
        /// </summary>
        /// <param name="surveyId"></param>
        /// <param name="pointCode"></param>
        /// <param name="mainId"></param>
        /// <param name="reformFlag"></param>
        /// <returns></returns>
        public bool IsExsitForPointCode(string surveyId, string pointCode, string mainId, int reformFlag)
        {
            return CellModelInfoForPointDao.Instance().IsExsitForPointCode(surveyId, pointCode, mainId, reformFlag);
        }

        /// <summary>
        /// Replaces the point's row by its Id, then replaces every cell row whose MainId equals
        /// that Id, then saves the coordinate cells.
        /// </summary>
        public void SavePointByDelThenInsert(PointInfo point, List<CellModelInfoForPoint> cellModelList)
        {
            PointInfoDao.Instance().FirstDeleteThenInsert(point.Id, point, true);
            CellModelInfoForPointDao.Instance().FirstDeleteThenInsert("MainId", point.Id, cellModelList,false);
            _pointBll.SaveCellModelForPointCoordinate(point, true);
        }

        public void SaveSinglePointInfo(PointInfo point, List<CellModelInfoForPoint> cellModelList)
        {
            // The point and its cells are stored first, then the coordinate cells, then one info
            // log line records the point's key attributes.
            PointInfoDao.Instance().SavePointInfo(point, cellModelList);
            _pointBll.SaveCellModelForPointCoordinate(point, true);
            string logFormat = "SinglePointInfo:PointId:{0},Code:{1},Latitude:{2},Longitude:{3},Type:{4},SurveyId:{5},ReformFlag:{6}";
            string logStr = string.Format(logFormat, point.Id, point.Code, point.Latitude, point.Longitude, point.Type, point.SurveyId,point.ReformFlag);
            Logger.Logger_Info(logStr);

        }
        /// <summary>
        /// 保存单个点
        /// </summary>
        /// <param name="point"></param>
        /// <param name="cellModelList"></param>
        public void SaveSyncSurveyInfo(PointInfo point, List<CellModelInfoForPoint> cellModelList)
        {
            // Parent "0" marks the synced point as a root with no parent.
            point.ReformFlag = 0; //0:单次 1:改造存量 2:存量作业
            point.Parent = "0";
            // The code comes from GenerateCode rather than from a parent pole, and Int32.Parse
            // throws if it is not numeric.
            point.Code = Int32.Parse(_pointBll.GenerateCode(point.SurveyId, point.ReformFlag));//采集的新增数据，不使用继承方式。的方式，根据业务要求，因为下网后，总体看上去，基本上都要重新做图，渐渐弱化 杆塔的存在，以点位为重。
            // The point gets a fresh id, a 32-character hex string without hyphens, so it is saved
            // as a new record.
            point.Id = Guid.NewGuid().ToString("N");
            bool isRod = false;

            if (point.Type == "rod")//开关新增线路上的开关
            {
                 // Switch fields are kept only for a rod whose SWITCHGEAR_STATE is "3" or "4"; for
                 // every other point they are cleared below.
                 string state = cellModelList.FirstOrDefault(x=>x.Key == "SWITCHGEAR_STATE")?.FormValue;
                if (state == "3" || state == "4")//加载开关
                {
                    isRod = true;
                }
            }
            foreach (var item in cellModelList)
            {
                // Each cell gets a new id and is linked to the new point id.
                item.Id = Guid.NewGuid().ToString("N");
                item.MainId = point.Id;
                if (item.Key == "ID")
                {
                    item.FormValue = point.Id;
                }

                if (item.Key == "CODE")
                {
                    item.FormValue = point.Code.ToString();
                }

                // Because && binds tighter than ||, LOOP_NUMBER and PARENT are always reset to
                // "0", while DISTANCE is reset only when the type is neither house nor crossarm.
                if (item.Key == "LOOP_NUMBER" || item.Key== "PARENT" || item.Key == "DISTANCE"&& point.Type != "house" && point.Type != "crossarm")
                {
                    item.FormValue = "0";
                }

                //因为继承，此值与杆塔号K都固定。
                if (item.Key == "CORNER_NAME" || item.Key == "LOW_CROSSARM_CODE" || item.Key == "CROSSARM_CODE" || item.Key == "ELECTRIC_CODE" || item.Key == "HOUSE_NAME" || item.Key == "ROD_CODE" || item.Key == "CABLE_CODE" || item.Key== "SUBSTATION_NAME" )
                {
                    // Each code or name key gets a new pile code built from base "Z-1". The
                    // existing codes are queried again for every matching cell.
                    item.FormValue = GenUsefulPileCode(point.SurveyId,"Z-1", point.ReformFlag);
                }

                // The survey time is set to the current local time.
                if (item.Key == "SUREY_TIME")
                    item.FormValue = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                if (item.Key == "SORT_MODE")
                    item.FormValue = null;
                if (item.Key == "REMARKS")
                    item.FormValue = "";
                if (item.Key == "MEDIA_PATH")
                    item.FormValue = null;

                // Non-rod points get switch type "0", and their model and state are cleared.
                if (item.Key == "SWITCHGEAR_TYPE" && !isRod)
                    item.FormValue = "0";

                if (item.Key == "SWITCHGEAR_MODEL" && !isRod)
                    item.FormValue = null;

                if (item.Key == "SWITCHGEAR_STATE" && !isRod)
                    item.FormValue = null;

            }

            // Stores the rewritten point and its cells, then saves the coordinate cells and logs.
            SaveSinglePointInfo(point, cellModelList);
        }
    }





}
