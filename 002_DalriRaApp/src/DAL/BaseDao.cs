/*
 * Generic data-access base class for sqlite-net connections, giving each entity type T read,
 * delete, insert, update and delete-then-insert helpers. InitConnection must run for a given T
 * before any other member, because every method works through the static db field it sets. That
 * field is static inside a generic class, so each closed type such as BaseDao<PointInfo> holds its
 * own connection reference. Every public method runs inside a lock on DaoHelper.LockObj, so
 * database calls from all DAO types run one at a time. Failures are logged, not thrown, unless
 * rethrowException is set: queries then return null and writes return -1.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using DalriRa.App.Constant;
using DalriRa.App.Log;
using SQLite;

#endregion

namespace DalriRa.App.DAL
{
    /// <summary>
    /// Dao基类,主要用于封装各种对数据库的增删改查的操作
    /// </summary>
    /// <typeparam name="T">类型</typeparam>
    public class BaseDao<T> : IBaseDao<T> where T : new()
    {
        /// <summary>
        /// 记录log的对象
        /// </summary>
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(BaseDao<T>));

        //数据库连接对象
        private static SQLiteConnection db;

        /// <summary>
        /// Fetches the connection for dbEnum from DataApp and stores it in this closed type's db
        /// field, so a later call with another dbEnum repoints every BaseDao&lt;T&gt; method of
        /// that same T. DataApp returns null for a non-config database before login, and then each
        /// later call fails on the null connection and reports the failure in its usual way.
        /// </summary>
        public static SQLiteConnection InitConnection(DbEnum dbEnum)
        {
            // DaoHelper.LockObj is held while DataApp takes its own lock, so connection lookup and
            // any running DAO call on this lock cannot overlap.
            lock (DaoHelper.LockObj)
            {
                db = DataApp.GetCurrentDBConnection(dbEnum);
                return db;
            }
        }

        /// <summary>
        ///     生成 in 条件使用的参数占位符
        /// </summary>
        /// <param name="values">参数值列表</param>
        /// <returns>占位符字符串</returns>
        private static string GetInPlaceholders(List<string> values)
        {
            // Produces one "?" per value, for example three values give "?,?,?". An empty list
            // gives the literal '' instead, so "in ('')" is still valid SQL, is run with no
            // arguments, and only matches rows whose column holds an empty string.
            return values.Count == 0 ? "''" : string.Join(",", values.Select(v => "?"));
        }

        /// <summary>
        ///     通过数据表的主键获取对象
        /// </summary>
        /// <param name="pk">主键值</param>
        /// <returns>所获取的对象</returns>
        public T Get(object pk)
        {
            lock (DaoHelper.LockObj)
            {
                try
                {
                    // Find looks the row up by T's mapped primary key and returns default(T) when
                    // no row matches, so a caller sees the same result for "not found" as for a
                    // failed query.
                    return db.Find<T>(pk);
                }
                catch (Exception ex)
                {
                    var errMsg = "method:Get, details:ex:" + ex.Message + " Is the query empty failed";
                    Logger.Logger_Error(new Exception(errMsg, ex));
                    return default(T);
                }
            }
        }

        /// <summary>
        ///     获取数据表中所有的对象列表
        /// </summary>
        /// <returns>所获取的对象列表</returns>
        public List<T> GetAll()
        {
            lock (DaoHelper.LockObj)
            {
                try
                {
                    //根据T对象动态取得表名
                    return db.Query<T>("select * from " + db.GetMapping(typeof(T)).TableName);
                }
                catch (Exception ex)
                {
                    var errMsg = "method:GetAll, details:ex:" + ex.Message + " Get All data failed";
                    Logger.Logger_Error(new Exception(errMsg, ex));
                    // Null, not an empty list, marks a failure, so callers must check for null
                    // before enumerating.
                    return null;
                }
            }
        }

        /// <summary>
        ///     根据所指定对象实体的属性的值来获取指定的对象
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <param name="columnValue">列值</param>
        /// <returns>所获取到的对象</returns>
        public List<T> GetByColumnValue(string columnName, object columnValue)
        {
            lock (DaoHelper.LockObj)
            {
                try
                {
                    // The table name comes from T's mapping and columnName goes into the SQL text
                    // as written, so it must name a real column of that table; only columnValue is
                    // passed as a bound parameter.
                    return db.Query<T>("select * from " + db.GetMapping(typeof(T)).TableName + " where " +
                                        columnName + " = ?", columnValue);
                }
                catch (Exception ex)
                {
                    var errMsg = "method:GetByColumnValue, details:columnName:" + columnName + ", ex:" + ex.Message;
                    Logger.Logger_Error(new Exception(errMsg, ex));
                    return null;
                }
            }
        }
        public List<T> GetByColumnValue(string columnName, List<string> columnValueList)
        {
            lock (DaoHelper.LockObj)
            {
                try
                {
                    // Each list entry is bound as a string parameter in the same order as the
                    // placeholders, so an empty list leads to the "in ('')" case described in
                    // GetInPlaceholders.
                    return db.Query<T>("select * from " + db.GetMapping(typeof(T)).TableName + " where " +
                                        columnName + " in (" + GetInPlaceholders(columnValueList) + ")",
                                        columnValueList.Cast<object>().ToArray());
                }
                catch (Exception ex)
                {
                    var errMsg = "method:GetByColumnValueForColumnNameAndColumnValue, details:columnName:" + columnName +
                                   ", ex:" + ex.Message;
                    Logger.Logger_Error(new Exception(errMsg, ex));
                    return null;
                }
            }
        }

        public List<T> GetByColumnValue(string[] columnNames, object[] columnValues)
        {
            lock (DaoHelper.LockObj)
            {
                try
                {
                    //动态生成 SQL where条件
                    var columns = columnNames.Aggregate("",
                   (current, t) => current + (t + " = ? and "));
                    // The trailing "1 = 1" closes the final "and". For example ["Name","Type"]
                    // becomes "Name = ? and Type = ? and 1 = 1", and an empty array becomes just
                    // "1 = 1", which returns every row.
                    columns += "1 = 1";

                    // columnValues are bound by position, so they must be in the same order as
                    // columnNames and equal them in number.
                    return db.Query<T>("select * from " + db.GetMapping(typeof(T)).TableName + " where " + columns, columnValues);
                }
                catch (Exception ex)
                {
                    var errMsg = "method:GetByColumnValue, details:columnNames:" + string.Join(",", columnNames) +
                                   ", ex:" + ex.Message;
                    Logger.Logger_Error(new Exception(errMsg, ex));
                    return null;
                }
            }
        }

        /// <summary>
        ///     根据所指定的SQL获取指定的对象
        /// </summary>
        /// <returns>所获取到的对象</returns>
        protected List<T> GetListBySql(string sqlCondition)
        {
            lock (DaoHelper.LockObj)
            {
                try
                {
                    // A null or empty condition becomes "1=1" so the query returns the whole
                    // table; any other text is appended as raw SQL after "where".
                    var sqlStr = string.IsNullOrEmpty(sqlCondition) ? "1=1" : sqlCondition;
                    return db.Query<T>("select * from " + db.GetMapping(typeof(T)).TableName + " where " +
                                        sqlStr);
                }
                catch (Exception ex)
                {
                    var errMsg = "method:GetListBySql, details:sqlCondition:" + sqlCondition + ", ex:" + ex.Message;
                    Logger.Logger_Error(new Exception(errMsg, ex));
                    return null;
                }
            }
        }

        /// <summary>
        ///    根据所指定的数据表的Key值删除对应的数据
        /// </summary>
        /// <param name="primaryKeys">数据表Key值列表</param>
        /// <param name="rethrowException">发生异常时是否继续抛异常</param>
        /// <returns>删除的条数</returns>
        public int DeleteByIds(List<string> primaryKeys, bool rethrowException = false)
        {
            lock (DaoHelper.LockObj)
            {
                var ret = 0;
                try
                {
                    // rethrowException is forced to true so that a failure inside
                    // DeleteByColumnValues reaches this catch. The nested lock on the same object
                    // is taken again by the same thread, which C# lock allows. A null list makes
                    // DeleteByColumnValues return -1 without throwing, and that -1 is passed
                    // straight back.
                    ret = DeleteByColumnValues("ID", primaryKeys, true);
                    return ret;
                }
                catch (Exception ex)
                {
                    var errMsg = "method:DeleteByIds, details:primaryKeys:" + string.Join(",", primaryKeys ?? new List<string>()) + ", ex:" + ex.Message;
                    Logger.Logger_Error(new Exception(errMsg, ex));
                    if (rethrowException) throw;
                    // On an exception ret is still 0, so this method reports failure as 0, unlike
                    // the -1 from the methods it calls.
                    return ret;
                }
            }
        }

        /// <summary>
        ///     根据所指定的列名及ID值删除对应的多条数据 columnValueList不可为空
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <param name="columnValueList">列值列表</param>
        /// <param name="rethrowException">发生异常时是否继续抛异常</param>
        /// <returns>删除的条数，失败时返回-1</returns>
        public int DeleteByColumnValues(string columnName, List<string> columnValueList, bool rethrowException = false)
        {
            lock (DaoHelper.LockObj)
            {
                var ret = -1;
                try
                {
                    // A missing column name or a null list returns -1 before any SQL runs. An
                    // empty list is allowed and goes on to the "in ('')" form.
                    if (string.IsNullOrEmpty(columnName) || columnValueList == null)
                    {
                        return ret;
                    }
                    var sqlStr = "delete from " + db.GetMapping(typeof(T)).TableName + " where " + columnName + " in (" + GetInPlaceholders(columnValueList) + ")";
                    var args = columnValueList.Cast<object>().ToArray();

                    // Execute returns the number of deleted rows, which is written into ret from
                    // inside the transaction lambda. If Execute throws, the transaction is rolled
                    // back and ret keeps -1.
                    db.RunInTransaction(() => { ret = db.Execute(sqlStr, args); });
                    return ret;
                }
                catch (Exception ex)
                {
                    var errMsg = "method:DeleteByColumnValues, details:columnName:" + columnName +
                                   ", primaryKeys:" + string.Join(",", columnValueList ?? new List<string>()) + ", ex:" + ex.Message;
                    Logger.Logger_Error(new Exception(errMsg, ex));
                    if (rethrowException) throw;
                    return ret;
                }
            }
        }

        /// <summary>
        ///     根据所指定的列名、列值删除对应的多条数据
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <param name="columnValue">列值</param>
        /// <returns>删除的条数，失败时返回-1</returns>
        public int DeleteByColumn(string columnName, object columnValue, bool rethrowException = false)
        {
            lock (DaoHelper.LockObj)
            {
                var ret = -1;
                try
                {
                    // A null value returns -1, so this method cannot delete rows where the column
                    // is NULL.
                    if (string.IsNullOrEmpty(columnName) || columnValue == null)
                    {
                        return ret;
                    }
                    var sqlStr = "delete from " + db.GetMapping(typeof(T)).TableName + " where " + columnName + "=?";

                    db.RunInTransaction(() => { ret = db.Execute(sqlStr, columnValue); });
                    return ret;
                }
                catch (Exception ex)
                {
                    var errMsg = "method:DeleteAll, details:columnName:" + columnName +  ", ex:" + ex.Message;
                    Logger.Logger_Error(new Exception(errMsg, ex));
                    if (rethrowException) throw;
                    return ret;
                }
            }
        }

        /// <summary>
        ///     向数据库表插入数据
        /// </summary>
        /// <param name="objects">要往数据表插入的对象</param>
        /// <param name="rethrowException">发生异常时是否继续抛异常</param>
        /// <returns>插入成功的条数</returns>
        public int InsertAll(List<T> objects, bool rethrowException = false)
        {
            lock (DaoHelper.LockObj)
            {
                var ret = -1;
                try
                {
                    // An empty or null list counts as success and returns 0 without touching the
                    // database.
                    if (objects == null || objects?.Count == 0) return 0; //如果没有需要插入的数据则返回正常，避免报错
                    // "OR REPLACE" turns each insert into INSERT OR REPLACE, so a row whose key
                    // already exists is overwritten. The true argument makes sqlite-net wrap the
                    // whole batch in one transaction, so either every row is written or none is.
                    ret = db.InsertAll(objects, "OR REPLACE", true);
                    return ret;
                }
                catch (Exception ex)
                {
                    var errMsg = "method:InsertAll, details: ex:" + ex.Message + " Insert all data failed";
                    Logger.Logger_Error(new Exception(errMsg, ex));
                    if (rethrowException) throw;
                    return ret;
                }   
            }
        }
        
        /// <summary>
        ///     向数据库表插入或替换
        /// </summary>
        /// <param name="obj">要往数据表插入的对象</param>
        /// <param name="rethrowException">发生异常时是否继续抛异常</param>
        /// <returns>插入或替换成功的条数</returns>
        public int InsertOrReplace(T obj, bool rethrowException = false)
        {
            lock (DaoHelper.LockObj)
            {
                var ret = -1;
                try
                {
                    // ret gets the count that InsertOrReplace reports for this one object. It
                    // stays -1 if the transaction throws.
                    db.RunInTransaction(
                        () => { ret = db.InsertOrReplace(obj); }
                    );
                    return ret;
                }
                catch (Exception ex)
                {
                    var errMsg = "method:InsertOrReplace, details: ex:" + ex.Message;
                    Logger.Logger_Error(new Exception(errMsg, ex));
                    if (rethrowException) throw;
                    return ret;
                }   
            }
        }

        /// <summary>
        ///     对数据库表的数据进行修改
        /// </summary>
        /// <param name="obj">要往数据表修改的对象</param>
        /// <param name="rethrowException">发生异常时是否继续抛异常</param>
        /// <returns>修改成功的条数</returns>
        public int Update(T obj, bool rethrowException = false)
        {
            lock (DaoHelper.LockObj)
            {
                var ret = -1;
                try
                {
                    // Update matches the row by T's primary key, so ret is 0 when no such row
                    // exists. It stays -1 only when an exception occurs.
                    db.RunInTransaction(
                        () => { ret = db.Update(obj); }
                    );
                    return ret;
                }
                catch (Exception ex)
                {
                    var errMsg = "method:Update, details: ex:" + ex.Message;
                    Logger.Logger_Error(new Exception(errMsg, ex));
                    if (rethrowException) throw;
                    return ret;
                }
            }
        }

        /// <summary>
        ///     对数据库表的数据进行批量修改
        /// </summary>
        /// <param name="objects">要往数据表修改的对象</param>
        /// <param name="rethrowException">发生异常时是否继续抛异常</param>
        /// <returns>修改成功的条数</returns>
        public int UpdateAll(List<T> objects, bool rethrowException = false)
        {
            lock (DaoHelper.LockObj)
            {
                var ret = -1;
                try
                {
                    // The true argument runs all updates in one transaction. A null list fails
                    // inside sqlite-net and returns -1 unless rethrown.
                    ret = db.UpdateAll(objects, true);
                    return ret;
                }
                catch (Exception ex)
                {
                    var errMsg = "method:UpdateAll, details: ex:" + ex.Message;
                    Logger.Logger_Error(new Exception(errMsg, ex));
                    if (rethrowException) throw;
                    return ret;
                }
            }
        }

        /// <summary>
        ///     先根据指定的ID进行删除，然后添加新的值
        /// </summary>
        /// <param name="primaryKey">需要先删除的ID</param>
        /// <param name="objects">增加的对象</param>
        /// <param name="rethrowException">发生异常时是否继续抛异常</param>
        public void FirstDeleteThenInsert(string primaryKey, T objects, bool rethrowException = true)
        {
            lock (DaoHelper.LockObj)
            {
                try
                {
                    // Delete<T> removes the row whose primary key equals primaryKey, and then a
                    // plain Insert adds objects. Both steps share one transaction, so a failing
                    // insert also undoes the delete. rethrowException defaults to true here,
                    // unlike most other writers.
                    db.RunInTransaction(() =>
                    {
                        //删除
                        db.Delete<T>(primaryKey);
                        //插入
                        db.Insert(objects);
                    });
                }
                catch (Exception ex)
                {
                    var errMsg = "method:FirstDeleteThenInsertForPrimaryKey, details:primaryKey:" + primaryKey + ", ex:" + ex.Message;
                    Logger.Logger_Error(new Exception(errMsg, ex));
                    if (rethrowException) throw;
                }
            }
        }

 
        /// <summary>
        ///     先根据所指定条件删除记录，然后插入新的记录
        /// </summary>
        /// <param name="columnName"> 如果不为空对该列进行比较判断,如果为空则令该条件为真</param>
        /// <param name="columnValue">如果不为空对该列进行比较判断,如果为空则令该条件为真</param>
        /// <param name="objects">需要插入的数据,如果为空则不进行插入操作</param>
        /// <param name="rethrowException">发生异常时是否继续抛异常</param>
        public void FirstDeleteThenInsert(string columnName, object columnValue, List<T> objects,
            bool rethrowException = false)
        {
            lock (DaoHelper.LockObj)
            {
                try
                {
                    // A null list returns before the transaction starts. An empty list still runs
                    // the delete part.
                    if (objects == null) return; //如果没有需要插入的数据则返回正常，避免报错
                    // The transaction is opened by hand, not through RunInTransaction, so the
                    // catch below must roll it back. InitDelAndInsertSql relies on this open
                    // transaction and passes false to InsertAll so that no second transaction is
                    // started.
                    db.BeginTransaction();
                    InitDelAndInsertSql(columnName, columnValue, objects);
                    db.Commit();
                }
                catch (Exception ex)
                {
                    db.Rollback();
                    var errMsg = "method:FirstDeleteThenInsertForColumnNameAndColumnValue, details:columnName:" + columnName +
                                   ", ex:" + ex.Message;
                    Logger.Logger_Error(new Exception(errMsg, ex));
                    if (rethrowException) throw;
                }
            }
        }
        private static void InitDelAndInsertSql(string columnName, object columnValue, List<T> objects)
        {
            lock (DaoHelper.LockObj)
            {
                //首先执行删除
                var sqlStr = "delete from " + db.GetMapping(typeof(T)).TableName;
                // The delete runs only when both columnName and columnValue are given. If either
                // is missing, nothing is deleted and the rows are only inserted or replaced.
                if (!string.IsNullOrEmpty(columnName) && columnValue != null)
                {
                    sqlStr = sqlStr + " where " + columnName + " = ?";
                    db.Execute(sqlStr, columnValue);
                }
                // INSERT OR REPLACE overwrites rows whose keys clash, which covers rows that were
                // not removed by the delete above.
                if( objects != null) db.InsertAll(objects, "OR REPLACE", false);
            }
        }

        /// <summary>
        /// 先执行删除后插入
        /// </summary>
        /// <param name="obj">需要删除后重新插入的数据</param>
        /// <param name="rethrowException">发生异常时是否继续抛异常</param>
        public void FirstDeleteThenInsert(T obj, bool rethrowException = false)
        {
            lock (DaoHelper.LockObj)
            {
                try
                {
                    // Delete(obj) removes the row matching obj's primary key, and InsertOrReplace
                    // writes obj back. Both steps share one transaction, so the row is never left
                    // missing.
                    db.RunInTransaction(() =>
                    {
                        //删除
                        db.Delete(obj);
                        //插入
                        db.InsertOrReplace(obj);
                    });
                }
                catch (Exception ex)
                {
                    var errMsg = "method:FirstDeleteThenInsert, details:" + obj.ToString() + ", ex:" + ex.Message;
                    Logger.Logger_Error(new Exception(errMsg, ex));
                    if (rethrowException) throw;
                }
            }
        }

        /// <summary>
        ///     根据所指定的Key及指定的列名、列值更新数据
        /// </summary>
        /// <param name="columnName">需要更新的列名</param>
        /// <param name="columnValue">需要更新的列值</param>
        /// <param name="primaryColumn">参考KEY列</param>
        /// <param name="columnValueList">参考的列值列表</param>
        /// <param name="sqlCondition">额外的SQL条件</param>
        /// <param name="rethrowException">发生异常时是否继续抛异常</param> 
        /// <returns>修改成功的条数</returns>
        public int UpdateAllByColumnValue(string columnName, object columnValue, string primaryColumn, List<string> columnValueList,string sqlCondition = "1=1", bool rethrowException = false)
        {
            lock (DaoHelper.LockObj)
            {
                var ret = -1;
                try
                {
                    // Any missing argument returns -1 before SQL is built. An empty key list is
                    // allowed and becomes "in ('')".
                    if (string.IsNullOrEmpty(columnName) || columnValue == null || string.IsNullOrEmpty(primaryColumn) || columnValueList == null)
                    {
                        return ret;
                    }
                    // The new value is bound ahead of the key list; the text "null", which callers
                    // pass to clear a cell, is bound as SQL NULL. sqlCondition is appended as raw
                    // SQL, and its default "1=1" adds no filter.
                    var sqlStr = string.Format("update {0} set {1}=?", db.GetMapping(typeof(T)).TableName, columnName) + " where " + primaryColumn + " in (" + GetInPlaceholders(columnValueList) + ") and " + sqlCondition;
                    // For example, columnValue "A" with keys ["1","2"] gives the SQL "update Table
                    // set Col=? where ID in (?,?) and 1=1" with the arguments ["A","1","2"].
                    var args = new[] { "null".Equals(columnValue) ? null : columnValue }.Concat(columnValueList).ToArray();
                    db.RunInTransaction(
                        () => { ret = db.Execute(sqlStr, args); }
                    );
                    return ret;
                }
                catch (Exception ex)
                {
                    var errMsg = "method:UpdateAllByColumnValue, details:columnName:" + columnName +
                                   ", primaryColumn:"+ primaryColumn +", primaryKeys:" + string.Join(",", columnValueList ?? new List<string>()) +
                                   ", ex:" + ex.Message;
                    Logger.Logger_Error(new Exception(errMsg, ex));
                    if (rethrowException) throw;
                    return ret;
                }
            }
        }
        
        /// <summary>
        /// 先执行删除后插入
        /// </summary>
        /// <param name="sqlCondition"> 如果不为空对该列进行比较判断,如果为空则令该条件为真</param>
        /// <param name="objects">需要插入的数据,如果为空则不进行插入操作</param>
        /// <param name="rethrowException">发生异常时是否继续抛异常</param>
        protected void FirstDeleteBySqlThenInsert(string sqlCondition, List<T> objects, bool rethrowException = false)  
        {
            lock (DaoHelper.LockObj)
            {
                try
                {
                    // A null list returns without deleting anything, so a delete alone cannot be
                    // run through this method.
                    if (objects == null) return; //如果没有需要插入的数据则返回正常，避免报错
                    // The delete and the insert share one transaction, so a failing insert also
                    // undoes the delete.
                    db.RunInTransaction(() =>
                    {
                        InitDelAndInsertSql(sqlCondition, objects);
                    });
                }
                catch (Exception ex)
                {
                    var errMsg = "method:FirstDeleteBySqlThenInsert, details:sqlCondition:" + sqlCondition + ", ex:" + ex.Message;
                    Logger.Logger_Error(new Exception(errMsg, ex));
                    if (rethrowException) throw;
                }
            }
        }
        private static void  InitDelAndInsertSql(string sqlCondition, List<T> objects)
        {
            lock (DaoHelper.LockObj)
            {
                //先执行删除
                var sqlStr = "delete from " + db.GetMapping(typeof(T)).TableName;
                // With a null or empty condition no delete runs at all, and the rows are only
                // inserted or replaced.
                if (!string.IsNullOrEmpty(sqlCondition))
                {
                    sqlStr = sqlStr + " where " + sqlCondition;
                    db.Execute(sqlStr);
                }

                // false because the caller's RunInTransaction already covers this insert.
                if (objects != null) db.InsertAll(objects, "OR REPLACE", false);
            }
        }
        /// <summary>
        ///     批量向数据库表中插入对象集合
        ///     如果不存在则插入，存在则替换
        /// </summary>
        /// <param name="obj">要往数据表插入的对象</param>
        /// <param name="rethrowException">发生异常时是否继续抛异常</param>
        public void InsertOrReplace(List<T> obj, bool rethrowException = true)
        {
            lock (DaoHelper.LockObj)
            {
                try
                {
                    // All rows are written inside one transaction, so one failure undoes the rows
                    // written before it. A null list throws inside the loop and, with the default
                    // rethrowException of true, the caller receives that exception.
                    db.RunInTransaction(() =>
                    {
                        foreach (var t in obj)
                        {
                            db.InsertOrReplace(t);
                        }
                    });

                }
                catch (Exception ex)
                {
                    var errMsg = "method:InsertOrReplace, details: ex:" + ex.Message;
                    Logger.Logger_Error(new Exception(errMsg, ex));
                    if (rethrowException) throw;
                }
            }
        }
    }
}
