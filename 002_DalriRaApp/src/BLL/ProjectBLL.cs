/*
 * Business logic for projects, zones (路段) and their surveys kept in the local database, reached
 * through the static GetInstance accessor and delegating every query to DAO singletons. Zone,
 * survey and project data are stored as key/value cell rows (MainId, Key, FormValue); the read
 * methods pick fields out of these cells, turn codes into labels through metadata lookups, and add
 * project name and creation time from the project cells. After a sync, the insert methods replace
 * stored rows by deleting by id and then inserting, and the survey-state methods rewrite the STATE
 * cell and the checked status. DeleteZoneInfoAndSurveyInfo marks points, attachments and segments
 * with RecordState 2 and deletes the zone and survey rows, rolling back the survey connection on
 * error. GetProjectListUploadRequestModel gathers every project with its zone and survey cells,
 * serializes it to JSON and returns it AES-encrypted.
 */
using System.Collections.Generic;
using DalriRa.App.DAL;
using System.Linq;
using Newtonsoft.Json;
using Xamarin.Forms;

using DalriRa.App.Log;
using DalriRa.App.Models;

using DalriRa.App.CommonUtils;
using DalriRa.App.Utils;
using DalriRa.App.Config;
using DalriRa.App.Constant;
using System;
using System.Collections.ObjectModel;
using Newtonsoft.Json.Linq;

namespace DalriRa.App.BLL
{
    /// <summary>
    /// Holds no data of its own beyond the logger and the single instance; every method asks the
    /// DAO singletons for rows on each call, so results always reflect the current database
    /// contents.
    /// </summary>
    public class ProjectBLL : IProjectBLL
    {
        /// <summary>
        /// Shared by every call; it writes start and end markers for the sync methods and the
        /// wrapped exception from DeleteZoneInfoAndSurveyInfo.
        /// </summary>
        static ILogger Logger = LoggerFactory.GetLogger(typeof(ProjectBLL));
        /// <summary>
        /// Created eagerly when the class is first used; with the constructor private, GetInstance
        /// is the way callers obtain it.
        /// </summary>
        private static ProjectBLL _projectBLL = new ProjectBLL();

        private ProjectBLL()
        {

        }

        /// <summary>
        /// Returns the static instance created with the class.
        /// </summary>
        public static ProjectBLL GetInstance()
        {
            return _projectBLL == null ? new ProjectBLL() : _projectBLL;
        }

        /// <summary>
        /// 通过路段Id获取路段信息详细
        /// </summary>
        /// <param name="mainId"></param>
        /// <returns></returns>
        public ZoneInfoDetail GetZoneInfoDetailByMainId(string mainId)
        {
            var cellModelInfoForZoneList = CellModelInfoForZoneDao.Instance().GetByColumnValue("MainId", mainId);
            // The survey cells are loaded by zone id through a separate DAO query, because the
            // fields read below (STATE, COORD_TYPE, BACK_*) come from the survey, not from the
            // zone cells.
            var surveyCellModelList = CellModelInfoForZoneDao.Instance().GetSurvryCellListByZoneId(mainId);
            ZoneInfoDetail zoneInfoDetail = (ZoneInfoDetail)cellModelInfoForZoneList;
            // The survey cells carry the state under Key "STATE"; if no such cell exists,
            // surveyState is an empty cell and the label and state value stay null.
            var surveyState = surveyCellModelList.GetDynamicModelByProperty("STATE", "Key");
            zoneInfoDetail.SurveyStateLabel = surveyState.FormLabel;
            string stateValue = surveyState.FormValue;
            // State code "8" gets the fixed deleted label without a metadata lookup; any other
            // code, including null, goes through the surveyMeta dictionary under option KCZT.
            if ("8" == stateValue)
            {
                zoneInfoDetail.SurveyState = "已删除";
            }
            else
            {
                zoneInfoDetail.SurveyState = MetaDataUtils.GetSurveyMetaDataByKey(stateValue, "surveyMeta", "KCZT");
            }
            zoneInfoDetail.SurveyCoordType = surveyCellModelList.GetFieldValueByProperty("COORD_TYPE", "Key", "FormValue");
            zoneInfoDetail.ReformFlag = surveyCellModelList.GetFieldValueByProperty("REFORM_FLAG", "Key", "FormValue");
            zoneInfoDetail.SyncFlag = surveyCellModelList.GetFieldValueByProperty("SYNC_FLAG", "Key", "FormValue");
            // The Voltage produced by the cast holds a code; it is overwritten in place with its
            // label from projectMeta option DYDJ, so callers receive the label and not the code.
            zoneInfoDetail.Voltage = MetaDataUtils.GetSurveyMetaDataByKey(zoneInfoDetail.Voltage, "projectMeta", "DYDJ");
            // Only the first SurveyInfo row for the zone is used; SurveyId stays null when the
            // zone has none.
            var surveyInfo = SurveyInfoDao.Instance().GetByColumnValue("ZoneId", mainId).FirstOrDefault();
            zoneInfoDetail.SurveyId = surveyInfo?.Id;
            // 0 means no survey row exists; otherwise the row's Checked value is passed through.
            zoneInfoDetail.IsSurveySubmited = surveyInfo == null ? 0 : surveyInfo.Checked;
            // The raw code is kept next to the label so callers can compare codes such as "8"
            // without parsing the label.
            zoneInfoDetail.SurveyStateValue = stateValue;
            zoneInfoDetail.BackTime = surveyCellModelList.GetFieldValueByProperty("BACK_TIME", "Key", "FormValue");
            zoneInfoDetail.BackReason = surveyCellModelList.GetFieldValueByProperty("BACK_REASON", "Key", "FormValue");
            zoneInfoDetail.BackOperator = surveyCellModelList.GetFieldValueByProperty("BACK_OPERATER", "Key", "FormValue");
            return zoneInfoDetail;
        }


        /// <summary>
        /// 获取路段信息详情列表
        /// </summary>
        /// <returns></returns>
        public List<ZoneInfoDetail> GetALLZoneInfo()
        {
            // Builds one detail per stored zone; each zone costs a full GetZoneInfoDetailByMainId
            // plus one project query, so 3 zones mean 3 detail lookups and 3 project-cell reads.
            var zoneList = ZoneInfoDao.Instance().GetAll();
            var zoneInfoDetailList = new List<ZoneInfoDetail>();
            foreach (var zone in zoneList)
            {
                var zoneInfoDetail = GetZoneInfoDetailByMainId(zone.Id);
                zoneInfoDetail.UpperProjectId = zone.ProjectId;
                var projectInfoModelList = CellModelInfoForProjectDao.Instance().GetByColumnValue("MainId", zone.ProjectId);
                // When a project has cells but lacks the NAME or CREATE_TIME key, the matching
                // field is set to "" rather than null.
                if (projectInfoModelList != null)
                {
                    var projectName = projectInfoModelList.GetDynamicModelByProperty("NAME", "Key");
                    zoneInfoDetail.UpperProjectName = projectName == null ? "" : projectName.FormValue; 
                    var createTime = projectInfoModelList.GetDynamicModelByProperty("CREATE_TIME", "Key");
                    zoneInfoDetail.CreateTime = createTime == null ? "" : createTime.FormValue;
                }
                zoneInfoDetailList.Add(zoneInfoDetail);
            }
            return zoneInfoDetailList;
        }


        /// <summary>
        /// Stores the result of a sync in three steps: projects, zones, then markers. Zone cells
        /// and markers are replaced only for the zone ids in zoneInfoSel.
        /// </summary>
        public void InsertZoneProjectInfoAndDetail(List<CellModelInfoForProject> projectList, List<CellModelInfoForZone> zoneList, List<ZoneInfo> zoneInfoSel, List<MarkerInfo> markerList)
        {
            string zoneIds = string.Join(",", zoneInfoSel?.Select(x => x.Id));
            Logger.Logger_Info("Method:InsertZoneProjectInfoAndDetail() start,ZoneIds:" + zoneIds);
            // 1.保存工程信息
            var projectModelList = projectList.GetDynamicModelListByProperty("ID", "Key");
            var projectInfoList = new List<ProjectInfo>();
            var projectInfoIds = new List<string>();
            foreach (var p in projectModelList)
            {
                string prjId = p.FormValue;
                projectInfoIds.Add(prjId);

                ProjectInfo pInfo = new ProjectInfo();
                pInfo.Id = prjId;
                pInfo.Checked = true;
                projectInfoList.Add(pInfo);
            }
            ProjectInfoDao.Instance().InsertAll(projectInfoList, false);
            // Removes the earlier cells of the collected project ids and then inserts all of
            // projectList, so each project ends with only the newly synced cells.
            CellModelInfoForProjectDao.Instance().FirstDeleteBySqlAndInsert(projectInfoIds, projectList);

            // 2.保存路段信息
            ZoneInfoDao.Instance().InsertAll(zoneInfoSel, false);
            // These zone ids drive both replacements below, so zone cells and markers of zones not
            // in zoneInfoSel are left untouched.
            var zoneInfoIds = zoneInfoSel.Select(x => x.Id).ToList();
            CellModelInfoForZoneDao.Instance().FirstDeleteByMainIdListAndInsert(zoneInfoIds, zoneList);
            // 3.保存定位点
            MarkerDao.Instance().FirstDeleteByMainIdListAndInsert(zoneInfoIds, markerList);
            Logger.Logger_Info("Method:InsertZoneProjectInfoAndDetail(): End");
        }


        /// <summary>
        /// 同步成功后，批量插入勘察点数据
        /// </summary>
        /// <param name="surveyList"></param>
        /// <param name="surveyInfoSel"></param>
        public void InsertSurveyInfoAndDetail(List<CellModelInfoForZone> surveyList, List<SurveyInfo> surveyInfoSel)
        {
            // Replaces each zone's local survey with the synced one. Deletions use the id of the
            // survey already stored for the zone, and insertions use the incoming rows and cells.
            Logger.Logger_Info("Method:InsertSurveyInfoAndDetail() start");
            var pointIds = new List<string>();
            var segmentIds = new List<string>();
            var surveyIds = new List<string>();
            var surveyInfoList = new List<SurveyInfo>();
            var cellModelForSurveyList = new List<CellModelInfoForZone>();

            foreach (SurveyInfo sinfo in surveyInfoSel)
            {
                string zoneId = sinfo.ZoneId;
                // localSId selects the incoming cells; newSId starts as the same id and changes
                // only when a survey for this zone already exists.
                string localSId = sinfo.Id;
                string newSId = sinfo.Id;
                var sList = SurveyInfoDao.Instance().GetByColumnValue("ZoneId", zoneId);
                if (sList != null && sList.Count > 0)
                {
                    // Example: incoming survey S2 for zone Z while S1 is stored for Z; S1's cells,
                    // row, points and segments are deleted, and S2's row and the cells with MainId
                    // S2 are inserted.
                    newSId = sList[0].Id;
                }

                surveyIds.Add(newSId);
                surveyInfoList.Add(sinfo);
                // Picks from the synced cells those whose MainId equals the incoming survey id.
                var cellForSurveys = surveyList.GetDynamicModelListByProperty(localSId, "MainId");
                cellModelForSurveyList.AddRange(cellForSurveys);

                // Point and segment ids under the stored survey are gathered here and deleted
                // after the survey rows are replaced.
                var pointList = PointInfoDao.Instance().GetByColumnValue("surveyId", newSId);
                pointIds.AddRange(pointList.Select(x => x.Id));
                var segmentList = SegmentDao.Instance().GetByColumnValue("surveyId", newSId);
                segmentIds.AddRange(segmentList.Select(x => x.Id));
            }

            //获取勘察信息下所有定位点
            var points = PointInfoDao.Instance().GetByColumnValue("SurveyId", surveyIds);

            //没有核价的时候才能删除对应的Excel和附件等信息
            if (points != null && points.Count > 0 && !points.Exists(x => x.RecordState == 1))
            {
                //有删除了勘察点 所以要保存excel状态
                string dbFile = SharedPreferencesProxy.GetInstance().GetFunc("Userid");
                // The DB file name is the Userid stored in shared preferences; it is saved with a
                // null second argument before the point data is removed.
                Logger.Logger_Info("Method:InsertSurveyInfoAndDetail() SaveDBFile : " + dbFile);
                FilePathUtilsProxy.GetInstance().SaveDBFile(dbFile, null);
            }
            // 1、删除勘察信息zone详情表 子表  2、删除勘察信息表
            CellModelInfoForZoneDao.Instance().DeleteByColumnValues("MainId",surveyIds,false);
            // The old survey rows are removed by the stored ids before the incoming rows are
            // inserted, so a zone does not end up with two survey rows.
            SurveyInfoDao.Instance().DeleteByIds(surveyIds,false);
            // 插入勘察信息表 子表
            SurveyInfoDao.Instance().InsertAll(surveyInfoList,false);
            // Inserts the cells collected for every incoming survey in one call.
            CellModelInfoForZoneDao.Instance().InsertAll(cellModelForSurveyList,false);

            // 1、删除定位点信息
            CellModelInfoForPointDao.Instance().DeleteByColumnValues("MainId", pointIds, false);
            // 2、删除Segment信息
            SegmentDao.Instance().DeleteByIds(segmentIds, false);
            // Segment cells are deleted by segment id, and point cells, point rows and attachments
            // by point id, all from the ids collected in the loop.
            CellModelForSegmentDao.Instance().DeleteByColumnValues("MainId", segmentIds, false);
            // 3、删除定位点信息 父表
            PointInfoDao.Instance().DeleteByIds(pointIds, false);
            // 5、删除定位点附件 
            AttachmentInfoDao.Instance.DeleteByColumnValues("PointId", pointIds, false);
            // Logs the incoming survey ids, which differ from the deleted ids whenever a stored
            // survey was replaced.
            string surveyIdStr = string.Join(",", surveyInfoList?.Select(x => x.Id));
            Logger.Logger_Info($"Method:InsertSurveyInfoAndDetail() end,SurveyIds:{surveyIdStr}");
        }



        /// <summary>
        /// 通过路段Id获取勘察信息详细
        /// </summary>
        /// <param name="zoneId"></param>
        /// <returns></returns>
        public List<CellModelInfoForZone> GetSurveyDetailListByProjectId(string zoneId)
        {
            // Only the first survey for the zone is considered.
            var surveyInfo = SurveyInfoDao.Instance().GetByColumnValue("ZoneId", zoneId).FirstOrDefault();
            // Returns an empty list if the zone has no survey, because FirstOrDefault then gives null.
            if (surveyInfo == null)
                return new List<CellModelInfoForZone>();
            var surveyId = surveyInfo.Id;
            // Loads every survey cell row and filters in memory by MainId, so the cost grows with
            // the total number of surveys and not with this zone alone.
            var surveyCellModelList = CellModelForSurveyDao.Instance().GetAllSurveyInfoList();
            var modelForSurveyList = surveyCellModelList.GetDynamicModelListByProperty(surveyId, "MainId");
            return modelForSurveyList;
        }


        /// <summary>
        /// 根据路段id获取勘察信息的状态
        /// </summary>
        /// <param name="zoneId"></param>
        public string GetSurveyStateByZoneId(string zoneId)
        {
            // Returns "5" as the state when the zone has no survey, the survey has no cells, or no
            // STATE cell with option KCZT exists.
            var surveyInfo = SurveyInfoDao.Instance().GetByColumnValue("ZoneId", zoneId).FirstOrDefault();
            if (surveyInfo?.Id == null)
            {
                return "5";
            }
            var surveyId = surveyInfo.Id;
            var surveyCellModelList = CellModelForSurveyDao.Instance().GetAllSurveyInfoList();
            var modelForSurveyList = surveyCellModelList.GetDynamicModelListByProperty(surveyId, "MainId");
            if (modelForSurveyList == null)
            {
                return "5";
            }
            // The Key and OptionName comparison ignores case here, whereas UpdateServeyState
            // matches them exactly.
            var state = modelForSurveyList.Find(x => x.Key.ToUpper() == "STATE" && x.OptionName.ToUpper() == "KCZT");
            if (state == null)
            {
                return "5";
            }
            return state.FormValue;
        }

        /// <summary>
        /// 根据勘察信息id设置勘察信息的状态
        /// </summary>
        /// <param name="serveyId"></param>
        /// <param name="serveyState"></param>
        public void UpdateServeyState(string serveyId, string serveyState)
        {
            // Finds the survey's STATE/KCZT cell and rewrites its FormValue; if the survey has no
            // cells or no such cell, it returns without writing anything.
            var surveyCellModelList = CellModelForSurveyDao.Instance().GetAllSurveyInfoList();
            var modelForSurveyList = surveyCellModelList.GetDynamicModelListByProperty(serveyId, "MainId");
            if (modelForSurveyList == null)
                return;
            var state = modelForSurveyList.FirstOrDefault(c => c.Key == "STATE" && c.OptionName == "KCZT");
            if (state == null)
                return;
            state.FormValue = serveyState;
            // The survey cell has the zone cell type, so the zone cell DAO performs the update.
            CellModelInfoForZoneDao.Instance().Update(state, false);
        }

        /// <summary>
        /// 批量更改勘察信息状态
        /// </summary>
        /// <param name="surveyIds"></param>
        /// <param name="surveyState"></param>
        /// <param name="zoneInfoFinishs"></param>
        public void BatchUpdateServeyState(List<string> surveyIds, string surveyState, List<ZoneInfoDetailExt> zoneInfoFinishs)
        {
            // Attachments with Status 1 decide which surveys count as deleted; a survey in
            // surveyIds that has such an attachment is marked Delete, and every other one is
            // marked Return and gets the new state.
            var attachList = AttachmentInfoDao.Instance.GetByColumnValue("Status", 1);//回传照片

            var surveyIdDistincts = attachList.Select(x => x.SurveyId).Distinct().ToList();

            List<string> surveyByDel = new List<string>();
            
            foreach (var surveyIdDistinct in surveyIdDistincts)
            {
                // Only surveys that are both in surveyIds and have a Status 1 attachment are
                // marked Delete and remembered in surveyByDel.
                if (surveyIds.Contains(surveyIdDistinct))
                {
                    CellModelForSurveyDao.Instance().UpdateCheckedStateBySurveyId((int) CheckedStatusEnum.Delete,surveyIdDistinct);         //2-删除
                    surveyByDel.Add(surveyIdDistinct);
                }
            }
            var attachIds = attachList?.Select(x => x.Id).ToList();
            // Every attachment read with Status 1 is moved to Status 2, including attachments
            // whose survey is not in surveyIds.
            AttachmentInfoDao.Instance.UpdateAllByColumnValue("Status", 2, "Id",attachIds, "1=1", false);         //1-已回传  2-删除

            // Example: surveyIds {A, B} and Status 1 attachments under B and C; B is marked
            // Delete, A is marked Return and its STATE cell set to surveyState, and C changes only
            // through its attachments.
            foreach (string surveyId in surveyIds)
            {
                if (!surveyByDel.Contains(surveyId))
                {
                    CellModelForSurveyDao.Instance().UpdateCheckedStateBySurveyId((int)CheckedStatusEnum.Return, surveyId);      //1-已回传
                    UpdateServeyState(surveyId, surveyState);
                }
            }
            // Sets IsSurveySubmited on the caller's in-memory items to match what was written, so
            // the list shows the new status without a reload.
            foreach (ZoneInfoDetailExt zoneInfoDetailExt in zoneInfoFinishs)
            {
                if (surveyByDel.Contains(zoneInfoDetailExt.SurveyId))
                {
                    zoneInfoDetailExt.IsSurveySubmited = (int) CheckedStatusEnum.Delete;
                }
                else
                {
                    zoneInfoDetailExt.IsSurveySubmited = (int)CheckedStatusEnum.Return;
                }
            }
        }


        /// <summary>
        /// 根据路段id获取路段信息
        /// </summary>
        /// <param name="zoneId"></param>
        /// <returns></returns>
        public ZoneInfo GetZoneInfoByZoneId(string zoneId)
        {
            // Returns the first zone with this id, or null when the query gives null or an empty
            // list.
            var zoneInfos = ZoneInfoDao.Instance().GetByColumnValue("Id", zoneId);
            if (zoneInfos != null)
            {
                if (zoneInfos.Count == 0)
                    return null;
                var zoneInfo = zoneInfos[0];
                return zoneInfo;
            }
            return null;
        }

        /// <summary>
        /// Each inner list is one zone's cells, and its ID cell supplies the MainId used to replace
        /// them; lists with no ID cell or a null ID value are skipped.
        /// </summary>
        public void InsertZoneInfo(List<List<CellModelInfoForZone>> zoneList)
        {
            // The initial object is never used, because the loop assigns the lookup result before
            // reading it.
            CellModelInfoForZone temp = new CellModelInfoForZone();
            foreach (var item in zoneList)
            {
                temp = item.GetDynamicModelByProperty("ID", "Key");
                if(null != temp && null!=temp.FormValue)
                    CellModelInfoForZoneDao.Instance().FirstDeleteThenInsert("MainId",temp.FormValue,item, false);
            }
        }

        /// <summary>
        /// 同步数据 更新状态
        /// </summary>
        /// <param name="updateZoneList"></param>
        public void UpdateZoneInfo(List<CellModelInfoForZone> updateZoneList)
        {
            // Writes the given cells back unchanged through the zone cell DAO.
            CellModelInfoForZoneDao.Instance().UpdateAll(updateZoneList,false);
        }

        /// <summary>
        /// 获取所有路段信息
        /// </summary>
        /// <returns></returns>
        public List<ZoneInfoDetail> GetAllZoneInfoByDbPath()
        {
            // The zone rows chosen by the DAO only decide which zones are kept; the details
            // themselves are built from the cell tables in GetZoneDetailList.
            var list_ZoneInfo = ZoneInfoDao.Instance().GetAllZoneInfoWithSurveyData();
            return GetZoneDetailList(list_ZoneInfo);
        }


        public List<ZoneInfoDetail> GetAllZoneInfoSurveyDataNull()
        {
            // Same assembly as GetAllZoneInfoByDbPath over a different zone selection from the
            // DAO.
            var list_ZoneInfo = ZoneInfoDao.Instance().GetZoneInfoSurveyDataNull();
            return GetZoneDetailList(list_ZoneInfo);
        }

        /// <summary>
        /// 根据路段详细信息集获取路段详细信息列表
        /// </summary>
        /// <param name="list_ZoneInfo"></param>
        /// <returns></returns>
        private List<ZoneInfoDetail> GetZoneDetailList(List<ZoneInfo> list_ZoneInfo)
        {
            // Reads all zone cells and all project cells once and groups the zone cells by MainId;
            // each group whose MainId matches a given zone id becomes one detail, and every other
            // group is skipped.
            var cellModelInfoForZoneList = CellModelInfoForZoneDao.Instance().GetAll();
            var cellModelInfoForProjectList = CellModelInfoForProjectDao.Instance().GetAll();
            var zoneInfoModelGroupDict = cellModelInfoForZoneList.GroupBy(x => x.MainId);
            var zoneInfoDetailList = new List<ZoneInfoDetail>();
            foreach (IGrouping<string, CellModelInfoForZone> zoneInfoModelGroup in zoneInfoModelGroupDict)
            {
                var zoneList = zoneInfoModelGroup.AsEnumerable().ToList();
                // The membership test rescans list_ZoneInfo for each group, so the time grows with
                // groups times zones.
                if (!list_ZoneInfo.Select(x => x.Id).Contains(zoneList[0].MainId))
                {
                    continue;
                }
                var tmpZoneInfoDetail = (ZoneInfoDetail)zoneList;
                // ProjectId comes from the ZoneInfo row whose Id equals the group's MainId, not
                // from the cells.
                var projectId = list_ZoneInfo.GetFieldValueByProperty(zoneList[0].MainId, "Id", "ProjectId");
                tmpZoneInfoDetail.UpperProjectId = projectId;
                tmpZoneInfoDetail.MainId = zoneList[0].MainId;
                // SurveyId is the MainId of the first cell, searched across all zone cells, whose
                // Key is PROJECT_ID and whose FormValue equals the detail's ProjectId.
                tmpZoneInfoDetail.SurveyId = cellModelInfoForZoneList.Find(x => x.Key == "PROJECT_ID" && x.FormValue == tmpZoneInfoDetail.ProjectId).MainId;

                // Project name and creation time come from the project cells with this project id,
                // and are "" when the key is absent.
                var projectModelList = cellModelInfoForProjectList.GetDynamicModelListByProperty(projectId, "MainId");

                if (projectModelList != null)
                {

                    var projectName = projectModelList.GetDynamicModelByProperty("NAME", "Key");
                    tmpZoneInfoDetail.UpperProjectName = projectName == null ? "" : projectName.FormValue;

                    var createTime = projectModelList.GetDynamicModelByProperty("CREATE_TIME", "Key");
                    tmpZoneInfoDetail.CreateTime = createTime == null ? "" : createTime.FormValue;
                }

                zoneInfoDetailList.Add(tmpZoneInfoDetail);
            }
            return zoneInfoDetailList;
        }

        public void SetConnectionNull()
        {
            // Delegates to DataApp to drop the current connection.
            DataApp.SetConnectionNull();
        }

        public void UpdateZoneInfoForcast(List<CellModelInfoForZone> updateZoneList)
        {
            // Passes the cells to the zone DAO's forecast update.
            ZoneInfoDao.Instance().UpdateAllForcast(updateZoneList);
        }


        /// <summary>
        /// 根据勘察ids 查询勘察信息列表
        /// </summary>
        /// <param name="surveyIds"></param>
        /// <returns></returns>
        public List<CellModelInfoForZone> GetAllSurveyInfoListByIds(List<string> surveyIds)
        {
            // Delegates the id-filtered survey cell query to the survey DAO.
            return CellModelForSurveyDao.Instance().GetAllSurveyInfoListByIds(surveyIds);
        }

        /// <summary>
        /// 获取路段对应的勘察信息详细
        /// </summary>
        /// <param name="zoneId"></param>
        /// <returns></returns>
        public SurveyInfo GetSingleSurveyInfoByZoneId(string zoneId)
        {
            var surveyInfoList = SurveyInfoDao.Instance().GetByColumnValue("ZoneId", zoneId);
            // Returns the zone's first survey row, or null when there is none.
            return surveyInfoList.FirstOrDefault();
        }

        /// <summary>
        /// 获取所有压缩成功的勘察信息
        /// </summary>
        /// <returns></returns>
        public List<CellModelInfoForZone> GetAllSurveyInfoList()
        {
            // Delegates to the survey DAO and returns its list as is.
            return CellModelForSurveyDao.Instance().GetAllSurveyInfoList();
        }

        public bool IsExistPointBySurveyId(string surveyId)
        {
            // True when the point cell query for the survey returns at least one row; a null
            // result counts as no points.
            var pointList=CellModelInfoForPointDao.Instance().GetAllPointListBySurveyId(surveyId);
            if (pointList != null && pointList.Count > 0)
            {
                return true;
            }
            return false;
        }
        public void UpdateServeyInfoChecked(List<string> surveyIds, int checkedState)
        {
            // Issues one DAO update per survey id, so the number of writes equals the number of
            // ids.
            foreach (string id in surveyIds)
            {
                CellModelForSurveyDao.Instance().UpdateCheckedStateBySurveyId(checkedState, id);
            }
        }

        #region 字典集

        /// <summary>
        /// Each entry maps a zone id to its survey id. Points, attachments and segments are only
        /// marked RecordState 2, and only where they are currently VALID, while zone cells, survey
        /// cells, survey rows and zone rows are deleted.
        /// </summary>
        public void DeleteZoneInfoAndSurveyInfo(Dictionary<string, string> dics)
        {
            var zoneIds = dics.Keys.ToList();
            var surveyIds = dics.Values.ToList();
            var deleteSyncInfo = $"Method:DeleteZoneInfoAndSurveyInfo() : DelZoneIds:{string.Join(",", zoneIds)};DelSurveyIds:{string.Join(",", surveyIds)}";

            // Exceptions are caught and logged and not rethrown, so the caller cannot tell a
            // failed delete from a successful one.
            try
            {
                Logger.Logger_Info(deleteSyncInfo + ",Begin");

                PointInfoDao.Instance().UpdateAllByColumnValue("RecordState", 2, "SurveyId", surveyIds, $"RecordState={(int)PointRecordStateEnum.VALID}", false);
                AttachmentInfoDao.Instance.UpdateAllByColumnValue("RecordState", 2, "SurveyId", surveyIds, $"RecordState={(int)PointRecordStateEnum.VALID}", false);

                SegmentDao.Instance().UpdateAllByColumnValue("RecordState", 2, "SurveyId", surveyIds, $"RecordState={(int)PointRecordStateEnum.VALID}", false);

                CellModelInfoForZoneDao.Instance().DeleteByColumnValues("MainId", zoneIds, false);
                CellModelInfoForZoneDao.Instance().DeleteByColumnValues("MainId", surveyIds, false);
                SurveyInfoDao.Instance().DeleteByColumnValues("Id", surveyIds, false);
                ZoneInfoDao.Instance().DeleteByColumnValues("Id", zoneIds, false);

                Logger.Logger_Info("Method:DeleteZoneInfoAndSurveyInfo() : End");
            }
            catch (Exception ex) 
            {
                // Rolls back only the survey database connection, and then logs the zone and
                // survey ids together with the original error.
                DataApp.GetCurrentDBConnection(DbEnum.Survey).Rollback();
                Logger.Logger_Error(new Exception(deleteSyncInfo, ex));
            }
        }

        #endregion

        /// <summary>
        /// 根据勘察信息id 获取勘察信息详细
        /// </summary>
        /// <param name="surveyId"></param>
        /// <returns></returns>
        public List<CellModelInfoForZone> GetSurveyDataBySurveyId(string surveyId)
        {
            // Returns every cell whose MainId is the survey id.
            return CellModelInfoForZoneDao.Instance().GetByColumnValue("MainId", surveyId);
        }

        public void SaveTargetSurvey(List<CellModelInfoForZone> targetSurveyData)
        {
            // Inserts the cells as given, with no prior delete, so calling it twice for the same
            // survey stores the cells twice.
            CellModelInfoForZoneDao.Instance().InsertAll(targetSurveyData, false);
        }

        public void DeleteProjectContainsNoZone()
        {
            // Project cells are cleared before the project rows, each step choosing its targets
            // through its own DAO query.
            CellModelInfoForProjectDao.Instance().DelProjectCellModelContainsNoZone();
            ProjectInfoDao.Instance().DelProjectInfoContainsNoZone();
        }

        /// <summary>
        /// 获取筛选后的路段列表
        /// </summary>
        /// <param name="projectInfoList"></param>
        /// <param name="SelectItems"></param>
        /// <param name="strKey"></param>
        /// <returns></returns>
        public List<ZoneInfoDetailExt> GetZoneListBySelectCondition(ObservableCollection<ProjectInfoDetail> projectInfoList,Dictionary<string, string> SelectItems,string strKey)
        {
            // Each ProjectInfoDetail is enumerable as ZoneInfoDetailExt items and is flattened
            // into one zone list before filtering.
            List<ZoneInfoDetailExt> projectInfoListTemp2 = new List<ZoneInfoDetailExt>();
            foreach (var item in projectInfoList)
            {
                projectInfoListTemp2.AddRange(item);
            }
            // The names are lowercased and strKey is not, so strKey must already be lowercase to
            // match; an empty strKey keeps every item.
            var zoneInfoDetailExts = projectInfoListTemp2.Where(c => c.UpperProjectName.ToLower().Contains(strKey) || c.ProjectName.ToLower().Contains(strKey)).ToList();
            // Each pair adds one equality filter, so all pairs must match (AND).
            foreach (var item in SelectItems)
            {
                zoneInfoDetailExts = GetZoneInfoDetailExtsByLambda(item.Key, item.Value, zoneInfoDetailExts);
            }
            return zoneInfoDetailExts;
        }

        /// <summary>
        /// 根据一个条件过滤参数列表
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <param name="zoneInfoDetails"></param>
        /// <returns></returns>
        public List<ZoneInfoDetailExt> GetZoneInfoDetailExtsByLambda(string key, string value, List<ZoneInfoDetailExt> zoneInfoDetails)
        {
            // Builds and compiles x => x.<key> == value at run time. key must name a public string
            // property of ZoneInfoDetailExt; an unknown name makes Expression.Property throw, and
            // a non-string property makes Expression.Equal throw.
            System.Linq.Expressions.ParameterExpression parameter =
                System.Linq.Expressions.Expression.Parameter(typeof(ZoneInfoDetailExt), "x");
            var left = System.Linq.Expressions.Expression.Property(parameter, key); 
            var right = System.Linq.Expressions.Expression.Constant(value);
            var binary = System.Linq.Expressions.Expression.Equal(left, right);
            System.Linq.Expressions.Expression<Func<ZoneInfoDetailExt, bool>> lambDel =
               System.Linq.Expressions.Expression.Lambda<Func<ZoneInfoDetailExt, bool>>(binary, parameter);
            // Example: key "SurveyStateValue" and value "3" keep only the items whose
            // SurveyStateValue equals "3"; the lambda is recompiled on every call.
            zoneInfoDetails = zoneInfoDetails.Where(lambDel.Compile()).ToList();
            return zoneInfoDetails;
        }

        /// <summary>
        /// 根据surveyid 和属性名  修改属性值
        /// </summary>
        /// <param name="mainId"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void UpdateValueByKey(string mainId, string key, string value)
        {
            // Delegates to the survey DAO, which sets the cell value for the given key under that
            // survey id.
            CellModelForSurveyDao.Instance().UpdateValueByKey(mainId, key, value);
        }

        /// <summary>
        /// 获取待上传的工程数据 
        /// </summary>
        /// <returns></returns>
        public string GetProjectListUploadRequestModel()
        {
            // The stored Userid is both the user id and the login name; with none stored, the
            // method returns null and builds nothing.
            var username = SharedPreferencesProxy.GetInstance().GetFunc("Userid");
            if (!string.IsNullOrEmpty(username))
            {
                // Initializes the login user for this name before any project data is read.
                UserBLL.GetInstance().InitLoginUser(username);
                var projectInfos = ProjectInfoDao.Instance().GetAll();
                //数据不为空的时候添加用户信息
                if (projectInfos == null || projectInfos.Count == 0)
                    return null;
                ProjectListUploadRequestModel requestModel = new ProjectListUploadRequestModel();
                requestModel.UserId = username;
                foreach (ProjectInfo projectInfo in projectInfos)
                {
                    // For each project, its cells go to ProjectInfos, and each zone adds its zone
                    // cells to ZoneInfos and its survey cells to SurveyInfos at the same index.
                    var projectInfoList = CellModelInfoForProjectDao.Instance().GetByColumnValue("MainId", projectInfo.Id);
                    var projectModel = new ProjectModel();
                    var zonelist = ZoneInfoDao.Instance().GetByColumnValue("ProjectId", projectInfo.Id);
                    foreach (var zoneInfo in zonelist)
                    {
                        var zoneInfoList = CellModelInfoForZoneDao.Instance().GetByColumnValue("MainId", zoneInfo.Id);
                        var surveyInfos = CellModelInfoForZoneDao.Instance().GetSurvryCellListByZoneId(zoneInfo.Id);
                        projectModel.ZoneInfos.Add(zoneInfoList);
                        projectModel.SurveyInfos.Add(surveyInfos);
                    }
                    projectModel.ProjectInfos.AddRange(projectInfoList);
                    requestModel.Projects.Add(projectModel);
                }
                // The request is serialized to JSON and encrypted with AES using
                // AppVersionConfig.APPCODE as the key; the ciphertext string is returned.
                var data = JsonConvert.SerializeObject(requestModel);
                var cipherText = EncryptUtilsProxy.GetInstance().EncryptByAES(data, AppVersionConfig.APPCODE);
                return cipherText;
            }
            else
            {
                return null;
            }
        }

        public ProjectInfo GetProjectInfoById(string id)
        {
            // Returns a project only when exactly one row matches; no match or duplicate ids both
            // give null.
            var projectInfoList = ProjectInfoDao.Instance().GetByColumnValue("Id", id);
            if (projectInfoList != null && projectInfoList.Count == 1)
            {
                return projectInfoList[0];
            }
            return null;
        }

        public List<CellModelInfoForProject> GetCellModelInfoForProjects(string mainId)
        {
            // Returns the project's cells by MainId, as the DAO provides them.
            return CellModelInfoForProjectDao.Instance().GetByColumnValue("MainId", mainId);
        }
    }
}
