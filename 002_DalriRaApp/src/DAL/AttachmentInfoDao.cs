/*
 * A singleton DAO for attachment rows in the survey database. It replaces a set of attachment rows
 * inside one transaction, and it updates the upload status of a single attachment. Both write
 * methods take DaoHelper.LockObj. They log failures through the class logger and do not throw, so
 * a caller gets no exception when a write fails.
 */
using System;
using System.Collections.Generic;
using SQLite;
using DalriRa.App.Constant;
using DalriRa.App.Models;
using DalriRa.App.Log;

namespace DalriRa.App.DAL
{
    public class AttachmentInfoDao : BaseDao<AttachmentInfo>
    {
        private static SQLiteConnection db;
        private static AttachmentInfoDao _instance;
        private AttachmentInfoDao()
        {
        }
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(AttachmentInfoDao));
        /// <summary>
        /// The getter reassigns the static connection on every access and then returns the single
        /// shared instance.
        /// </summary>
        public static AttachmentInfoDao Instance
        {
            get
            {
                lock (DaoHelper.LockObj)
                {
                    db = InitConnection(DbEnum.Survey);
                    return _instance ?? (_instance = new AttachmentInfoDao());
                }

            }
        }

        public void UpdateAll(List<string> delIds, List<AttachmentInfo> addList)
        {
            lock (DaoHelper.LockObj)
            {
                // A transaction is begun only if none is already open. The Commit or Rollback
                // below then ends whichever transaction is current.
                if (!db.IsInTransaction)
                {
                    db.BeginTransaction();
                }
                try
                {
                    // Deletes run before inserts, so when a row's Id appears in both lists the
                    // newly inserted version is the one that remains.
                    DeleteByColumnValues("Id", delIds);
                    db.InsertAll(addList, true);
                    db.Commit();
                }
                catch (Exception e)
                {
                    db.Rollback();
                    string errMessage = "method:AttachmentInfoDao UpdateAll," +
                        "errormsg:" + e.Message + "," +
                       "Update all in Transaction failed";
                    Logger.Logger_Error(new Exception(errMessage, e));
                }
            }
        }

        /// <summary>
        /// 图片上传成功后更新附件的服务器状态
        /// </summary>
        /// <param name="attachId"></param>
        /// <param name="pointId"></param>
        /// <param name="status"></param>
        public void UpdateAttachmentState(string attachId,string pointId, int status)
        {
            try
            {
                lock (DaoHelper.LockObj)
                {
                    // The row must match both AttachId and PointId, so the same attachment stored
                    // under another point keeps its old Status.
                    db.Execute("update T_AttachmentInfo set Status=? where AttachId=? and PointId=?",status,attachId, pointId);
                }
            }
            catch (Exception e)
            {
                string errMessage = "method:UpdateAttachmentState,details:attachId:"+ attachId + ", pointId:" 
                    + pointId+ ", errormsg:" + e.Message + "," +
                     "Update Attachment State failed";
                Logger.Logger_Error(new Exception(errMessage, e));
            }
        }
    }
}
