/*
 * Imports a survey package from a zip archive into the local database under freshly generated ids,
 * and also assembles a full SurveyData for one stored survey from the BLL services. The JSON entry
 * is saved in a fixed order: project, zone with its survey, points, segments, then attachments.
 * Each step swaps old ids for new GUIDs through IdMap, so later steps rely on mappings added by
 * earlier ones. Media entries under appImport/ are then written to disk, named by the new id of
 * their old file name. IdMap is state on the shared instance and is cleared before and after each
 * archive.
 */
using DalriRa.App.DAL;
using DalriRa.App.Log;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DalriRa.App.BLL
{
    public class ImportBLL:IImportBLL
    {
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(ImportBLL));
        /// <summary>
        /// Created once by the static initializer, so GetInstance hands back this same object and
        /// its IdMap to every caller.
        /// </summary>
        private static ImportBLL _bll = new ImportBLL();
        private ISurveyBLL _surveyBLL = SurveyBLL.GetInstance();
        private IZoneBLL _zoneBLL = ZoneBLL.GetInstance();
        private IProjectBLL _projectBll = ProjectBLL.GetInstance();
        private IPointBLL _pointBll = PointBLL.GetInstance();
        private ILoopBLL _loopBll = LoopBLL.GetInstance();
        private IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();
        /// <summary>
        /// Maps each old id from the imported package to the GUID that replaces it; filled by
        /// GenerateNewId and read by every remapping step.
        /// </summary>
        private readonly Dictionary<string, string> IdMap = new Dictionary<string, string>();

        private ImportBLL()
        {
        }

        public static ImportBLL GetInstance()
        {
            return _bll ?? new ImportBLL();
        }

        /// <summary>
        /// These are bit flags combined with OR, so an import result is 0 on failure or with no
        /// JSON entry, 1 when data was imported, and 3 when the zone also had to be renamed.
        /// </summary>
        public const int UNKNOWN_ERROR = 0;
        public const int HAS_IMPORTABLE_DATA = 1;
        public const int NAME_INCREMENTD = 2;

        /// <summary>
        /// Entries are handled in archive order, so a media entry only resolves if the JSON entry
        /// came before it and mapped its id; otherwise the dictionary lookup throws, the catch logs
        /// it and 0 is returned, even though the database rows may already be saved.
        /// </summary>
        public int TryImportFromZip(Stream stream)
        {
            try
            {
                using (ZipFile zipFile = new ZipFile(stream))
                {
                    int result = 0;

                    //  把ID映射表都删除掉吧！
                    IdMap.Clear();

                    foreach (ZipEntry theEntry in zipFile)
                    {
                        //  遍历读取数据
                        string item_key = theEntry.ToString();

                        // Only an entry with exactly this name, at the archive root, is treated as
                        // the survey data.
                        if (item_key.Equals("surveyDataForAppImport.json"))
                        {
                            result |= HAS_IMPORTABLE_DATA;

                            Stream s = zipFile.GetInputStream(theEntry);
                            string content = new StreamReader(s).ReadToEnd();

                            SurveyData data = JsonConvert.DeserializeObject<SurveyData>(content);
                            // SaveToDb returns NAME_INCREMENTD or 0, and OR-ing it in keeps the
                            // HAS_IMPORTABLE_DATA bit already set.
                            int import_result = SaveToDb(data);
                            result |= import_result;

                        }

                        // Any non-JSON entry in appImport/ is taken as an attachment file; AAC
                        // files go to the directory from GetAttachmentPath("1"), all others to
                        // GetAttachmentPath("0") with a .jpg extension.
                        if (item_key.StartsWith("appImport/") && !item_key.EndsWith("json"))
                        {
                            string temp = item_key.Replace("appImport/", "");
                            // The old id is the text before the first dot, for example "abc.jpg"
                            // gives "abc", which is then looked up in IdMap for the new file name.
                            string old_id = temp.Split(new char[] { '.' })[0];

                            Stream s2 = zipFile.GetInputStream(theEntry);

                            string fileName;
                            if (temp.EndsWith("aac"))
                            {
                                fileName = Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath("1"), IdMap[old_id] + ".aac");
                            }
                            else { // jpg
                                fileName = Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath("0"), IdMap[old_id] + ".jpg");
                            }

                            using (var stream_out = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                            {
                                s2.CopyTo(stream_out);
                            }
                        }
                    }

                    //  处理完毕之后删除对应的id映射表
                    IdMap.Clear();
                    // Also reached when no entry matched, in which case the result stays 0.
                    return result;
                }
            }
            catch (Exception e)
            {
                Logger.Logger_Error(e);
            }
            return 0;
        }

        /// <summary>
        /// Loads the survey, then its zone through the survey's ZoneId, then the project through
        /// the zone's ProjectId, each with its cell models. Points and segments are loaded by
        /// survey id, their cells by the collected ids, and the result has the same shape that
        /// SaveToDb takes.
        /// </summary>
        public SurveyData GetFullSurveyData(string surveyId)
        {
            SurveyInfo surveyInfo = _surveyBLL.GetSurveyInfoById(surveyId);
            List<CellModelInfoForZone> cellModelInfoForSurveys = _surveyBLL.GetCellModelInfoForSurveys(surveyInfo.Id);

            ZoneInfo zoneInfo = _zoneBLL.GetZoneInfoById(surveyInfo.ZoneId);
            List<CellModelInfoForZone> cellModelInfoForZones = _zoneBLL.GetCellModelInfoForZones(zoneInfo.Id);

            ProjectInfo projectInfo = _projectBll.GetProjectInfoById(zoneInfo.ProjectId);
            List<CellModelInfoForProject> cellModelInfoForProjects = _projectBll.GetCellModelInfoForProjects(zoneInfo.ProjectId);

            List<PointInfo> pointInfos = _pointBll.GetPointInfoBySurveyId(surveyId);
            List<CellModelInfoForPoint> cellModelInfoForPoints = _pointBll.GetCellModelByPointIds(pointInfos.Select(obj => obj.Id).ToList());

            List<Segment> segments = _loopBll.GetSegmentListBySurveyId(surveyId);
            List<CellModelInfoForSegment> cellModelInfoForSegments = _loopBll.GetCellModelBySegmentIds(segments.Select(obj => obj.Id).ToList());

            // Attachments are fetched by a list of ids that holds only the survey id.
            List<string> nums = new List<string>() { surveyId };
            List<AttachmentInfo> attachmentInfos = _attachmentBll.GetAttachmentInfo(nums);

            SurveyData surveyData = new SurveyData(projectInfo, cellModelInfoForProjects, zoneInfo, cellModelInfoForZones, surveyInfo, cellModelInfoForSurveys, pointInfos, cellModelInfoForPoints, segments, cellModelInfoForSegments, attachmentInfos);

            return surveyData;
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException if the old id was already mapped, so each old id
        /// may be given a new one only once per import.
        /// </summary>
        private string GenerateNewId(string oldId)
        {
            string newId = Guid.NewGuid().ToString("N");

            IdMap.Add(oldId, newId);

            return newId;
        }

        /// <summary>
        /// Each cell gets its own new id, while MainId is pointed at the zone's new id, so the zone
        /// must be remapped before this runs.
        /// </summary>
        private void UpdateCellModelInfoForZone(List<CellModelInfoForZone> infos, string newZoneName)
        {
            foreach (CellModelInfoForZone item in infos)
            {
                var newId = GenerateNewId(item.Id);
                item.Id = newId;
                item.MainId = IdMap[item.MainId];

                // An "ID" cell holds the zone's own id and is remapped; a "NAME" cell takes the
                // possibly renamed zone name.
                switch (item.Key)
                {
                    case "ID":
                        item.FormValue = IdMap[item.FormValue];
                        break;
                    case "NAME":
                        item.FormValue = newZoneName;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Works like the zone version, but also remaps "PROJECT_ID" to the project id that is
        /// current after SaveProjectToDb, and sets "STATE" to "5".
        /// </summary>
        private void UpdateCellModelInfoForSurvey(List<CellModelInfoForZone> infos, string newZoneName)
        {
            foreach (CellModelInfoForZone item in infos)
            {
                var newId = GenerateNewId(item.Id);
                item.Id = newId;
                item.MainId = IdMap[item.MainId];
                switch (item.Key)
                {
                    case "ID":
                    case "PROJECT_ID":
                        item.FormValue = IdMap[item.FormValue];
                        break;
                    case "NAME":
                        item.FormValue = newZoneName;
                        break;
                    case "STATE":
                        item.FormValue = "5";
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Only runs when a new project is created; MainId and the "ID" cell both map to the
        /// project's new id.
        /// </summary>
        private void UpdateCellModelInfoForProject(List<CellModelInfoForProject> infos)
        {
            foreach (CellModelInfoForProject item in infos)
            {
                var newId = GenerateNewId(item.Id);
                item.Id = newId;
                item.MainId = IdMap[item.MainId];
                switch (item.Key)
                {
                    case "ID":
                        item.FormValue = IdMap[item.FormValue];
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// MainId must be a point already given a new id by SavePointToDb.
        /// </summary>
        private void UpdateCellModelInfoForPoint(List<CellModelInfoForPoint> infos)
        {
            foreach (CellModelInfoForPoint item in infos)
            {
                item.Id = GenerateNewId(item.Id);
                item.MainId = IdMap[item.MainId];
                switch (item.Key)
                {
                    case "ID":
                    case "PARENT":
                        // Null or "0" values are kept as they are and not looked up, for example a
                        // point with no parent; any other value must be mapped or the lookup
                        // throws.
                        if (item.FormValue == null || "0".Equals(item.FormValue))
                        {
                        }
                        else
                        {
                            item.FormValue = IdMap[item.FormValue];
                        }
                        break;
                    case "SUREY_ID":
                    case "MAIN_ROD_ID":
                    case "SUB_ROD_ID":
                        if (item.FormValue == null || "0".Equals(item.FormValue))
                        {
                        }
                        else
                        {
                            item.FormValue = IdMap[item.FormValue];
                        }

                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Unlike the point cells, a missing mapping here is logged and the old value kept, so one
        /// bad reference does not stop the import.
        /// </summary>
        private void UpdateCellModelInfoForSegment(List<CellModelInfoForSegment> infos)
        {
            foreach (CellModelInfoForSegment item in infos)
            {
                item.Id = GenerateNewId(item.Id);
                item.MainId = IdMap[item.MainId];
                switch (item.Key)
                {
                    case "ID":
                    case "SUREY_ID":
                    case "START_ID":
                    case "END_ID":
                        try
                        {
                            item.FormValue = IdMap[item.FormValue];
                        }
                        catch (KeyNotFoundException e)
                        {
                            Logger.Logger_Debug("" + item.Key + " " + item.FormValue);
                            Logger.Logger_Error(e);
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        public int SaveToDb(SurveyData data)
        {

            // The order matters: the survey needs the zone and project mappings, points need the
            // survey's, segment cells need the point ids for START_ID and END_ID, and attachments
            // need both point and survey ids.
            SaveProjectToDb(data);
            bool isZoneNameIncrementd = SaveZoneToDb(data);
            SavePointToDb(data);
            SaveSegmentToDb(data);
            SaveAttachmentToDb(data);
            
            return isZoneNameIncrementd?NAME_INCREMENTD:0;
        }

        private void SaveProjectToDb(SurveyData data)
        {
            //  先查重
            String projectName = data.CellModelInfoForProjects.Find(obj => "NAME".Equals(obj.Key))?.FormValue;
            // Looks for any project cell whose FormValue equals the imported project name.
            List<CellModelInfoForProject> nameList = CellModelInfoForProjectDao.Instance().GetByColumnValue("FormValue", projectName);
            if (nameList != null && nameList.Count > 0)
            {
                // An existing project is reused: the old id maps to the stored project's id, and
                // nothing new is inserted, including the imported project cells.
                IdMap.Add(data.ProjectInfo.Id, nameList[0].MainId);
                data.ProjectInfo.Id = nameList[0].MainId;//之前老版本的bug，保证项目只有一个
            }
            else
            {
                data.ProjectInfo.Id = GenerateNewId(data.ProjectInfo.Id);
                UpdateCellModelInfoForProject(data.CellModelInfoForProjects);
                ProjectInfoDao.Instance().InsertOrReplace(data.ProjectInfo);
                CellModelInfoForProjectDao.Instance().InsertAll(data.CellModelInfoForProjects);
            }

        }

        /// <summary>
        /// Tries names until none is taken within the project. If "A" and "A（1）" both exist, the
        /// first call checks "A", the next "A（1）", and the third returns "A（2）". All zones are
        /// reloaded on each call; a null list counts as no duplicate.
        /// </summary>
        private string CheckZoneNameDuplication(String projectId, String originZoneName, String zoneName, int index)
        {

            List<ZoneInfoDetail> allZones = ProjectBLL.GetInstance().GetALLZoneInfo();

            // ZoneInfoDetail holds the zone name in ProjectName and the owning project in
            // UpperProjectId.
            List<ZoneInfoDetail> dulpList = allZones?.Where(obj => obj.ProjectName == zoneName && obj.UpperProjectId == projectId).ToList();
            if (dulpList?.Count > 0)
            {
                String newZoneName = string.Format("{0}（{1}）", originZoneName, index);
                return CheckZoneNameDuplication(projectId, originZoneName, newZoneName, index + 1);
            }
            return zoneName;
        }

        /// <summary>
        /// Returns true only when the zone name had to be changed to avoid a duplicate.
        /// </summary>
        private bool SaveZoneToDb(SurveyData data)
        {

            bool isNameIncremented = false;
            String zoneName = data.CellModelInfoForZones.Find(obj => "NAME".Equals(obj.Key))?.FormValue;
            String newZoneName = CheckZoneNameDuplication(data.ProjectInfo.Id, zoneName, zoneName, 1);
            if (zoneName != newZoneName) {
                isNameIncremented = true;
            }
            

            data.ZoneInfo.Id = GenerateNewId(data.ZoneInfo.Id);
            // Points the zone at the project id chosen by SaveProjectToDb, which may be an
            // existing project's id.
            data.ZoneInfo.ProjectId = data.ProjectInfo.Id;
            UpdateCellModelInfoForZone(data.CellModelInfoForZones, newZoneName);

            ZoneInfoDao.Instance().InsertOrReplace(data.ZoneInfo);
            CellModelInfoForZoneDao.Instance().InsertAll(data.CellModelInfoForZones);

            SaveSurveyToDb(data, newZoneName);

            return isNameIncremented;
        }
        /// <summary>
        /// The survey's NAME cell is set to the zone's final name, and its cells are stored through
        /// the same DAO as the zone cells.
        /// </summary>
        private void SaveSurveyToDb(SurveyData data, String newZoneName)
        {

            data.SurveyInfo.Id = GenerateNewId(data.SurveyInfo.Id);
            // The zone's new id was mapped just before in SaveZoneToDb.
            data.SurveyInfo.ZoneId = IdMap[data.SurveyInfo.ZoneId];
            UpdateCellModelInfoForSurvey(data.CellModelInfoForSurveys, newZoneName);

            SurveyInfoDao.Instance().InsertOrReplace(data.SurveyInfo);
            CellModelInfoForZoneDao.Instance().InsertAll(data.CellModelInfoForSurveys);

        }
        private void SavePointToDb(SurveyData data)
        {
            // All point ids are mapped in a first pass so that a point whose parent comes later in
            // the list still finds its parent's new id in the second pass.
            foreach (var item in data.PointInfos)
            {
                var newId = GenerateNewId(item.Id);
            }

            foreach (var item in data.PointInfos)
            {
                item.Id = IdMap[item.Id];
                item.SurveyId = IdMap[item.SurveyId];
                // A null or "0" parent is left unchanged; any other parent must be a point in this
                // package.
                if (item.Parent == null || "0".Equals(item.Parent))
                {

                }
                else
                {
                    item.Parent = IdMap[item.Parent];
                }
            }
            UpdateCellModelInfoForPoint(data.CellModelInfoForPoints);
            PointInfoDao.Instance().InsertAll(data.PointInfos);
            CellModelInfoForPointDao.Instance().InsertAll(data.CellModelInfoForPoints);
        }
        /// <summary>
        /// Only Id and SurveyId are remapped on the segment objects; the point references are
        /// remapped only in their cells.
        /// </summary>
        private void SaveSegmentToDb(SurveyData data)
        {
            foreach (var item in data.Segments)
            {
                item.Id = GenerateNewId(item.Id);
                item.SurveyId = IdMap[item.SurveyId];
            }

            UpdateCellModelInfoForSegment(data.CellModelInfoForSegments);
            SegmentDao.Instance().InsertAll(data.Segments);
            CellModelForSegmentDao.Instance().InsertAll(data.CellModelInfoForSegments);

        }

        /// <summary>
        /// Both the record id and AttachId get new mappings, and the media file names in the
        /// archive are resolved through IdMap afterwards, so their old ids must be among those
        /// mapped here or earlier.
        /// </summary>
        private void SaveAttachmentToDb(SurveyData data)
        {
            List<AttachmentInfo> attachmentInfos = new List<AttachmentInfo>();
            foreach (var item in data.Attachments)
            {
                item.Id = GenerateNewId(item.Id);
                item.AttachId = GenerateNewId(item.AttachId);
                // Each attachment must point at a point and survey from this same package, or the
                // lookup throws.
                item.PointId = IdMap[item.PointId];
                item.SurveyId = IdMap[item.SurveyId];

                attachmentInfos.Add(item);
            }
            AttachmentInfoDao.Instance.InsertAll(attachmentInfos);
        }
    }
}
