/*
 * Declares the attachment operations for survey points. They save attachment paths and notes per
 * point and read notes or attachment lists by survey ids or by one column's value. They also check
 * whether uploads are finished for given surveys and update attachment, survey, or record states.
 * Paths and notes arrive as string-keyed dictionaries. InitPointAttachmentInfo fills default
 * marker info for a point being edited.
 */
using System;
using System.Collections.Generic;
using DalriRa.App.Constant;
using DalriRa.App.Models;

namespace DalriRa.App.BLL
{
    public interface IAttachmentBLL
    {
        void SaveAttachments(PointInfo point, Dictionary<string, List<string>> attachPaths, Dictionary<string, string> notes);

        Dictionary<string, string> GetAttachNotes(string pointid);

        void UpdateServeyStateAndServeyInfoChecked(Dictionary<string, string> serveyIdAndStates);

        List<AttachmentInfo> GetAttachmentInfo(List<string> surveyIds);

        List<AttachmentInfo> GetAttachmentBySingle(string columnName,string columnValue);

        Boolean JudgeAttachmentUploadFinish(List<string> surveyIds);

        void UpdateAttachmentState(string attachId,string pointId,AttachmentStateEnum attachState);

        void InsertAttachment(AttachmentInfo attachment);

        void InsertAttachmentData(Dictionary<string, List<string>> attachMap, List<PointInfo> pointinfo_list);

        List<string> GetAttachIdList(string pointId);

        int UpdateRecordStateByPointIds(List<string> pointIds, RecordStateEnum recordState);


        /// <summary>
        /// 编辑时加载默认 标记信息列表
        /// </summary>
        /// <param name="pointDetail"></param>
        void InitPointAttachmentInfo(PointDetail pointDetail);
    }
}
