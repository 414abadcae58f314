/*
 * Turns a server JSON payload into per-id dictionaries of form rows and then stores those rows
 * through ProjectBLL. The payload holds a "data" array of projects, each with a "zoneList". Each
 * of the two loaders fills the caller's dictionaries, keyed by project id or zone id:
 * InitialZoneAndProjectInfo builds a few fixed rows from plain id, name, state and lock values,
 * while InitialZoneAndProjectDetail copies the server's own "form" and survey lists and also
 * builds markers. SaveProjectZone and SaveSurvey read those dictionaries back, can be limited to a
 * list of chosen zone ids, and pass flat lists to one BLL insert call each. The caller owns the
 * dictionaries and must run a loader before saving.
 */
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.Log;
using DalriRa.App.Models;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using Xamarin.Essentials;
using Xamarin.Forms;
namespace DalriRa.App.ViewModels
{
   public class ProjectListUtils
   {
      /// <summary>
      /// Shared by all the static methods; the two methods with try blocks log failures here
      /// instead of rethrowing them.
      /// </summary>
      private static ILogger Logger = LoggerFactory.GetLogger(typeof(ProjectListUtils));

      /// <summary>
      /// Projects are added only on first sight, so the earliest fields for an id win. Zone, survey
      /// and relation entries are removed and re-added, so the last occurrence of a zone id wins.
      /// zoneInfoList is only appended to, never cleared.
      /// </summary>
      public static void InitialZoneAndProjectInfo(JObject array, Dictionary<string, List<CellModelInfoForProject>> projectListDic, Dictionary<string, List<CellModelInfoForZone>> zoneListDic, Dictionary<string, List<CellModelInfoForZone>> surveyListDic, Dictionary<string, List<MarkerInfo>> markerListDic, Dictionary<string, string> zoneProjectRelation = null, List<ZoneInfoDetail> zoneInfoList = null)
      {
         // Any exception, such as a missing JSON key, stops the loop part way. Entries already
         // added stay in the dictionaries, and the caller gets no signal beyond the log.
         try
         {
            //遍历工程信息
            foreach (var item in array["data"])
            {
               string id = item["id"].ToObject<string>();//项目ID
               string name = item["name"].ToObject<string>();//项目名称
               // A project id that is already present keeps its earlier rows, and its zones are
               // still walked below.
               if (!projectListDic.ContainsKey(id))
               {
                  List<CellModelInfoForProject> modelInfoList4Project = new()
                  {
                        new CellModelInfoForProject{
                            // Format "N" gives 32 hex digits without hyphens. Each row gets its
                            // own Id, while MainId ties every row to its project.
                            Id = Guid.NewGuid().ToString("N"),
                            Key = "ID",
                            FormLabel = "工程ID",
                            FormValue = id,
                            MainId = id
                        },
                        new CellModelInfoForProject{
                            Id = Guid.NewGuid().ToString("N"),
                            Key = "NAME",
                            FormLabel = "工程名称",
                            FormValue=name,
                            MainId = id
                        }
                    };
                  projectListDic.Add(id, modelInfoList4Project);
               }
               //遍历zone
               var zoneList = item["zoneList"];
               foreach (var zoneItem in zoneList)
               {
                  string zoneId = zoneItem["id"].ToObject<string>();//坐落ID
                  string zoneName = zoneItem["name"].ToObject<string>();//坐落名称
                  string zoneState = zoneItem["surveyState"].ToObject<string>();//勘测状态
                  string lockFlag = zoneItem["lockFlag"].ToObject<string>();//锁定标识

                  //zone属性
                  if (zoneListDic.ContainsKey(zoneId))
                  {
                     // Calling Add on an existing key would throw ArgumentException, so the old
                     // entry is removed first. For example, a zone listed under two projects ends
                     // up with the later project's data.
                     zoneListDic.Remove(zoneId);
                  }
                  // The ID and NAME rows use the same FormLabel text as the project rows above.
                  List<CellModelInfoForZone> modelInfoList4Zone = new()
                    {
                        new CellModelInfoForZone{
                            Id = Guid.NewGuid().ToString("N"),
                            Key = "ID",
                            FormLabel = "工程ID",
                            FormValue = zoneId,
                            MainId = zoneId
                        },
                        new CellModelInfoForZone{
                            Id = Guid.NewGuid().ToString("N"),
                            Key = "NAME",
                            FormLabel = "工程名称",
                            FormValue=zoneName,
                            MainId = zoneId
                        },
                        new CellModelInfoForZone{
                            Id = Guid.NewGuid().ToString("N"),
                            Key = "LOCK_FLAG",
                            FormLabel = "锁定标识",
                            FormValue=lockFlag,
                            MainId=zoneId
                        }
                    };
                  // Safe from duplicate-key errors because any old entry for zoneId was removed
                  // just above.
                  zoneListDic.Add(zoneId, modelInfoList4Zone);
                  //survey属性
                  List<CellModelInfoForZone> modelInfoList4Survey = new()
                    {
                        new CellModelInfoForZone{
                            // This single STATE row has no MainId and no row with Key "ID".
                            // SaveSurvey sets MainId on every row when it saves them.
                            Id = Guid.NewGuid().ToString("N"),
                            Key = "STATE",
                            FormLabel = "勘察状态",
                            FormValue=zoneState
                        }
                    };
                  if (surveyListDic.ContainsKey(zoneId))
                  {
                     surveyListDic.Remove(zoneId);
                  }
                  surveyListDic.Add(zoneId, modelInfoList4Survey);
                  // Maps each zone id to its owning project id. SaveProjectZone looks up every
                  // saved zone here, so callers that pass null cannot save those zones later.
                  if (zoneProjectRelation != null)
                  {
                     if (zoneProjectRelation.ContainsKey(zoneId))
                     {
                        zoneProjectRelation.Remove(zoneId);
                     }
                     zoneProjectRelation.Add(zoneId, id);
                  }
                  if (zoneInfoList != null)
                  {
                     // ProjectId and MainId hold the zone id here, while UpperProjectId and
                     // UpperProjectName hold the enclosing project.
                     ZoneInfoDetail zoneInfo = new();
                     zoneInfo.ProjectId = zoneId;
                     zoneInfo.ProjectName = zoneName;
                     zoneInfo.MainId = zoneId;
                     zoneInfo.UpperProjectId = id;
                     zoneInfo.UpperProjectName = name;
                     // The display text comes from a metadata lookup, and the raw state code is
                     // kept separately in SurveyStateValue.
                     zoneInfo.SurveyState = MetaDataUtils.GetSurveyMetaDataByKey(zoneState, "surveyMeta", 
                        "KCZT") ;
                     zoneInfo.SurveyStateValue = zoneState;
                     zoneInfo.LockFlag = lockFlag;
                     zoneInfoList.Add(zoneInfo);
                  }
               }
            }
         }
         catch (Exception ex)
         {
            // The original exception is kept as the inner exception, so its stack trace survives
            // in the log.
            string log = "method:InitialZoneAndProjectInfo, errormsg:" + ex.Message + ",Initial Zone And Project Info failed";
            Logger.Logger_Error(new Exception(log, ex));
         }
      }

      /// <summary>
      /// Collects, for each selected zone, its rows, one relation record, its project's rows and
      /// its markers, then writes them all in one insert call. A null checkedZoneIds saves every
      /// zone. An empty list saves none but still calls the insert with empty lists.
      /// </summary>
      public static void SaveProjectZone(Dictionary<string, List<CellModelInfoForZone>> zoneListDic, Dictionary<string, string> zoneProjectRelation,
          Dictionary<string, List<CellModelInfoForProject>> projectListDic, Dictionary<string, List<MarkerInfo>> markerListDic, List<string> checkedZoneIds = null)
      {
         List<CellModelInfoForProject> projectInfoList = new();
         List<CellModelInfoForZone> zoneInfoList = new();
         List<ZoneInfo> zoneProjectRelationList = new();
         List<MarkerInfo> markerInfoList = new();
         // Lets a project shared by several zones be written once. For example, zones A and B
         // under project P put P's rows into projectInfoList only for A.
         List<string> addedProjectIdList = new();

         try
         {
            //保存zone信息
            foreach (var zoneIdItem in zoneListDic)
            {
               string zoneId = zoneIdItem.Key;
               if (checkedZoneIds != null)
               {
                  // Find returns null when zoneId is not in the list, which skips the zone. This
                  // is a linear scan for each zone.
                  string tempZoneId = checkedZoneIds.Find(obj => obj == zoneId);
                  if (tempZoneId == null)
                  {
                     continue;
                  }
               }
               zoneInfoList.AddRange(zoneIdItem.Value);
               // Throws KeyNotFoundException if the zone has no relation entry. Because the insert
               // comes after the loop, that failure means nothing is written.
               string projectId = zoneProjectRelation[zoneId];
               ZoneInfo zoneProjectRelationInfo = new();
               zoneProjectRelationInfo.Id = zoneId;
               zoneProjectRelationInfo.ProjectId = projectId;
               zoneProjectRelationInfo.Checked = true;
               zoneProjectRelationInfo.ProjectType = 1;
               zoneProjectRelationList.Add(zoneProjectRelationInfo);
               // Indexing throws for a missing key, so the null check after it only catches a key
               // that is present with a null value. markerListDic below is read without throwing.
               List<CellModelInfoForProject> projectInfo = projectListDic[projectId];
               if (projectInfo != null)
               {
                  //项目只插入一次
                  if (!addedProjectIdList.Contains(projectId))
                  {
                     projectInfoList.AddRange(projectInfo);
                     addedProjectIdList.Add(projectId);
                  }
               }
               // InitialZoneAndProjectInfo never fills markerListDic. Zones loaded only by that
               // method have no marker entry, so a missing key is treated as no markers.
               markerListDic.TryGetValue(zoneId, out List<MarkerInfo> markerInfo);
               if (markerInfo != null)
               {
                  markerInfoList.AddRange(markerInfo);
               }
            }
            //根据Id调用sql
            ProjectBLL.GetInstance().InsertZoneProjectInfoAndDetail(projectInfoList, zoneInfoList, zoneProjectRelationList, markerInfoList);
         }
         catch (Exception ex)
         {
            // Built the same way as the log in InitialZoneAndProjectInfo, with the inner exception
            // kept.
            string log = "method:SaveProjectZone, errormsg:" + ex.Message + ",Save project and zone info failed";
            Logger.Logger_Error(new Exception(log, ex));
         }
      }

      /// <summary>
      /// Returns true if at least one saved survey already carried an ID value. The rows in
      /// surveyListDic are changed in place (Id, MainId and some FormValues). There is no
      /// try/catch, so errors reach the caller.
      /// </summary>
      public static bool SaveSurvey(Dictionary<string, List<CellModelInfoForZone>> surveyListDic, Dictionary<string, List<CellModelInfoForZone>> zoneListDic, List<string> selectedZoneIds = null)
      {
         // Once set to true by any selected survey it stays true, whatever the surveys after it
         // hold.
         bool isInit = false;
         List<SurveyInfo> surveyInfoList = new();
         List<CellModelInfoForZone> surveyInfoDetailList = new();
         foreach (var surveyKeyValue in surveyListDic)
         {
            string zoneId = surveyKeyValue.Key;                          //坐落ID
            if (selectedZoneIds != null)
            {
               string tempZoneId = selectedZoneIds.Find(obj => obj == zoneId);
               if (tempZoneId == null)
               {
                  continue;
               }
            }
            // A survey with an ID value keeps that id. Otherwise it gets a new GUID and is treated
            // as new, which switches the default values below.
            CellModelInfoForZone modelInfoId = surveyKeyValue.Value.GetDynamicModelByProperty("ID");
            SurveyInfo surveyInfo = new();
            bool isNewSurvey = false;
            if (modelInfoId != null && modelInfoId.FormValue != null)
            {
               isInit = true;
               surveyInfo.Id = modelInfoId.FormValue;
            }
            else
            {
               surveyInfo.Id = Guid.NewGuid().ToString("N");
               isNewSurvey = true;
            }
            surveyInfo.Checked = 1;
            surveyInfo.ZoneId = zoneId;
            surveyInfoList.Add(surveyInfo);
            foreach (var item in surveyKeyValue.Value)
            {
               // Every call gives each row a fresh Id, so saving the same survey twice writes rows
               // with different ids.
               item.Id = Guid.NewGuid().ToString("N");
               item.MainId = surveyInfo.Id;
               switch (item.Key)
               {
                  case "ID":
                     item.FormValue = surveyInfo.Id;
                     break;
                  case "PROJECT_ID":
                     item.FormValue = zoneId;
                     break;
                  case "STATE":
                     // New surveys get fixed defaults for STATE, COORD_TYPE and REFORM_FLAG, while
                     // existing surveys keep their current values.
                     item.FormValue = isNewSurvey ? "5" : item.FormValue;
                     break;
                  case "NAME":
                     // Needs zoneId in zoneListDic; the indexer throws KeyNotFoundException
                     // otherwise, and that exception reaches the caller.
                     item.FormValue = zoneListDic[zoneId].GetDynamicModelByProperty("NAME").FormValue;
                     break;
                  case "COORD_TYPE":
                     item.FormValue = isNewSurvey ? "1" : item.FormValue;
                     break;
                  case "REFORM_FLAG":
                     item.FormValue = isNewSurvey ? "0" : item.FormValue;
                     break;
                  default:
                     break;
               }
               surveyInfoDetailList.Add(item);
            }
         }
         // A single insert covers every selected survey, and it is called even when both lists are
         // empty.
         ProjectBLL.GetInstance().InsertSurveyInfoAndDetail(surveyInfoDetailList, surveyInfoList);
         return isInit;
      }

      /// <summary>
      /// Unlike InitialZoneAndProjectInfo, it keeps the rows the server sends, adds a sync row to
      /// each survey and builds markers. It has no try/catch, so JSON or BLL errors reach the
      /// caller with some entries already written.
      /// </summary>
      public static void InitialZoneAndProjectDetail(JObject array, Dictionary<string, List<CellModelInfoForProject>> projectListDic, Dictionary<string, List<CellModelInfoForZone>> zoneListDic,
          Dictionary<string, List<CellModelInfoForZone>> surveyListDic, Dictionary<string, List<MarkerInfo>> markerListDic, Dictionary<string, string> zoneProjectRelation = null)
      {
         //遍历当前工程的工程列表
         foreach (var item in array["data"])
         {
            //每个工程属性
            List<CellModelInfoForProject> modelInfoList4ItemProject = item["form"].ToObject<List<CellModelInfoForProject>>();
            CellModelInfoForProject modelInfoId = modelInfoList4ItemProject.GetDynamicModelByProperty("ID");
            // A project with no ID row is keyed "0", so several such projects share that key and
            // only the first is kept.
            string projectId = modelInfoId == null ? "0" : modelInfoId.FormValue;
            if (!projectListDic.ContainsKey(projectId))
            {
               List<CellModelInfoForProject> modelInfoList4Project = new();
               foreach (var modelInfoItem in modelInfoList4ItemProject)
               {
                  // The deserialized rows are reused as they are. Their Id is replaced with a new
                  // GUID and MainId is pointed at the project.
                  modelInfoItem.Id = Guid.NewGuid().ToString("N");
                  modelInfoItem.MainId = projectId;
                  modelInfoList4Project.Add(modelInfoItem);
               }
               // The key was just checked to be absent, so the indexer here only ever adds.
               projectListDic[projectId] = modelInfoList4Project;
            }
            //遍历zone
            var zoneList = item["zoneList"];
            foreach (var zoneItem in zoneList)
            {
               //坐落属性
               List<CellModelInfoForZone> modelInfoList4ItemZone = zoneItem["form"].ToObject<List<CellModelInfoForZone>>();
               CellModelInfoForZone modelInfoId4ItemZone = modelInfoList4ItemZone.GetDynamicModelByProperty("ID");
               // Zones without an ID row also fall back to "0", and each such zone replaces the
               // one before it.
               string zoneId = modelInfoId4ItemZone == null ? "0" : modelInfoId4ItemZone.FormValue;
               //坐落属性
               if (zoneListDic.ContainsKey(zoneId))
               {
                  zoneListDic.Remove(zoneId);
               }
               List<CellModelInfoForZone> modelInfoList4Zone = new();
               foreach (var item4Zone in modelInfoList4ItemZone)
               {
                  item4Zone.Id = Guid.NewGuid().ToString("N");
                  item4Zone.MainId = zoneId;
                  modelInfoList4Zone.Add(item4Zone);
               }
               zoneListDic.Add(zoneId, modelInfoList4Zone);
               //勘测属性
               List<CellModelInfoForZone> modelInfoList4Survey = zoneItem["survey"]["object"].ToObject<List<CellModelInfoForZone>>();
               // Appended to every survey list without checking, so a list that already has
               // SYNC_FLAG ends up with two rows for it.
               modelInfoList4Survey.Add(new CellModelInfoForZone
               {
                  Key = "SYNC_FLAG",
                  FormValue = "0",
                  FormLabel = "勘测同步"
               });
               if (surveyListDic.ContainsKey(zoneId))
               {
                  surveyListDic.Remove(zoneId);
               }
               surveyListDic.Add(zoneId, modelInfoList4Survey);
               if (markerListDic.ContainsKey(zoneId))
               {
                  markerListDic.Remove(zoneId);
               }
               // MarkerBLL builds the markers from the whole zone JSON object, replacing any
               // earlier list for this zone.
               markerListDic.Add(zoneId, MarkerBLL.GetInstance().InitMarkerInfoList(zoneItem));
               if (zoneProjectRelation != null)
               {
                  if (zoneProjectRelation.ContainsKey(zoneId))
                  {
                     zoneProjectRelation.Remove(zoneId);
                  }
                  // Unlike the project rows, the relation is always overwritten, so a zone ends up
                  // tied to the last project that lists it.
                  zoneProjectRelation.Add(zoneId, projectId);
               }
            }
         }
      }
   }
}
