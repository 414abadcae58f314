using System.Collections.Generic;

namespace DalriRa.App.DAL
{
    /// <summary>
    /// T needs a public parameterless constructor so that rows can be built into new instances.
    /// </summary>
    public interface IBaseDao<T> where T : new()
    {
        /// <summary>
        /// pk is typed object, so a key of the wrong type is only caught at run time.
        /// </summary>
        T Get(object pk);
        /// <summary>
        /// 获取全部数据，不要使用
        /// </summary>
        /// <returns></returns>
        List<T> GetAll();

        /// <summary>
        /// 1.通过列名和列值查询，传null值时为查询不带条件的全部
        /// 2.如果没有找到则返回null，如果有两个以上的匹配的话则抛异常
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="columnValue"></param>
        /// <returns></returns>
        List<T> GetByColumnValue(string columnName, object columnValue);

        /// <summary>
        /// 插入或更新
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="rethrowException">外部调用一般为true，以此判断插入和更新是否成功，成功后上传，失败弹窗</param>
        /// <returns></returns>
        int InsertOrReplace(T obj, bool rethrowException = false);

        /// <summary>
        /// 批量插入
        /// </summary>
        /// <param name="objects"></param>
        /// <param name="rethrowException"></param>
        /// <returns>等于list.count表示成功</returns>
        int InsertAll(List<T> objects, bool rethrowException = false);

        /// <summary>
        /// 通过列值删除
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="columnValueList"></param>
        /// <param name="rethrowException"></param>
        /// <returns></returns>
        int DeleteByColumnValues(string columnName = null, List<string> columnValueList = null, bool rethrowException = false);

        //不用也可能会更新数据库中的数据，因为获取的时候可能是查询的缓存表或是联表，不要使用Update
        int Update(T obj, bool rethrowException = false);

        /// <summary>
        /// The same caution as for Update applies: rows read from a cache table or a join may be
        /// written back.
        /// </summary>
        int UpdateAll(List<T> objects, bool rethrowException = false);
    }
}
