/*
 * Singleton accessor for configuration rows. Each GetInstance call repoints both the base class
 * connection and this class's own copy to the database for dbEnum. GetBaseConfigInfo queries that
 * copy directly by key, while GetBaseConfigList uses the base class's GetAll on the connection set
 * by InitConnection.
 */
using DalriRa.App.Constant;
using DalriRa.App.Models;
using System.Collections.Generic;

namespace DalriRa.App.DAL
{
    public class DataBaseConfigInfoDal : BaseDao<DataBaseConfigInfo>
    {
        //数据库连接对象
        private static SQLite.SQLiteConnection _dbConnection = null;

        private static DataBaseConfigInfoDal _instance = null;
        private DataBaseConfigInfoDal(){}

        public static DataBaseConfigInfoDal GetInstance(DbEnum dbEnum)
        {
            _dbConnection = InitConnection(dbEnum);
            if (_instance == null)
            {
                _instance = new DataBaseConfigInfoDal();
            }
            return _instance;
        }

        /// <summary>
        /// 获取BaseConfigInfo表中配置数据库中配置信息
        /// </summary>
        /// <param name="Key">配置键</param>
        public List<DataBaseConfigInfo> GetBaseConfigInfo(string Key)
        {
            
            var sqlStr = " select * from T_DataBaseConfigInfo where ConfigKey = ?";
            // A null key is bound as an empty string, so it only matches rows whose ConfigKey is
            // empty.
            return _dbConnection.Query<DataBaseConfigInfo>(sqlStr, Key ?? string.Empty);
        }

        public List<DataBaseConfigInfo> GetBaseConfigList()
        {
            return GetAll();
        }
    }
}
