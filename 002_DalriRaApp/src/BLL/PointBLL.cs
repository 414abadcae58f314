/*
 * Business-layer operations for survey points, where each point is a PointInfo row plus a set of
 * key/value CellModelInfoForPoint attribute rows tied to it through MainId, all read and written
 * through PointInfoDao and CellModelInfoForPointDao. The creation paths (InsertPointInfo,
 * BatchInitPointInfo followed by BatchInitAndSaveCellModelForPoint, BatchSavePointInfos and
 * CopyAndSavePoint) give new rows 32-digit GUID ids, take sequence numbers from GenerateCode,
 * derive unused pile codes with GenNewPileCode and add coordinate attribute rows through
 * InitCoordinateCellForPoint. Each of them writes point rows before the attribute rows that
 * reference them. Type-specific work such as building list entries or survey info goes to a
 * per-type IPileBLL picked by GetPileBllByPointType. The class keeps no instance state, and
 * several batch methods change the attribute lists passed to them as well as copying them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.DAL;
using DalriRa.App.Log;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.BLL
{
    /// <summary>
    /// Facade over the point DAOs; every field is static, so any instance behaves the same as the
    /// shared one.
    /// </summary>
    public class PointBLL:IPointBLL
    {
        /// <summary>
        /// Created once when the type is initialised and handed out by GetInstance.
        /// </summary>
        private static PointBLL Instance = new PointBLL();

        public static PointBLL GetInstance()
        {
            // The fallback only matters if Instance were null; a fresh object would still work,
            // because the class holds no per-instance data.
            return Instance ?? new PointBLL();
        }

        /// <summary>
        /// Shared logger; InitCoordinateCellForPoint reports a missing or non-WGS84 coordinate type
        /// through it.
        /// </summary>
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(PointBLL));
        /// <summary>
        /// Looks up a single point row by its primary key through the DAO.
        /// </summary>
        public PointInfo FindPointInfo(String pointId)
        {
            return PointInfoDao.Instance().Get(pointId);
        }

        /// <summary>
        /// The DAO decides what "max code" means for a survey and reform flag; see the
        /// three-argument overload for the per-type variant.
        /// </summary>
        public PointInfo GetMaxCodePoint(string SurveyID, int reformFlag)
        {
            return PointInfoDao.Instance().GetMaxCodePoint(SurveyID, reformFlag);
        }

        /// <summary>
        /// Find the point information by survey ID
        /// </summary>
        /// <returns>点信息</returns>
        public List<PointInfo> GetPointInfoBySurveyId(string surveyId)
        {
            // Returns whatever the DAO returns for the survey; GenerateCode and
            // GetPointInfoByReformFlag filter this list by ReformFlag in memory.
            return PointInfoDao.Instance().GetEntityBySurveyId(surveyId);
        }

        /// <summary>
        /// Query point attributes by point ID
        /// </summary>
        /// <returns>点属性信息</returns>
        public List<CellModelInfoForPoint> GetCellModelByMainId(String MainId)
        {
            // Attribute rows of one point are the rows whose MainId column equals the point id.
            return CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", MainId);
        }

        /// <summary>
        /// 保存编辑过的坐标信息
        /// </summary>
        /// <param name="pinfo">PointInfo.</param>
        public void SavePointEntity(PointInfo pinfo)
        {
            // Writes the whole PointInfo back; attribute rows are not touched here.
            PointInfoDao.Instance().Update(pinfo);
        }

        /// <summary>
        /// Thin pass-through; which related transformer points are returned is decided by the DAO.
        /// </summary>
        public List<PointInfo> GetRelationTransformListByPointId(List<string> pointIds)
        {
            return PointInfoDao.Instance().GetRelationTransformListByPointId(pointIds);
        }

        /// <summary>
        /// 逻辑删除杆塔信息及其附件
        /// </summary>
        /// <param name="pointIds"></param>
        public void DeletePointInfoByIds(List<string> pointIds)
        {
            // An empty or null list returns before any database call, so neither the point table
            // nor the attachment table is touched.
            if(pointIds == null || pointIds.Count == 0)
                return;

            // Logical delete: only RecordState changes, to Delete, for rows whose Id is in the
            // list; the "1=1" extra condition adds no filter. Attribute rows keep their state, and
            // attachments are flagged next in the same way.
            PointInfoDao.Instance().UpdateAllByColumnValue("RecordState", (int)RecordStateEnum.Delete
                , "Id", pointIds, "1=1");

            //更新附件表附件的状态
            AttachmentBLL.GetInstance().UpdateRecordStateByPointIds(pointIds, RecordStateEnum.Delete);
        }

        /// <summary>
        /// Insert new track points and assign properties
        /// </summary>
        /// <param name="pointList">List of attribute information of track points.</param>
        /// <param name="pointinfo_list">List of new tracking point information.</param>
        public void InsertPointInfo(List<CellModelInfoForPoint> pointList, List<PointInfo> pointinfo_list)
        {
            // modelList collects freshly built PointInfo rows; only the fields copied below are
            // set on them.
            List<PointInfo> modelList = new List<PointInfo>();
            // Picks, from the attribute rows, those matched by the value "ID" on their Key
            // property; the FormValue of each picked row is treated as a point id.
            List<CellModelInfoForPoint> parList = DynamicModelUtils.GetDynamicModelListByProperty(pointList, "ID", "Key");
            foreach (CellModelInfoForPoint item in parList)
            {
                // A new PointInfo is built instead of inserting the incoming object, so only id,
                // survey, coordinates, parent, type, code and reform flag are carried over.
                PointInfo model = new PointInfo();
                model.Id = item.FormValue;
                // The id from the attribute row must match a PointInfo in pointinfo_list by Id,
                // because its fields are read straight away.
                PointInfo point = DynamicModelUtils.GetDynamicModelByProperty(pointinfo_list, model.Id, "Id");
                model.SurveyId = point.SurveyId;
                model.Latitude = point.Latitude;
                model.Longitude = point.Longitude;
                model.Parent = point.Parent;
                model.Type = point.Type;
                model.Code = point.Code;
                model.ReformFlag = point.ReformFlag;
                modelList.Add(model);


                // Transformer and feature points get no original-coordinate rows;
                // InitCoordinateCellForPoint applies the same rule.
                if (point.Type != PointTypeConsts.TypeTransformer && point.Type != PointTypeConsts.TypeFeature)
                {
                    // Snapshot of the coordinates at insert time under LATITUDE_ORIGINAL, kept
                    // apart from the point's editable Latitude.
                    var originalLat = new CellModelInfoForPoint
                    {
                        Key = "LATITUDE_ORIGINAL",
                        FormValue = point.Latitude.ToString(),
                        FormLabel = "原始纬度",
                        MainId = point.Id
                    };
                    var originalLng = new CellModelInfoForPoint
                    {
                        Key = "LONGITUDE_ORIGINAL",
                        FormValue = point.Longitude.ToString(),
                        FormLabel = "原始经度",
                        MainId = point.Id
                    };
                    // Appended to pointList itself, so the second loop gives these rows ids as
                    // well and inserts them together with the caller's rows.
                    pointList.Add(originalLat);
                    pointList.Add(originalLng);
                }
            }
            //插入杆塔信息
            PointInfoDao.Instance().InsertAll(modelList);

            List<CellModelInfoForPoint> newList = new List<CellModelInfoForPoint>();
            // Every attribute row, including the two added above, gets a new key here; any Id the
            // caller set is overwritten.
            foreach (CellModelInfoForPoint each in pointList)
            {
                //生成主键
                each.Id = Guid.NewGuid().ToString("N");

                //存储是否含有配电变压器标记
                if (each.Key.ToUpper() == PointTypeConsts.HasTransformKeyUpper &&
                    !string.IsNullOrEmpty(each.FormValue))
                {
                    if (each.FormValue.ToUpper().Equals("FALSE"))
                    {
                        each.FormValue = "0";
                    }

                    if (each.FormValue.ToUpper().Equals("TRUE"))
                    {
                        each.FormValue = "1";
                    }
                }

                // newList holds the same row objects as pointList, now carrying ids, so the
                // caller's objects are changed too.
                newList.Add(each);
            }

            //插入杆塔属性信息表
            CellModelInfoForPointDao.Instance().InsertAll(newList);
        }

        /// <summary>
        /// 保存点最新坐标
        /// </summary>
        /// <param name="point"></param>
        /// <param name="isUpdateOrginal"></param>
        public void SaveCellModelForPointCoordinate(PointInfo point, bool isUpdateOrginal = true)
        {
            // The survey's zone attribute rows hold the coordinate system setting; they are found
            // by MainId equal to the point's SurveyId.
            List<CellModelInfoForZone> zoneCellModelInfos =
                CellModelInfoForZoneDao.Instance().GetByColumnValue("MainId", point.SurveyId);
            // Reads the FormValue of the row whose Key matches the coordinate-type key; it decides
            // whether BD09 rows are produced.
            string surveyCoordType = DynamicModelUtils.GetFieldValueByProperty(zoneCellModelInfos, ZoneTypeConsts.CoordTypeZoneKey, "Key", "FormValue");
            // With isUpdateOrginal false the original-coordinate rows are left out, so only the
            // converted rows are rebuilt.
            List<CellModelInfoForPoint> pointModelInfos = InitCoordinateCellForPoint(point, surveyCoordType, isUpdateOrginal);
            // The DAO receives the same flag, so it can treat the original-coordinate rows the
            // same way when saving.
            CellModelInfoForPointDao.Instance().SaveCellModelForPointCoordinate(point?.Id, pointModelInfos, isUpdateOrginal);
        }

        /// <summary>
        /// 获取重置最新坐标点(主干和支线需要分别重置，获取塔后坐标小于塔前坐标和支线分支点的塔后坐标)
        /// </summary>
        /// <param name="survryId"></param>
        /// <param name="reformFlag"></param>
        /// <returns></returns>
        public List<PointInfo> GetNeedResetPointList(String survryId, int reformFlag)
        {
            // The rule for which points need a reset lives in the DAO's GetResetPointList query.
            return PointInfoDao.Instance().GetResetPointList(survryId, reformFlag);
        }

        /// <summary>
        /// 重置最新坐标(根据属性表的小号侧纵向偏差及小号侧横线偏差，进行校正至塔中)
        /// </summary>
        /// <param name="pointIdList"></param>
        /// <returns></returns>
        public List<PointInfo> ResetCoordinateAndGetPoint(List<String> pointIdList)
        {
            // Correction and reload both happen in the DAO; the corrected points are returned to
            // the caller.
            return PointInfoDao.Instance().ResetCorrectedPointCoordinate(pointIdList);
        }

        /// <summary>
        /// Save point information and point attribute information in batches
        /// </summary>
        /// <param name="pointInfoList">List of points to be inserted</param>
        /// <param name="cellForPointList">List of point attributes to be inserted</param>
        public void InsertAllPointInfo(List<PointInfo> pointInfoList, List<CellModelInfoForPoint> cellForPointList)
        {
            //杆塔信息
            PointInfoDao.Instance().InsertAll(pointInfoList);

            //杆塔属性信息表
            CellModelInfoForPointDao.Instance().InsertAll(cellForPointList);
        }

        /// <summary>
        /// Single-point variant that uses InsertOrReplace, so saving an existing id overwrites it
        /// instead of adding a row; the point row is still written first.
        /// </summary>
        public void InsertPointInfo(PointInfo pointInfo, List<CellModelInfoForPoint> cellForPointList)
        {
            //杆塔信息
            PointInfoDao.Instance().InsertOrReplace(pointInfo);

            //杆塔属性信息表
            CellModelInfoForPointDao.Instance().InsertOrReplace(cellForPointList, true);
        }

        /// <summary>
        /// 获取点信息
        /// </summary>
        /// <param name="pins"></param>
        /// <returns></returns>
        public PointInfo GetPointInfoForDistanceLine(IList<Pin> pins)
        {
            // Candidate pins for measuring distance: points with a non-zero Code whose type is not
            // feature, transformer, corner, house or crossarm.
            var pinInfos =
                pins.Select(p => p.Info)
                    .Where(x => x != null && 
                                x.Code != 0 && 
                                x.Type != PointTypeConsts.TypeFeature &&
                                x.Type != PointTypeConsts.TypeTransformer && 
                                x.Type != PointTypeConsts.TypeCorner && 
                                x.Type != PointTypeConsts.TypeHouse &&
                                x.Type != PointTypeConsts.TypeCrossarm
                    );
            // Returns the candidate with the highest Code, e.g. codes 3, 7 and 0 give the point
            // with code 7 because 0 is filtered out; with equal codes the first in pin order wins,
            // since OrderByDescending keeps order. Null when nothing qualifies.
            if (pinInfos != null && pinInfos.Count() > 0)
                return (PointInfo)pinInfos.OrderByDescending(x => x.Code)
                    .First();
            else
                return null;
        }

        /// <summary>
        /// 初始化点属性模型
        /// </summary>
        /// <param name="addPoint"></param>
        /// <param name="distance"></param>
        /// <param name="exsitPileCodeList"></param>
        /// <param name="copyCellList"></param>
        /// <param name="surveyCoordType"></param>
        public List<CellModelInfoForPoint> InitCellModelInfoForNextPoint(PointInfo addPoint, double distance,
            List<string> exsitPileCodeList, List<CellModelInfoForPoint> copyCellList, string surveyCoordType)
        {
            // Builds the attribute rows for a new point by cloning copyCellList; the rows of
            // copyCellList are also changed in place.
            List<CellModelInfoForPoint> cellModelInfoForPoints = new List<CellModelInfoForPoint>();
            //base code
            String baseCode = PointTypeConsts.GetPointCode(copyCellList);
            // baseCode was read once before this loop, so every pile-code key in one call gets the
            // same generated code, because exsitPileCodeList is not extended here.
            foreach (CellModelInfoForPoint info in copyCellList)
            {
                // The ID and PARENT rows are pointed at the new point and its parent.
                if (info.Key == PointTypeConsts.IDKey)
                    info.FormValue = addPoint.Id;
                if (info.Key == PointTypeConsts.ParentKey)
                    info.FormValue = addPoint.Parent;

                // Any of the type-specific pile-code keys receives a code that is not yet in
                // exsitPileCodeList, derived from the copied point's code.
                if (info.Key == ElectricTypeConsts.ElectricTypePointKey ||
                    info.Key == CableTypeConsts.CableTypePointKey ||
                    info.Key == CornerTypeConsts.CornerTypePointKey ||
                    info.Key == HouseTypeConsts.HouseTypePointKey ||
                    info.Key == CrossarmTypeConsts.CrossarmTypePointKey ||
                    info.Key == LowCrossarmTypeConsts.LowCrossarmTypePointKey ||
                    info.Key == RodTypeConsts.RodTypePointKey ||
                    info.Key == PointTypeConsts.SubstationKey)
                {
                    info.FormValue = GenNewPileCode(baseCode,exsitPileCodeList);
                }

                // CODE is the numeric sequence number, unlike the pile code text above.
                if (info.Key == PointTypeConsts.CodeKey)
                {
                    info.FormValue = addPoint.Code.ToString();
                }

                // Distance to the previous point, rounded to two decimals, e.g. 12.3456 becomes
                // "12.35".
                if (info.Key == PointTypeConsts.DistanceKey)
                    info.FormValue = Math.Round(distance, 2).ToString();
                // Survey time is the local time of the copy, in "yyyy-MM-dd HH:mm:ss".
                if (info.Key == PointTypeConsts.SuerytimeKey)
                    info.FormValue = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                // The clone gets a new Id and the new point as MainId, while Key, label and the
                // value updated above come from the template row.
                CellModelInfoForPoint model = new CellModelInfoForPoint()
                {
                    Id = Guid.NewGuid().ToString("N"),
                    Key = info.Key,
                    FormValue = info.FormValue,
                    FormLabel = info.FormLabel,
                    MainId = addPoint.Id
                };

                cellModelInfoForPoints.Add(model);
            }

            // Coordinate rows (BD09 and, for most types, original coordinates) come from the new
            // point's position, not from the template.
            var modelList = InitCoordinateCellForPoint(addPoint, surveyCoordType);
            cellModelInfoForPoints.AddRange(modelList);
            
            return cellModelInfoForPoints;
        }

        /// <summary>
        /// Produces the derived coordinate rows for a point: a converted pair (LONGITUDE_BD09,
        /// LATITUDE_BD09) when the survey uses WGS84, and the original pair when isUpdateOrginal is
        /// set and the type is not transformer or feature.
        /// </summary>
        private List<CellModelInfoForPoint> InitCoordinateCellForPoint(PointInfo addPoint, string surveyCoordType, bool isUpdateOrginal = true)
        {
            List<CellModelInfoForPoint> pointCellModelInfos = new List<CellModelInfoForPoint>();
            CellModelInfoForPoint cellModelInfoForPoint = new CellModelInfoForPoint();
            // The stored coordinate type is compared with the numeric value of MapCoordType.WGS84
            // as text; a null or any other value skips the conversion.
            if (surveyCoordType != null && surveyCoordType == ((int)MapCoordType.WGS84).ToString())
            {
                try
                {
                    // The platform converter is resolved through Xamarin.Forms DependencyService
                    // on each call.
                    var calculateUtil = DependencyService.Get<ICalculateUtils>();
                    // 转百度纬度
                    var bdCoordNew = calculateUtil.CoordinateConverterToBd(new Coordinate(addPoint.Latitude, addPoint.Longitude),
                    MapCoordType.WGS84.ToString()); //先转高德坐标,平台需要

                    // Longitude is added before latitude, and both rows carry the point id as
                    // MainId.
                    cellModelInfoForPoint = new CellModelInfoForPoint("LONGITUDE_BD09", "百度经度", bdCoordNew.Longitude.ToString(),
                        addPoint.Id);
                    pointCellModelInfos.Add(cellModelInfoForPoint);
                    cellModelInfoForPoint = new CellModelInfoForPoint("LATITUDE_BD09", "百度纬度", bdCoordNew.Latitude.ToString(),
                        addPoint.Id);
                    pointCellModelInfos.Add(cellModelInfoForPoint);
                }
                catch (NotImplementedException) //获取坐标类型转换器失败，只有window环境
                {
                    // Used only when the platform converter throws NotImplementedException; other
                    // exceptions propagate. It works in polar form: the radius and angle of
                    // (longitude, latitude) get small sine and cosine corrections, then fixed
                    // offsets are added.
                    double x_pi = 3.14159265358979324 * 3000.0 / 180.0;
                    double z = Math.Sqrt(addPoint.Longitude * addPoint.Longitude + addPoint.Latitude * addPoint.Latitude) + 0.00002 * Math.Sin(addPoint.Latitude * x_pi);
                    double theta = Math.Atan2(addPoint.Latitude, addPoint.Longitude) + 0.000003 * Math.Cos(addPoint.Longitude * x_pi);
                    double bd_lon = z * Math.Cos(theta) + 0.0065;
                    double bd_lat = z * Math.Sin(theta) + 0.006;

                    cellModelInfoForPoint = new CellModelInfoForPoint("LONGITUDE_BD09", "百度经度", bd_lon.ToString(),
                        addPoint.Id);
                    pointCellModelInfos.Add(cellModelInfoForPoint);
                    cellModelInfoForPoint = new CellModelInfoForPoint("LATITUDE_BD09", "百度纬度", bd_lat.ToString(),
                        addPoint.Id);
                    pointCellModelInfos.Add(cellModelInfoForPoint);
                }
            }
            else
            {
                // With no usable coordinate type, nothing is converted; the error is only logged
                // and the method goes on to the original-coordinate rows.
                Logger.Logger_Error(new Exception("method:InitCoordinateCellForPoint, details:surveyCoordType == null"));
            }

            // e.g. for a rod point with a null coordinate type the result is just
            // LONGITUDE_ORIGINAL and LATITUDE_ORIGINAL; for a transformer it is empty.
            if (isUpdateOrginal && addPoint.Type != PointTypeConsts.TypeTransformer && addPoint.Type != PointTypeConsts.TypeFeature)
            {
                cellModelInfoForPoint = new CellModelInfoForPoint("LONGITUDE_ORIGINAL", "原始经度", 
                    addPoint.Longitude.ToString(), addPoint.Id);
                pointCellModelInfos.Add(cellModelInfoForPoint);
                cellModelInfoForPoint = new CellModelInfoForPoint("LATITUDE_ORIGINAL", "原始纬度", 
                    addPoint.Latitude.ToString(), addPoint.Id);
                pointCellModelInfos.Add(cellModelInfoForPoint);
            }

            return pointCellModelInfos;
        }

        /// <summary>
        /// Gets all the pile numbers and pile names under the specified project
        /// </summary>
        /// <param name="surveyId"></param>
        /// <returns></returns>
        public List<CellModelInfoForPoint> GetAllPileCodeAndNameListBySurveyId(string surveyId, int reformFlag)
        {
            // The returned rows' FormValue are the pile codes and names the batch methods use as
            // their list of taken codes.
            return CellModelInfoForPointDao.Instance().GetAllPileCodeAndNameListBySurveyId(surveyId, reformFlag);
        }
        

        /// <summary>
        /// Gets the new pile number.
        /// </summary>
        /// <returns>The pile code.</returns>
        /// <param name="baseCode">Base code.</param>
        /// <param name="exsitPileCodeList">Exsit code list.</param>
        public string GenNewPileCode(string baseCode, List<string> exsitPileCodeList)
        {
            // A base code not yet taken is returned as is. Otherwise the trailing number is
            // stepped and the method calls itself until it reaches a free code, e.g. "A12" with
            // A12 and A13 taken gives A13, then A14.
            if (exsitPileCodeList.Exists(x => x == baseCode))
            {
                // Splits the code into its non-numeric prefix and trailing digits.
                String format = GetPileCodeFormat(baseCode);

                string intStr = DalriRa.App.CommonUtils.StringUtils.GetValueFromNotes(format, "suffix", CommonValue.ANNOTATION_SPLIT, CommonValue.ANNOTATION_EQUEAL);
                // The "Number_Decrement" preference set to "true" makes codes count down instead
                // of up.
                String sortOrder =
                    SharedPreferencesProxy.GetInstance().GetFunc("Number_Decrement");
                bool sortOrderBoolean = ((!String.IsNullOrEmpty(sortOrder)) && (sortOrder.Equals("true")));

                if (!string.IsNullOrEmpty(intStr))
                {
                    bool isLong = false;
                    bool isDefault = false;
                    try
                    {
                        if (!sortOrderBoolean)
                        {
                            intStr = (long.Parse(intStr) + 1).ToString();
                        }
                        else
                        {
                            intStr = (long.Parse(intStr) - 1).ToString();
                            // Counting down stops at 1: "A1" gives "A0", which is turned back into
                            // "A1".
                            if ("0".Equals(intStr))
                            {
                                intStr = "1";
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // A suffix that long.Parse cannot read, e.g. digits beyond the long range,
                        // is not stepped; a "1" is appended to it below instead.
                        isLong = true;
                    }
                    finally
                    {
                        // Runs whether or not parsing failed, so tempCode is always rebuilt from
                        // prefix and the new number; leading zeros are lost, e.g. "A01" becomes
                        // "A2".
                        if (isLong)
                        {
                            intStr += "1";
                        }

                        string tempCode = DalriRa.App.CommonUtils.StringUtils.GetValueFromNotes(format, "prefix", CommonValue.ANNOTATION_SPLIT, CommonValue.ANNOTATION_EQUEAL) + intStr;
                        // If stepping gave back the same code (the decrement floor at "A1"), it is
                        // returned at once even though it is taken, which ends the recursion.
                        if (baseCode.Equals(tempCode))
                        {
                            isDefault = true;
                        }

                        baseCode = tempCode;
                    }
                    if (isDefault)
                    {
                        return baseCode;
                    }
                }
                else
                {
                    // A code with no trailing digits gets "-1", e.g. "A" becomes "A-1"; if that is
                    // taken too, the next call sees suffix "1" and gives "A-2".
                    baseCode += "-1";
                }

                // The two literal codes are returned without another check against the list; for
                // example a taken "Z" yields "Z-1" directly.
                if (!"Z-1".Equals(baseCode) && !"变电站1".Equals(baseCode))
                {
                    baseCode = GenNewPileCode(baseCode, exsitPileCodeList);
                }
            }

            return baseCode;
        }


        // 先反转后，分离数字和非数字
        private string GetPileCodeFormat(string baseCode)
        {
            // Need to return the serial number format
            /*
             * A12 -> prefix$$A|||suffix$$12
             */
            String format = string.Empty;
            // Reversing puts the trailing characters first, so the digit suffix can be counted
            // from index 0; baseCode must be non-empty because reverse[0] is read.
            List<string> reverse =  baseCode.ToCharArray().Reverse().Select(x=> x.ToString() + "").ToList();

            // Matches a string made only of digits; each element here is one character.
            Regex regex = new Regex(@"^\d*$");

            // No trailing digit: the whole code becomes the prefix and the suffix is empty, which
            // makes GenNewPileCode append "-1".
            if (!regex.IsMatch(reverse[0]))
            {
                format = "prefix" + CommonValue.ANNOTATION_EQUEAL + baseCode + CommonValue.ANNOTATION_SPLIT + "suffix" + CommonValue.ANNOTATION_EQUEAL;
            }
            else
            {
                // Counts digits from the end until the first non-digit, e.g. "T-105" gives 3, so
                // the prefix is "T-" and the suffix "105".
                int suffixCount = 0;
                foreach (string str in reverse)
                {
                    if (regex.IsMatch(str))
                    {
                        suffixCount++;
                    }
                    else
                    {
                        break;
                    }
                }

                format = "prefix" + CommonValue.ANNOTATION_EQUEAL + baseCode.Substring(0, baseCode.Length - suffixCount) + CommonValue.ANNOTATION_SPLIT + "suffix" + CommonValue.ANNOTATION_EQUEAL + baseCode.Substring(baseCode.Length - suffixCount);
            }

            return format;
        }


        /// <summary>
        /// 根据勘察项目ID列表，获取所有该项目下的工程属性信息
        /// </summary>
        /// <param name="surveyIds">勘察项目ID列表</param>
        /// <returns></returns>
        public List<CellModelInfoForPoint> GetCellModelInfoForPointList(List<string> surveyIds)
        {
            // Each id is wrapped in single quotes with inner quotes doubled, and the ids are
            // joined with commas, e.g. a and b'c become 'a','b''c'; a null id becomes ''.
            IEnumerable<string> temps = surveyIds.Select(c => "'" + c?.Replace("'", "''") + "'");
            string tempIds = string.Join(",", temps);
            return CellModelInfoForPointDao.Instance().GetCellModelInfoForPointList(tempIds);
        }

        /// <summary>
        /// 根据勘察项目ID，获取该项目下的工程属性信息
        /// </summary>
        /// <param name="surveyId">勘察项目ID</param>
        /// <returns></returns>
        public List<CellModelInfoForPoint> GetCellModelInfoForPointList(string surveyId)
        {
            // Same quoting as the list overload, for one id.
            return CellModelInfoForPointDao.Instance().GetCellModelInfoForPointList("'" + surveyId?.Replace("'", "''") + "'");
        }

        public List<CellModelInfoForPoint> GetCellTransformerListByZoneId(string surveyId)
        {
            // Pass-through to the DAO query of transformer attribute rows for the given survey id.
            return CellModelInfoForPointDao.Instance().GetCellTransformerListByZoneId(surveyId);
        }

        /// <summary>
        /// 生成杆塔点tower号
        /// </summary>
        /// <returns>The code.</returns>
        /// <param name="surveyId">Survey identifier.</param>
        public string GenerateCode(string surveyId, int reformFlag)
        {
            // Next sequence number for a survey and reform flag: the highest Code plus one, e.g.
            // codes 1, 2 and 5 give "6", and no points give "1".
            int code;
            try
            {
                // Points of other reform flags are ignored, so each flag has its own numbering.
                List<PointInfo> pointInfos = GetPointInfoBySurveyId(surveyId)?.Where(x=>x.ReformFlag == reformFlag)?.ToList();
                if (pointInfos == null || pointInfos.Count ==0)
                {
                    code = 1;
                }
                else
                {
                    code = pointInfos.Max(x => x.Code) + 1;
                }
            }
            catch (Exception e)
            {
                ILogger logger = LoggerFactory.GetLogger(typeof(PointBLL));
                logger.Logger_Error(e);
                // Any failure is logged and yields "0"; callers that int.Parse the result then
                // start numbering at 0.
                code = 0;
            }

            return code.ToString();
        }

        /// <summary>
        /// 获取当前测量点杆塔属性
        /// </summary>
        /// <returns>The by product point info.</returns>
        /// <param name="surveyId"></param>
        public List<CellModelInfoForPoint> GetTypeValueForPointBySurveyId(string surveyId, int reformFlag)
        {
            // Reads the type attribute values of the survey's points for the given reform flag;
            // the query is in the DAO.
            return CellModelInfoForPointDao.Instance().GetTypeValueForPointBySurveyId(surveyId, reformFlag);
        }

        /// <summary>
        /// 更新杆塔布置相关值
        /// </summary>
        /// <param name="mainId">Main identifier.</param>
        public void UpdetaArrangementInfoRod(string mainId)
        {
            // The DAO update runs for the given mainId only.
            CellModelInfoForPointDao.Instance().UpdetaArrangementInfoRod(mainId);
        }
        
        /// <summary>
        /// 获取下拉列表的默认数据
        /// </summary>
        /// <returns>The pull down list entity.</returns>
        private PullDownListEntity GetPullDownListEntity()
        {
            // The "none" entry: Key "0" is the no-parent id, and Distance "0" keeps it at the top
            // after the distance sort in InitParentNodeSourceByLocationType.
            PullDownListEntity pullDownListEntity = new PullDownListEntity()
            {
                Key = "0",
                RodType = "0",
                Value = "无",
                Distance = "0"
            };

            return pullDownListEntity;
        }

        /// <summary>
        /// 获取例如下拉选择器数据源
        /// </summary>
        /// <returns>The pull down list entity.</returns>
        /// <param name="ckExtand">Ckextand.</param>
        /// <param name="curPoint">Current point.</param>
        /// <param name="locationType">Location type.</param>
        private PullDownListEntity GetPullDownListEntity(CellModelInfoForPointExtand ckExtand, PointInfo curPoint, int locationType)
        {
            // Distance is measured from the current point to the candidate and kept as text,
            // because PullDownListEntity stores Distance as a string.
            Coordinate coordinate = new Coordinate(ckExtand.Latitude, ckExtand.Longitude);
            string distance = CoordinateUtils.CalCoodinateDistance(new Coordinate(curPoint.Latitude, curPoint.Longitude), coordinate).ToString();
            // Key is the candidate's point id (MainId) and Value the text shown, its FormValue.
            PullDownListEntity pullDownListEntity = GetPullDownListEntity(ckExtand.MainId, 
                                                                          ckExtand.FormValue, 
                                                                          coordinate, 
                                                                          distance);

            // Location type 1 marks the entry with RodType "1" and carries the candidate's parent
            // id.
            if (locationType == 1)
            {
                pullDownListEntity.RodType = "1";
                pullDownListEntity.ParentValue = ckExtand.ParentId;
            }

            return pullDownListEntity;
        }

        /// <summary>
        /// Plain constructor helper; RodType and ParentValue stay unset here.
        /// </summary>
        private PullDownListEntity GetPullDownListEntity(String key, String value, Coordinate coordinate, string distance)
        {
            PullDownListEntity pullDownListEntity = new PullDownListEntity()
            {
                Key = key,
                Value = value,
                EndLatLng = coordinate,
                Distance = distance
            };

            return pullDownListEntity;
        }

        /// <summary>
        /// 初始化父节点下拉列表数据，基于定位方式
        /// </summary>
        /// <param name="curPoint">Current point.</param>
        /// <param name="locationType">Location type.</param>
        public List<PullDownListEntity> InitParentNodeSourceByLocationType(PointInfo curPoint, int locationType, string pointType)
        {
            // The "none" entry is always first in the list, so a point can be left without a
            // parent.
            List < PullDownListEntity > sourceList = new List<PullDownListEntity> { GetPullDownListEntity() };

            // Candidates come from the DAO filtered by survey, location type, point type and the
            // current point's reform flag.
            List<CellModelInfoForPointExtand> cklist =
                CellModelForSurveyDao.Instance().GetParentSourceBySurveyId(curPoint.SurveyId, locationType, pointType, curPoint.ReformFlag);
            // With no candidates only the "none" entry is returned.
            if (cklist == null || cklist.Count == 0)
                return sourceList;

            // Drops candidates whose ParentId is the current point, i.e. its own children; a point
            // not yet saved (null Id) keeps them all.
            if (curPoint.Id != null)
            {
                cklist = cklist.Where(x => x.ParentId != curPoint.Id).ToList();
            }

            foreach (CellModelInfoForPointExtand ckextand in cklist)
            {
                // Candidates without a display value are skipped.
                if (string.IsNullOrEmpty(ckextand.FormValue))
                {
                    continue;
                }

                PullDownListEntity pullDownListEntity = GetPullDownListEntity(ckextand, curPoint, locationType);
                sourceList.Add(pullDownListEntity);
            }

            // Ascending by distance; OrderBy is stable, so the "none" entry (distance 0) stays
            // before any candidate that is also at distance 0.
            return sourceList.OrderBy(x => String.IsNullOrEmpty(x.Distance) ? 0 : double.Parse(x.Distance)).ToList();
        }

        public List<PullDownListEntity> GetParentSourceByCurrentPoint(PointInfo currentPoint)
        {
            // Uses the Interval location type and then removes the current point itself from its
            // own parent choices.
            List<PullDownListEntity> allSourceList =
                InitParentNodeSourceByLocationType(currentPoint, (int) LocationType.Interval, currentPoint.Type)?.Where(x=>x.Key != currentPoint.Id)?.ToList();

            return allSourceList;
        }

        /// <summary>
        /// dataDic maps old ids to new ids and must already hold the old survey id of every point;
        /// CopyPointInfos adds the point ids, which CopyCellModelInfoForPoint then uses.
        /// </summary>
        public void CopyAndSavePoint(Dictionary<string, string> dataDic, List<PointInfo> pointList, List<CellModelInfoForPoint> cellModelPoints, string surveyTime)
        {
            CopyPointInfos(pointList, dataDic);

            CopyCellModelInfoForPoint(dataDic, cellModelPoints, surveyTime);

            InsertAllPointInfo(pointList, cellModelPoints);
        }

        private void CopyPointInfos(List<PointInfo> pointList, Dictionary<String, String> pointDic)
        {
            foreach (PointInfo point in pointList)
            {
                String id = Guid.NewGuid().ToString("N");
                // Add throws on a duplicate old id, so each point may appear only once in
                // pointList.
                pointDic.Add(point.Id, id);
                point.Id = id;
                // A survey id missing from the dictionary throws KeyNotFoundException.
                point.SurveyId = pointDic[point.SurveyId];
            }

            // A second pass is needed because a parent may appear later in the list than its
            // child; only after the first pass are all new ids in the dictionary.
            foreach (PointInfo point in pointList)
            {
                // Only points flagged as having a parent are remapped, and that parent must also
                // be in the copied list.
                if (point.IsExistParent)
                    point.Parent = pointDic[point.Parent];
            }
        }

        private void CopyCellModelInfoForPoint(Dictionary<String, String> pointDic, List<CellModelInfoForPoint> cellModelPoints, string surveyTime)
        {
            foreach (CellModelInfoForPoint point in cellModelPoints)
            {
                point.Id = Guid.NewGuid().ToString("N");
                // The owning point must have been copied, otherwise the lookup throws.
                point.MainId = pointDic[point.MainId];

                // Any value that equals an old id, such as ID or PARENT rows, is rewritten to the
                // new id.
                if (point.FormValue != null && pointDic.ContainsKey(point.FormValue))
                    point.FormValue = pointDic[point.FormValue];

                // The copy gets the given survey time, empty remarks and no media path.
                if (point.Key == "SUREY_TIME")
                    point.FormValue = surveyTime;
                if (point.Key == "REMARKS")
                    point.FormValue = "";
                if (point.Key == "MEDIA_PATH")
                    point.FormValue = null;
            }
        }

        /// <summary>
        /// 获取ID列表中数据编号最大的杆塔ID
        /// </summary>
        /// <param name="pointIdList"></param>
        /// <returns></returns>
        public string GetIdOfMaxCode(List<string> pointIdList)
        {
            // The DAO picks the point with the highest Code among the listed ids.
            PointInfo point = PointInfoDao.Instance().GetMaxCodePointInIdList(pointIdList);
            // "0" is the no-point value, the same one GetPointCodeByMainId and BatchSavePointInfos
            // use for "no parent".
            string id = point == null ? "0" : point.Id;
            return id;
        }

        public PointSurveyInfo GetPointSurveyInfoByPoint(PointInfo point)
        {
            // Types outside the switch in GetPileBllByPointType give a null service.
            var pileService = GetPileBllByPointType(point.Type);

            return pileService.GetPointSurveyInfo(point);
        }

        /// <summary>
        /// Maps a point type to the singleton BLL that handles it; crossarm and house share
        /// HouseBLL, and unlisted types return null.
        /// </summary>
        private IPileBLL GetPileBllByPointType(string pointType)
        {
            IPileBLL pileInfoService = null;
            switch (pointType)
            {
                case RodTypeConsts.RodTypePoint:
                    pileInfoService = RodBLL.GetInstance();
                    break;
                case ElectricTypeConsts.ElectricTypePoint:
                    pileInfoService = ElectricBLL.GetInstance();
                    break;
                case CableTypeConsts.CableTypePoint:
                    pileInfoService = CableBLL.GetInstance();
                    break;
                case PointTypeConsts.TypeSubstation:
                    pileInfoService = SubstationBLL.GetInstance();
                    break;
                case CornerTypeConsts.CornerTypePoint:
                    pileInfoService = CornerBLL.GetInstance();
                    break;
                case FeatureTypeConsts.FeatureTypePoint:
                    pileInfoService = FeatureBLL.GetInstance();
                    break;
                case CrossarmTypeConsts.CrossarmTypePoint:
                case HouseTypeConsts.HouseTypePoint:
                    pileInfoService = HouseBLL.GetInstance();
                    break;
                case PointTypeConsts.TypeTransformer:
                    pileInfoService = TransformerBLL.GetInstance();
                    break;
                case LowCrossarmTypeConsts.LowCrossarmTypePoint:
                    pileInfoService = LowCrossarmBLL.GetInstance();
                    break;
            }
            return pileInfoService;
        }

        /// <summary>
        /// 批量初始化新增的共塔点信息.
        /// </summary>
        /// <returns>The init point info.</returns>
        /// <param name="point">当前点</param>
        /// <param name="destCoorList">需要插入的坐标集合</param>
        public List<PointInfo> BatchInitPointInfo(PointInfo point, List<Coordinate> destCoorList)
        {
            // The first new point gets the current point's own parent, not the current point; each
            // later one is parented to the point before it.
            string parentId = point.Parent;
            List<PointInfo> pointInfos = new List<PointInfo>();
            // Codes are handed out in a row from the next free number, e.g. "8" and three
            // coordinates give 8, 9 and 10.
            int code = int.Parse(GenerateCode(point.SurveyId, point.ReformFlag));
            for (var index = 0; index < destCoorList.Count; index++)
            {
                PointInfo addPoint = new PointInfo()
                {
                    Id = Guid.NewGuid().ToString("N"),
                    Code = code++,
                    Latitude = destCoorList[index].Latitude,
                    Longitude = destCoorList[index].Longitude,
                    SurveyId = point.SurveyId,
                    Parent = parentId,
                    Type = point.Type,
                    ReformFlag = point.ReformFlag
                };
                pointInfos.Add(addPoint);

                // Links the chain: the next point's parent is the one just built. Nothing is saved
                // here.
                parentId = addPoint.Id;
            }
            return pointInfos;
        }

        /// <summary>
        /// 批量属性信息模型.
        /// </summary>
        /// <returns>The init cell model info for next point.</returns>
        /// <param name="point">当前点</param>
        /// <param name="cellModelList">当前点属性集合</param>
        /// <param name="addPointList">新增的点集合</param>
        public List<CellModelInfoForPoint> BatchInitAndSaveCellModelForPoint(PointInfo point, List<PointInfo> addPointList, List<CellModelInfoForPoint> cellModelList, string surveyCoordType)
        {
            // An empty list returns null and saves nothing.
            if (addPointList.Count <= 0)
                return null;

            var cellModelInfoForPoints = new List<CellModelInfoForPoint>();

            // Pile codes already used in the survey for this reform flag; new codes are appended
            // as they are made, so later points in the batch avoid them.
            var exsitCodeList = GetAllPileCodeAndNameListBySurveyId(point.SurveyId, point.ReformFlag)?.Select(c=>c.FormValue)?.ToList()
                                ?? new List<string>();

            // originalList is the caller's list, not a copy; InitCellModelInfoForNextPoint changes
            // its rows, so each iteration starts from the values given to the previous point.
            List<CellModelInfoForPoint> originalList = cellModelList;
            for (int i = 0; i < addPointList.Count; i++)
            {
                // The first point is measured from the current point, each later one from the
                // point before it in the batch.
                double distance = i == 0 ? CoordinateUtils.CalCoodinateDistance(point.Latitude, point.Longitude, addPointList[0].Latitude, addPointList[0].Longitude)
                        : CoordinateUtils.CalCoodinateDistance(addPointList[i - 1].Latitude, addPointList[i - 1].Longitude, addPointList[i].Latitude, addPointList[i].Longitude);
                List<CellModelInfoForPoint> cloneList = InitCellModelInfoForNextPoint(addPointList[i], distance, exsitCodeList, originalList, surveyCoordType);
                cellModelInfoForPoints.AddRange(cloneList);

                // Records the code that PointTypeConsts.GetPointCode reads from the new rows as
                // taken.
                string pileCode = PointTypeConsts.GetPointCode(cloneList);
                exsitCodeList.Add(pileCode);
            }

            // Point rows and all collected attribute rows are written in one call, points first.
            InsertAllPointInfo(addPointList, cellModelInfoForPoints);
            return cellModelInfoForPoints;
        }

        public string GetPointCodeByMainId(string mainId)
        {
            // "0" or empty means no point, shown as the "无" label also used by the default
            // dropdown entry.
            if (mainId == "0" || string.IsNullOrEmpty(mainId))
                return "无";

            var pitem = GetCellModelByMainId(mainId);
            var pcode = PointTypeConsts.GetPointCode(pitem);
            return pcode;
        }

        //更新杆塔点、属性数据
        public int UpdateRecordStateByPointIds(List<string> pointIds, RecordStateEnum recordState)
        {
            // Changes RecordState only on point rows whose Id is listed; unlike
            // DeletePointInfoByIds there is no empty-list guard and attachments are left as they
            // are. Returns the DAO's count.
            int count = PointInfoDao.Instance()
                .UpdateAllByColumnValue("RecordState", (int)recordState, "Id", pointIds, "1=1");

            return count;
        }
        
        public List<PointInfo> GetPointInfoListByIds(List<string> pointIds)
        {
            // Loads the point rows whose Id is in the list.
            return PointInfoDao.Instance().GetByColumnValue("Id", pointIds);
        }

        /// <summary>
        /// 得到杆塔型号和复合设备类型
        /// </summary>
        /// <returns>The rode and fetaure type value.</returns>
        /// <param name="pointId">Point identifier.</param>
        /// <param name="pointType">Point type.</param>
        /// <param name="switchView">If set to <c>true</c> switch view.</param>
        /// <param name="isOpenSwitch">Whether the switch type is used.</param>
        public string GetRodeAndFetaureTypeValue(String pointId, String pointType, ref bool switchView, bool isOpenSwitch = false)
        {
            // Only rod and feature points have a type value here; other types give null.
            if (pointType != PointTypeConsts.TypeRod && pointType != PointTypeConsts.TypeFeature)
            {
                return null;
            }

            List<CellModelInfoForPoint> infoList = GetCellModelByMainId(pointId);

            if (pointType == PointTypeConsts.TypeFeature)
            {
                // Feature points return their feature type attribute; Key is compared in upper
                // case.
                return infoList?.FirstOrDefault(x => x.Key.ToUpper() == FeatureTypeConsts.FeatureTypeUpper)?.FormValue;
            }

            String rodType = infoList?.FirstOrDefault(x => x.Key.ToUpper() == RodTypeConsts.RodTypeUpper)?.FormValue;
            String switchType = infoList?.FirstOrDefault(x => x.Key.ToUpper() == SwitchgearTypeConsts.SwitchTypeUpper)?.FormValue;

            // With the switch option on, a non-empty switch type other than "0" replaces the rod
            // type and sets switchView; switchView is never reset to false here, so the caller's
            // value stays otherwise.
            if (isOpenSwitch && !string.IsNullOrEmpty(switchType) && switchType != "0")
            {
                switchView = true;
                rodType = switchType;
            }

            return rodType;
        }

        public List<CellModelInfoForPoint> GetRepeatCodeCellPointList(List<string> pointIds, int reformFlag)
        {
            // The DAO query finds attribute rows among these points whose codes repeat for the
            // reform flag.
            return CellModelInfoForPointDao.Instance().GetRepeatCodeCellPointList(pointIds, reformFlag);
        }

        public void UpdateAllCellList(List<CellModelInfoForPoint> needUpdateList)
        {
            // The plain update runs first; UpdateMainAndSubRodCode then brings linked main and sub
            // rod codes in line with the updated values.
            CellModelInfoForPointDao.Instance().UpdateAll(needUpdateList);

            // 同步修改杆塔编号一致的参数编号.
            CellModelInfoForPointDao.Instance().UpdateMainAndSubRodCode(needUpdateList);
        }

        public List<CellModelInfoForPoint> GetTypeValueForPointByPointIds(List<String> pointIds)
        {
            // Type attribute values for the listed points, as read by the DAO.
            return CellModelInfoForPointDao.Instance().GetTypeValueForPointByPointIds(pointIds);
        }

        public void UpdateSubRodIdNull(List<String> pointIds)
        {
            // Writes the text "null" as FormValue of the SUB_ROD_ID rows of the listed points.
            CellModelInfoForPointDao.Instance()
                .UpdateAllByColumnValue("FormValue", "null", "MainId", pointIds, "key='SUB_ROD_ID'");
        }

        public List<PointInfo> GetMainAndSubRodInfoById(string transformId)
        {
            // Main and sub rod points linked to the given transformer id, as selected by the DAO.
            return PointInfoDao.Instance().GetMainAndSubRodInfo(transformId);
        }

        public List<PointListEntity> GetPointList(string surveyId, string selectedType)
        {
            // Extended attribute rows carry CodeType and MainId, used for filtering and grouping
            // below.
            var pintList = CellModelInfoForPointDao.Instance().GetAllExtendCellModelInfoBySurveyId(surveyId);

            // A null selectedType means no filter; a house selection also includes crossarm rows,
            // the same grouping GetAllType uses.
            if (selectedType != null)
            {
            if (selectedType == HouseTypeConsts.HouseTypePoint)
            {
                    pintList = pintList.Where(x =>
                    x.CodeType == HouseTypeConsts.HouseTypePoint || x.CodeType == CrossarmTypeConsts.CrossarmTypePoint)
                               .ToList();
            }
            else
            {
                    pintList = pintList.Where(x => x.CodeType == selectedType)
                           .ToList();
                }
            }

            List<PointListEntity> pointInfos = new List<PointListEntity>();

            // One list entry per point: rows are grouped by owning point id, and the first row's
            // CodeType picks the BLL that builds the entry.
            var groupTypeByMainIds = pintList.GroupBy(x => x.MainId);

            foreach (var group in groupTypeByMainIds)
            {
                var type = group.First().CodeType;

                var bll = GetPileBllByPointType(type);

                var entity = bll.GetPointListEntity(group.ToList());

                pointInfos.Add(entity);
            }
            
            // 数据排序
            pointInfos.Sort();

            return pointInfos;
        }


        public List<string> GetAllType(string surveyId)
        {
            List<PointInfo> allPointInfoList = PointInfoDao.Instance().GetByColumnValue("SurveyId", surveyId);

            // Only points in the Normal record state count, and each type appears once.
            IEnumerable<string> typeList = allPointInfoList?
                .Where(x => x.RecordState == (int) RecordStateEnum.Normal)
                .Select(x => x.Type)
                .Distinct();

            // House and crossarm are merged into one house entry placed last, e.g. Rod, Crossarm,
            // Cable, House gives Rod, Cable, House.
            String houseType = null;
            var allOtherTypeList = new List<String>();
            foreach (var type in typeList)
            {
                if (type == CrossarmTypeConsts.CrossarmTypePoint || type == HouseTypeConsts.HouseTypePoint)
                {
                    houseType = HouseTypeConsts.HouseTypePoint;
                    continue;
                }

                allOtherTypeList.Add(type);
            }

            if (houseType != null)
            {
                allOtherTypeList.Add(houseType);
            }

            return allOtherTypeList;
        }

        public void UpdateUnionPointInfoByDelIds(List<string> delIds)
        {
            // The DAO updates the union point data tied to the deleted ids.
            CellModelInfoForPointDao.Instance().UpdateUnionInfoByDelIds(delIds);
        }

        public void UpdateParentBySegments(List<CellModelInfoForSegment> segments)
        {
            // Each segment is described by START_ID and END_ID rows that share the segment's
            // MainId.
            List<CellModelInfoForSegment> startIdEntitys =
                segments.FindAll(x => x.Key == PointTypeConsts.StartIdKeyUpper);
            List<CellModelInfoForSegment> endIdEntitys =
                segments.FindAll(x => x.Key == PointTypeConsts.EndIdKeyUpper);

            // Maps each segment's end point id to its start point id, i.e. the parent of the end
            // point; e.g. a segment from A to B adds B → A.
            Dictionary<string, string> parentByIdDic = new Dictionary<string, string>();
            foreach (CellModelInfoForSegment item in startIdEntitys)
            {
                string value = item.FormValue;
                // Every START_ID row needs an END_ID row with the same MainId, since FormValue is
                // read from the match. If an end point appears in several segments, the first one
                // wins.
                if (!parentByIdDic.Keys.Contains(endIdEntitys
                    .FirstOrDefault(x => x.MainId == item.MainId)
                    .FormValue))
                parentByIdDic.Add(endIdEntitys
                        .FirstOrDefault(x => x.MainId == item.MainId)
                    .FormValue, value);
            }

            // The DAO applies the mapping to the point attribute data.
            CellModelInfoForPointDao.Instance().UpdateUnionPoint(parentByIdDic);
        }

        public List<CellModelInfoForPoint> GetCellModelByPointIds(List<string> pointIds)
        {
            // Attribute rows whose MainId is one of the listed point ids.
            return CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", pointIds);
        }

        public bool GetResetTransformer(string transformerId, string pointId)
        {
            // If the DAO returns any points for this transformer and point, their SUB_ROD_ID
            // values are cleared and true is returned; otherwise nothing changes and false is
            // returned.
            List<PointInfo> pointIds = PointInfoDao.Instance().GetResetTransformer(transformerId, pointId);
            if (pointIds != null && pointIds.Count > 0)
            {
                this.UpdateSubRodIdNull(pointIds.Select(x => x.Id).ToList());
                return true;
            }

            return false;
        }

        public void UpdatePointInfoByCellModels(List<CellModelInfoForPoint> cellModelList)
        {
            PointInfoDao.Instance().UpdatePointInfoByCellModels(cellModelList);
        }

        public List<PointInfo> GetPointInfoByReformFlag(string surveyId, int reformFlag)
        {
            // Same survey query as GetPointInfoBySurveyId, with the reform flag filtered in
            // memory.
            return PointInfoDao.Instance().GetEntityBySurveyId(surveyId)?.Where(x => x.ReformFlag == reformFlag)
                ?.ToList();
        }

        /// <summary>
        /// 批量保存数据.
        /// </summary>
        public List<String> BatchSavePointInfos(PointInfo point, List<PointInfo> addPointList, List<CellModelInfoForPoint> cellModelList, string surveyCoordType)
        {
            // An empty list returns null and saves nothing.
            if (addPointList.Count <= 0)
                return null;

            var cellModelInfoForPoints = new List<CellModelInfoForPoint>();

            List<PointInfo> pointInfos = new List<PointInfo>();

            // Existing codes and numbering come from reform flag 0 whatever the reference point's
            // flag is, because every copy is saved with flag 0.
            var exsitCodeList = GetAllPileCodeAndNameListBySurveyId(point.SurveyId, 0)?.Select(c=>c.FormValue)?.ToList()
                                ?? new List<string>();
            int code = int.Parse(GenerateCode(point.SurveyId, 0));
            foreach (var pointInfo in addPointList)
            {
                // Each saved point is a copy with a new id, parent "0" (no parent) and the next
                // sequence number.
                var addPoint = pointInfo.CopyModel();
                addPoint.ReformFlag = 0;
                addPoint.Parent = "0";
                addPoint.Code = code++;
                addPoint.Id = Guid.NewGuid().ToString("N");

                List<CellModelInfoForPoint> cellModelsNew = new List<CellModelInfoForPoint>();
                // The rows of cellModelList are changed in place as well as cloned, so after the
                // call they hold the values of the last point.
                foreach (var info in cellModelList)
                {
                    info.Id = Guid.NewGuid().ToString("N");
                    info.MainId = addPoint.Id;
                    if (info.Key == "ID")
                    {
                        info.FormValue = addPoint.Id;
                    }

                    if (info.Key == "CODE")
                    {
                        info.FormValue = addPoint.Code.ToString();
                    }

                    // Loop number and parent become "0"; distance is reset too, except when the
                    // reference point is a house or crossarm.
                    if (info.Key == "LOOP_NUMBER" || info.Key == "PARENT" || (info.Key == "DISTANCE" && point.Type != PointTypeConsts.TypeHouse && point.Type != PointTypeConsts.TypeCrossarm))
                    {
                        info.FormValue = "0";
                    }

                    if (info.Key == ElectricTypeConsts.ElectricTypePointKey ||
                        info.Key == CableTypeConsts.CableTypePointKey ||
                        info.Key == CornerTypeConsts.CornerTypePointKey ||
                        info.Key == HouseTypeConsts.HouseTypePointKey ||
                        info.Key == CrossarmTypeConsts.CrossarmTypePointKey ||
                        info.Key == LowCrossarmTypeConsts.LowCrossarmTypePointKey ||
                        info.Key == RodTypeConsts.RodTypePointKey ||
                        info.Key == PointTypeConsts.SubstationKey)
                    {
                        // Pile codes always start from "Z-1": with an empty list the first point
                        // gets "Z-1", and with "Z-1" taken the next free "Z-n" is used.
                        info.FormValue = GenNewPileCode("Z-1", exsitCodeList);
                    }

                    // Survey time is set to now, while sort mode, remarks and media path are
                    // cleared for the copy.
                    if (info.Key == "SUREY_TIME")
                        info.FormValue = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    if (info.Key == "SORT_MODE")
                        info.FormValue = null;
                    if (info.Key == "REMARKS")
                        info.FormValue = "";
                    if (info.Key == "MEDIA_PATH")
                        info.FormValue = null;

                    // The clone takes the updated values with its own new Id and the new point as
                    // owner.
                    CellModelInfoForPoint model = new CellModelInfoForPoint()
                    {
                        Id = Guid.NewGuid().ToString("N"),
                        Key = info.Key,
                        FormValue = info.FormValue,
                        FormLabel = info.FormLabel,
                        MainId = addPoint.Id
                    };

                    cellModelsNew.Add(model);
                }

                pointInfos.Add(addPoint);

                // Coordinate rows are built from the copied coordinates with the survey's
                // coordinate type.
                var modelList = InitCoordinateCellForPoint(addPoint, surveyCoordType);
                cellModelsNew.AddRange(modelList);

                // The code just given is marked as taken, so the next point in the batch moves on
                // to the next free code.
                string pileCode = PointTypeConsts.GetPointCode(cellModelsNew);
                exsitCodeList.Add(pileCode);

                cellModelInfoForPoints.AddRange(cellModelsNew);
            }

            // Everything is written in one call, points before attributes, and the new point ids
            // are returned in input order.
            InsertAllPointInfo(pointInfos, cellModelInfoForPoints);
            return pointInfos.Select(x=>x.Id).ToList();
        }

        public List<PointInfo> GetAllPointListBySurveyId(string surveyId)
        {
            // All point rows of the survey as returned by the DAO, with no reform-flag filter
            // here.
            return PointInfoDao.Instance().GetAllPointListBySurveyId(surveyId);
        }
        
        public PointInfo GetLastPoint(string surveyId, int reformFlag)
        {
            // Takes the last element of the DAO's result, so "last" depends on the DAO's ordering;
            // null when there are none.
            List<PointInfo> pointInfos = PointInfoDao.Instance().GetLastPoint(surveyId, reformFlag);
            return pointInfos?.LastOrDefault();
        }

        public List<PointInfo> GetAllPointListByPointChild(string pointId)
        {
            // Points related to the given point through the DAO's child query.
            return PointInfoDao.Instance().GetAllPointListByPointChild(pointId);
        }

        public void UpdateCurrentPointChildDistance(string ponitId, string distance)
        {
            // The point's distance attribute is updated first, then the length of the last segment
            // that ends at this point.
            CellModelInfoForPointDao.Instance().UpdateCurrentPointChildDistance(ponitId, distance);

            CellModelForSegmentDao.Instance().UpdateLastSegmentLengthByEndId(ponitId, distance);
        }

        /// <summary>
        /// 获取当前测量点下指定类型中编号最大的点
        /// </summary>
        /// <param name="SurveyID">Survey identifier.</param>
        /// <param name="reformFlag"></param>
        /// <param name="pointType"></param>
        /// <returns></returns>
        public PointInfo GetMaxCodePoint(string SurveyID, int reformFlag, string pointType)
        {
            // Like the two-argument overload but limited to one point type.
            return PointInfoDao.Instance().GetMaxCodePoint(SurveyID, reformFlag, pointType);
        }

        /// <summary>
        /// 判断批量插入的杆号是否重复
        /// </summary>
        /// <param name="cellModelListForPoint">Cell model list for point.</param>
        /// <param name="point">Point.</param>
        /// <param name="newPointsCount">New points count.</param>
        public bool FDAndSXPointCodeIsRepeat(List<CellModelInfoForPoint> cellModelListForPoint, PointInfo point, int newPointsCount)
        {
            // Codes already taken in the survey for the point's reform flag; generated codes are
            // added so each step sees the ones before it.
            List<string> exsitCodeList = (List<string>) GetAllPileCodeAndNameListBySurveyId(point.SurveyId, point.ReformFlag)?.Select(c=>c.FormValue)?.ToList()
                                         ?? new List<string>();
            List<CellModelInfoForPoint> copyCellList = cellModelListForPoint;

            List<string> tempCodeList = new List<string>();
            // Simulates giving codes to newPointsCount points; each round writes the new code into
            // the first pile-code row of the caller's list, so the next round's base code is the
            // one just made.
            for (int i = 0; i < newPointsCount; i++)
            {
                foreach (CellModelInfoForPoint info in copyCellList)
                {
                    if (info.Key == ElectricTypeConsts.ElectricTypePointKey ||
                        info.Key == CableTypeConsts.CableTypePointKey ||
                        info.Key == CornerTypeConsts.CornerTypePointKey ||
                        info.Key == HouseTypeConsts.HouseTypePointKey ||
                        info.Key == CrossarmTypeConsts.CrossarmTypePointKey ||
                        info.Key == LowCrossarmTypeConsts.LowCrossarmTypePointKey ||
                        info.Key == RodTypeConsts.RodTypePointKey ||
                        info.Key == PointTypeConsts.SubstationKey)
                    {
                        String baseCode = PointTypeConsts.GetPointCode(copyCellList);
                        var newCode = GenNewPileCode(baseCode, exsitCodeList);
                        tempCodeList.Add(newCode);
                        exsitCodeList.Add(newCode);
                        info.FormValue = newCode;
                        // Only the first matching pile-code key is handled per round; with no such
                        // key no codes are made and the result is false.
                        break;
                    }
                }
            }

            // True if any generated code appears twice; e.g. counting down from a base code of
            // "A1" returns "A1" every round, which gives a repeat.
            bool tempIsRepeat =
                tempCodeList.GroupBy(i => i)
                    .Where(g => g.Count() > 1)
                    .Count() >= 1;
            return tempIsRepeat;
        }

        /// <summary>
        /// 根据经纬度获取SurveyId内的点信息
        /// </summary>
        public List<PointInfo> GetPointInfoByLatLng(string surveyId, PointInfo info, int reformFlag)
        {
            // The DAO matches points in the survey by the given point's coordinates for the reform
            // flag.
            return PointInfoDao.Instance().GetPointInfoByLatLng(surveyId, info, reformFlag);
        }

        /// <summary>
        /// 根据经纬度获取SurveyId内的点信息
        /// </summary>
        public List<PointInfo> GetPointInfoByLatLngs(string surveyId, List<PointInfo> infos, int reformFlag)
        {
            // Same as GetPointInfoByLatLng for several points in one call.
            return PointInfoDao.Instance().GetPointInfoByLatLngs(surveyId, infos, reformFlag);
        }
    }
}
