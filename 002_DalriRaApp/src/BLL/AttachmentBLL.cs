/*
 * Keeps a point's attachment records in line with its files and reads attachment state for surveys
 * and points. Attachment type "0" maps to a .jpg file and any other type to .aac, under the folder
 * the device environment gives for that type. SaveAttachments compares the stored records with the
 * current file paths by file name. It deletes the local files of dropped records first, then hands
 * the dropped ids and the new records to one UpdateAll call. The upload check and the id lists
 * read only records whose RecordState is 1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.DAL;
using DalriRa.App.Models;
using DalriRa.App.Utils;

namespace DalriRa.App.BLL
{
    public class AttachmentBLL : IAttachmentBLL
    {
        /// <summary>
        /// Shared instance created once at type load. GetInstance returns it, with a fresh object
        /// only as a fallback.
        /// </summary>
        private static readonly AttachmentBLL _instance = new AttachmentBLL();
         public static AttachmentBLL GetInstance()
        { 
            return _instance ?? new AttachmentBLL();
        }

        public void SaveAttachments(PointInfo point,Dictionary<string, List<string>> attachPaths,Dictionary<string,string> notes)
        {
            // Existing records for the point are the baseline; the loop below matches them to the
            // current files.
            List<AttachmentInfo> attachmentInfoList = AttachmentInfoDao.Instance.GetByColumnValue("PointId", point.Id);
            List<AttachmentInfo> addInfoList = new List<AttachmentInfo>();
            List<AttachmentInfo> delInfoList = new List<AttachmentInfo>();
            foreach (KeyValuePair<string, List<string>> item in attachPaths)
            {
                List<string> attachIdList = new List<string>();
                // The file name without its extension is the attach id, so "C:/a/123.jpg" becomes
                // "123".
                attachIdList.AddRange(item.Value.Select(Path.GetFileNameWithoutExtension));
                delInfoList.AddRange(GetDelAttachList(attachmentInfoList, attachIdList, item.Key));
                addInfoList.AddRange(GetAddAttachList(attachmentInfoList, point, attachIdList, item.Key,notes));
            }
            // Stored records whose type is missing from attachPaths are all dropped. For example,
            // with stored A and B of type "0" and C of type "1", and attachPaths {"0": [A.jpg,
            // D.jpg]}, B and C are deleted and D is added.
            delInfoList.AddRange(attachmentInfoList.Where(x => !attachPaths.ContainsKey(x.AttachType)));
            // Files are removed from disk before the database update, using the stored type and id
            // to rebuild each path.
            DeleteLocalAttachments(delInfoList);
            AttachmentInfoDao.Instance.UpdateAll(delInfoList.Select(x=>x.Id).ToList(), addInfoList);
        }

        
       private  List<AttachmentInfo> GetDelAttachList(List<AttachmentInfo> oldList,List<string> attachIdList,string attachType)
        {
            List<AttachmentInfo> delInfo = new List<AttachmentInfo>();
            // Only records of the same type whose id is no longer listed count as removed.
            delInfo.AddRange(oldList.Where(o => !attachIdList.Contains(o.AttachId) && o.AttachType == attachType));
            return delInfo;
        }

       private List<AttachmentInfo> GetAddAttachList(List<AttachmentInfo> oldList,PointInfo point,List<string> attachIdList, string attachType, Dictionary<string, string> notes)
       {
           List<AttachmentInfo> addInfo = new List<AttachmentInfo>();
           foreach (string attachId in attachIdList)
           {
               // An id that exists in any stored record, whatever its type, is not added again.
               if (oldList.Exists(o => o.AttachId == attachId))
                   continue;
               // A new record gets a 32-character hex GUID ("N" format), waits for submission, and
               // takes its note from the notes dictionary keyed by attach id, or null if none.
               addInfo.Add(new AttachmentInfo() { Id = Guid.NewGuid().ToString("N"), AttachId = attachId, AttachType = attachType, SurveyId = point.SurveyId, PointType = point.Type, PointId = point.Id, Status = AttachmentStateEnum.WAIT_SUBMIT, Notes = notes.ContainsKey(attachId) ? notes[attachId] : null});
           }
           return addInfo;
       }

        private void DeleteLocalAttachments(List<AttachmentInfo> delList)
        {
            if (delList == null || delList.Count== 0) return;
            string realEx = string.Empty;
            foreach (var item in delList)
            {
                realEx = GetExtentionNameByAttachType(item.AttachType);
                string path = Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath(item.AttachType),item.AttachId + "." + realEx);
                // A file already missing from disk is skipped rather than deleted.
                if (!FilePathUtilsProxy.GetInstance().IsFileExist(path)) continue;
                FilePathUtilsProxy.GetInstance().DeleteFile(path);
                
            }
        }

        private List<string> GetAttachPath(List<AttachmentInfo> attachmentList, string attachType)
        {
            string attachmentFileFolder = DeviceEnvironmentProxy.GetInstance().GetAttachmentPath(attachType);
           // Builds folder/attachId.ext for each record of the given type. It gives null when the
           // list is null and an empty list when no record matches.
           return attachmentList?.Where(x => x.AttachType == attachType)?.Select(x =>
            {
                string path = Path.Combine(attachmentFileFolder, x.AttachId + "." + GetExtentionNameByAttachType(attachType));
                return path;
            })?.ToList();
        }

        private string GetExtentionNameByAttachType(string attachType)
        {
            return attachType == "0" ? "jpg" : "aac";
        }

        /// <summary>
        /// 初始化已存储的点备注
        /// </summary>
        /// <returns></returns>
        public Dictionary<string,string> GetAttachNotes(string pointid)
        {
            // Only the first audio (type "1") attachment's note is returned, keyed by its attach
            // id. With no audio attachment the result is null, not an empty dictionary.
            Dictionary<string, string> attachNotes = new Dictionary<string, string>(); ;
            List<AttachmentInfo> attachments = AttachmentInfoDao.Instance.GetByColumnValue("PointId", pointid);
            AttachmentInfo audioAttach = attachments.FirstOrDefault(a => a.AttachType != null && a.AttachType.Equals("1"));
            if (audioAttach == null) return null;
            else
            {
                string attachId = audioAttach.AttachId;
                attachNotes[attachId] = audioAttach.Notes;
                return attachNotes;
            }
        }

        public void UpdateServeyStateAndServeyInfoChecked(Dictionary<string, string> serveyIdAndStates)
        {
            foreach (var item in serveyIdAndStates)
            {
               // Issues one DAO update per survey id, setting the survey state to the paired
               // value.
               CellModelForSurveyDao.Instance().UpdateSurveyStateBySurveyId(item.Key, item.Value);
            } 
        }

        public List<AttachmentInfo> GetAttachmentInfo(List<string> surveyIds)
        {
            List<AttachmentInfo> attachmentInfos = new List<AttachmentInfo>();
            // Concatenates the live attachments of every survey id in order. An empty id list
            // gives an empty result.
            foreach (string surveyId in surveyIds)
            {
                List<AttachmentInfo> attachmentInfo = GetAttachmentBySingle("SurveyId", surveyId);
                attachmentInfos.AddRange(attachmentInfo);
            }
            return attachmentInfos;
        }

        public List<AttachmentInfo> GetAttachmentBySingle(string columnName, string columnValue)
        {
            // Filters on both the named column and RecordState = 1, so records with any other
            // record state are ignored.
            return AttachmentInfoDao.Instance.GetByColumnValue(new string[] { columnName, "RecordState" }, new object[] { columnValue, 1 });
        }
        public bool JudgeAttachmentUploadFinish(List<string> surveyIds)
        {
            // An empty id list counts as not finished.
            if (surveyIds?.Count == 0)
                return false;
            List<AttachmentInfo> attachmentInfos = GetAttachmentInfo(surveyIds);
            // True when every attachment is uploaded, missing, or not yet downloaded. Three
            // attachments with one still waiting for submission give 3 == 2, so false. Surveys
            // with no attachments give 0 == 0, so true.
            return attachmentInfos?.Count == attachmentInfos?.FindAll(x => x.Status == AttachmentStateEnum.FINISH_UPLOAD || x.Status == AttachmentStateEnum.MISSING_ATTACH || x.Status==AttachmentStateEnum.UNDOWNLOAD_ATTACH)?.Count;
        }

        public void UpdateAttachmentState(string attachId, string pointId, AttachmentStateEnum attachState)
        {
            AttachmentInfoDao.Instance.UpdateAttachmentState(attachId, pointId, (int)attachState);
        }

        public void InsertAttachment(AttachmentInfo attachment)
        {
            // Deletes any matching stored record and then inserts this one, so saving twice does
            // not duplicate it.
            AttachmentInfoDao.Instance.FirstDeleteThenInsert(attachment,false);
        }

        public void InsertAttachmentData(Dictionary<string, List<string>> attachMap, List<PointInfo> pointinfo_list)
        {
            List<AttachmentInfo> attachmentInfos = new List<AttachmentInfo>();
            foreach(KeyValuePair<string, List<string>> kv in attachMap)
            {
                string pointId = kv.Key;
                // The point may not be in the list. Then PointType and SurveyId stay null and the
                // record is still inserted.
                PointInfo point = pointinfo_list?.FirstOrDefault(x =>x.Id == pointId);//根据点id查询对应的台区id
                foreach (string notes in kv.Value)
                {
                    AttachmentInfo attach = new AttachmentInfo()
                    {
                        Id = Guid.NewGuid().ToString("N"),
                        //将备注转换为字典对象
                        AttachId = notes.GetValueFromNotes("AttachName"),
                        AttachType = notes.GetValueFromNotes("AttachType"),
                        PointId = pointId,
                        PointType = point?.Type,
                        SurveyId = point?.SurveyId,
                        Status = AttachmentStateEnum.UNDOWNLOAD_ATTACH
                    };
                    // Type "0" gets an empty note and type "1" keeps only the voice length as
                    // "VoiceRecordLength=…". For any other type the note is left unset.
                    switch(attach.AttachType)
                    {
                        case "0":
                            attach.Notes = string.Empty;
                            break;
                        case "1":
                            attach.Notes = "VoiceRecordLength=" + notes.GetValueFromNotes("VoiceRecordLength");
                            break;
                    }
                    attachmentInfos.Add(attach);
                }
            }
            // All records built from the map are inserted in one batch.
            AttachmentInfoDao.Instance.InsertAll(attachmentInfos, false);
        }

        public List<string> GetAttachIdList(string pointId)
        {
            // Returns the attach ids of the point's live attachments whose status is not
            // MISSING_ATTACH.
            return GetAttachmentBySingle("PointId", pointId)?.FindAll(x => x.Status != AttachmentStateEnum.MISSING_ATTACH)
                ?.FindAll(x=>x.PointId==pointId)?.Select(x=>x.AttachId)?.ToList();
        }

        public int UpdateRecordStateByPointIds(List<string> pointIds,RecordStateEnum recordState)
        {
            var attaches = AttachmentInfoDao.Instance.GetByColumnValue("PointId", pointIds);
            // Returns -1 when none of the points has an attachment, so the caller can tell that
            // case apart from the DAO's own result.
            if (attaches == null || attaches.Count <= 0) return -1;
            var attachIds=attaches.Select(x => x.Id).ToList();
            return AttachmentInfoDao.Instance.UpdateAllByColumnValue("RecordState", (int)recordState, "Id", attachIds);
       
        }

        public void InitPointAttachmentInfo(PointDetail pointDetail)
        {
            // Fills the point detail from stored records: photo paths from type "0", the first
            // recording path from type "1", and the recording length read from that record's note.
            List<AttachmentInfo> attachmentList = AttachmentInfoDao.Instance.GetByColumnValue("PointId", pointDetail.MainId);
            pointDetail.PhotoList = GetAttachPath(attachmentList, "0");
            pointDetail.RecorderFilePath = GetAttachPath(attachmentList, "1").FirstOrDefault();
            pointDetail.RecorderTimeSpan = attachmentList.FirstOrDefault(x => x.AttachType == "1")?.Notes?.GetValueFromNotes("VoiceRecordLength");
        }
    }
}
