/*
 * Owns the two process-wide SQLite connections: a configuration database that can open at any
 * time, and a survey database tied to the logged-in user. InitLoginUser sets the user id,
 * GetCurrentDBConnection then lazily opens and caches the matching connection, and CloseConnection
 * or SetConnectionNull clears the cache. InitDataBase and InitCongigDb create the tables and
 * record the schema version through UpdateManager, each inside its own transaction that is rolled
 * back on failure.
 */
using DalriRa.App.Constant;
using DalriRa.App.Log;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using SQLite;
using System;

namespace DalriRa.App.DAL
{
    public class DataApp
    {
        /// <summary>
        /// 记录log的对象
        /// </summary>
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(DataApp));

        /// <summary>
        /// 数据库连接类，所有数据库的操作都需要使用该对象进行操作
        /// 注意连接需要静态化
        /// </summary>
        private static volatile SQLiteConnection connection = null;

        /// <summary>
        /// Cached separately from the survey connection, so logging out can keep the configuration
        /// database open.
        /// </summary>
        private static volatile SQLiteConnection configConnection = null;

        private DataApp()
        {

        }
        /// <summary>
        /// 设置操作编辑数据库的用户
        /// </summary>
        public static volatile string userId = string.Empty;
        
        /// <summary>
        /// 进行数据库操作的对象
        /// </summary>
        private static readonly object LockObj = new object();
      
        /// <summary>
        /// 进行登录之后初始化数据库使用
        /// </summary>
        /// <param name="value"></param>
        public static void InitLoginUser(string value)
        {
            // An empty value is ignored, so this method cannot clear a user id that was set
            // before.
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            userId = value;
        }

        /// <summary>
        /// 根据当前登录的用户返回进行db操作的类，如果没有登录则返回null 
        /// </summary>
        /// <param name="dbEnum"></param>
        /// <returns>返回进行数据库操作的类</returns>
        public static SQLiteConnection GetCurrentDBConnection(DbEnum dbEnum = DbEnum.Survey)
        {
            lock (LockObj)
            {
                // The config database needs no login, so its file name is resolved with an empty
                // user id. Any other database returns null until a user id is set, and only
                // DbEnum.Survey is served.
                if (dbEnum == DbEnum.Config)//进行配置文件的操作
                {
                    
                    if (configConnection != null) return configConnection;
                    var configDbFileName = DeviceEnvironmentProxy.GetInstance().GetAppDataBaseFileName(string.Empty, dbEnum);
                    configConnection = new SQLiteConnection(configDbFileName);
                    return configConnection;
                }

                //非配置文件的操作需要登录之后才进行
                if (string.IsNullOrEmpty(userId) || dbEnum != DbEnum.Survey) return null;
                
                // Once cached, this connection is reused even if userId changes later; a new
                // user's file is opened only after CloseConnection or SetConnectionNull clears it.
                if (connection != null) return connection; 
                
                var dbFileName = DeviceEnvironmentProxy.GetInstance().GetAppDataBaseFileName(userId, dbEnum);
                connection = new SQLiteConnection(dbFileName);
                return connection;
            }
        }

        /// <summary>
        /// 登出操作之后的连接的关闭操作
        /// </summary>
        /// <param name="isCloseConfig"></param>
        public static void CloseConnection(bool isCloseConfig)
        {
            lock (LockObj)
            {
                if (connection != null)
                {
                    connection.Close();
                    connection.Dispose();
                    connection = null;
                }
                
                // The survey connection is always closed, but the config connection is closed only
                // when isCloseConfig is true.
                if (!isCloseConfig || configConnection == null) return;
                
                configConnection.Close();
                configConnection.Dispose();
                configConnection = null;
            }
        }

        /// <summary>
        /// 进行修改删除测站数据时调用
        /// </summary>
        public static void SetConnectionNull()
        {
            lock (LockObj)
            {
                // Drops the cached reference without closing it, so the next
                // GetCurrentDBConnection opens a new connection to the current user's file.
                connection = null;
            }
        }


        /// <summary>
        /// 初始化数据库 ，如果数据库不存在则创建数据库，存在就连接数据库
        /// 数据库存放于设备的某个目录
        /// </summary>
        /// <returns></returns>
        public static void InitDataBase()
        {
            var db1 = GetCurrentDBConnection(DbEnum.Survey);
            if (db1 == null) return;
            try
            {
                db1.BeginTransaction();

                // rethrowException is true, so a table creation failure reaches the catch and
                // rolls back the version write as well.
                CreateAllDBTable(db1, true);

                UpdateManager un = new UpdateManager();
                un.InitialCurrentVersion(db1);

                db1.Commit();
            }
            catch (Exception ex)
            {
                db1.Rollback();
                var errMsg = "method:InitDataBase, details:ex:" + ex.Message + " Init data base failed";
                Logger.Logger_Error(new Exception(errMsg, ex));
            }
        }

        /// <summary>
        /// 初始化配置用数据库
        /// </summary>
        public static void InitCongigDb()
        {
            // Opens the config connection if needed and creates its table and version record.
            CreateConfigDBTable();
        }

        /// <summary>
        /// 初始化项目所有的数据库表
        /// </summary>
        /// <returns></returns>
        public static void CreateAllDBTable(SQLiteConnection db,bool rethrowException = false)
        {
            //如果不存在该数据表，则创建该数据表
            try
            {
                db.CreateTable<ZoneInfo>();
                db.CreateTable<CellModelInfoForPoint>();
                db.CreateTable<CellModelInfoForProject>();
                db.CreateTable<CellModelInfoForSegment>();
                db.CreateTable<CellModelInfoForZone>();
                db.CreateTable<PointInfo>();
                db.CreateTable<ProjectInfo>();
                db.CreateTable<SurveyInfo>();
                db.CreateTable<Segment>();
                db.CreateTable<AttachmentInfo>();
                db.CreateTable<MarkerInfo>();
                db.CreateTable<DefaultInfo>();
                db.CreateTable<CellModelInfoForDefault>();
                db.CreateTable<NavigationPointInfo>();
            }
            catch (Exception ex)
            {
                var errMsg = "method:CreateDBTable, details:ex:" + ex.Message + " CreateTable Failed";
                Logger.Logger_Error(new Exception(errMsg, ex));
                if (rethrowException) throw;
            }
        }
        
        /// <summary>
        /// 创建配置数据库表
        /// </summary>
        private static void CreateConfigDBTable()
        {
            // Returns quietly if no config connection is available; otherwise the table and the
            // version record are committed together or rolled back together.
            var db = GetCurrentDBConnection(DbEnum.Config);
            if (db == null) return;
            try
            {
                db.BeginTransaction();

                db.CreateTable<DataBaseConfigInfo>();

                UpdateManager un = new UpdateManager();
                un.InitialCurrentVersion(db);

                db.Commit();
            }
            catch (Exception ex)
            {
                db.Rollback();
                var errMsg = "method:CreateConfigDBTable, details:ex:" + ex.Message + " CreateTable Failed";
                Logger.Logger_Error(new Exception(errMsg, ex));
            }
        }
    }
}
