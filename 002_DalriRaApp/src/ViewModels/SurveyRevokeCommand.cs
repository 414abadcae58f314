/*
 * Undoes and redoes the record state of surveyed data. The keys of dictionary are point IDs and
 * its values are lists of line end IDs, and each call sets points, loops and attachments to the
 * same RecordStateEnum value. Redo applies state and Undo applies its opposite; the public fields
 * must be filled in before either is called.
 */
using System.Collections.Generic;
using DalriRa.App.BLL;
using DalriRa.App.BnsCommand;
using DalriRa.App.Constant;

namespace DalriRa.App.ViewModels
{
    public class SurveyRevokeCommand :IBnsCommand
    {
        IPointBLL _pointBll=PointBLL.GetInstance();
        ILoopBLL _loopBll=LoopBLL.GetInstance();
        IAttachmentBLL _attachBll=AttachmentBLL.GetInstance();
        /// <summary>
        /// Keys are point IDs, and each value lists end IDs whose loops change along with that
        /// point; null values are allowed and skipped.
        /// </summary>
        public Dictionary<string, List<string>> dictionary;
        public List<string> unionIds;
        public List<string> extraInfos;
        public RecordStateEnum state;
        
        public SurveyRevokeCommand()
        {
        }
        public void Excute()
        {
        }

        public void Redo()
        {
            RevokeCommand(state);
        }

        public void Undo()
        {
            // Normal becomes Deleted, and every other state becomes Normal.
            RecordStateEnum recordState = state == RecordStateEnum.Normal ? RecordStateEnum.Deleted : RecordStateEnum.Normal;
            RevokeCommand(recordState);
        }

        /// <summary>
        /// Points are updated first, then loops by end ID, then attachments by point ID.
        /// </summary>
        private void RevokeCommand(RecordStateEnum recordState)
        {
            List<string> pointIds = new List<string>();
            foreach (string key in dictionary.Keys)
                pointIds.Add(key);
            _pointBll.UpdateRecordStateByPointIds(pointIds, recordState);
            List<string> endIds = new List<string>();
            foreach (List<string> list in dictionary.Values)
            {
                if (list != null)
                    endIds.AddRange(list);
            }
            // The loop update runs only when at least one end ID was collected.
            if(endIds.Count>0)
                _loopBll.UpdateRecordStateByEndIds(endIds, recordState);

            _attachBll.UpdateRecordStateByPointIds(pointIds,recordState);
        }
    }
}
