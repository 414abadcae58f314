/*
 * One static, read-only object to lock on around data changes.
 */
using System;

namespace DalriRa.App.DAL
{
    public class DaoHelper
    {
        //数据修改锁对象
        public static readonly Object LockObj = new Object();
    }
}
