using SQLite;

namespace DalriRa.App.DAL
{
    /// <summary>
    /// Internal, so schema version steps are only visible inside this assembly.
    /// </summary>
    interface IVersion
    {
        int Version { get; }
        /// <summary>
        /// 升级数据表
        /// </summary>
        /// <param name="conn"></param>
        bool Update(SQLiteConnection conn);
    }
}
