/*
 * Reads one zone record by primary key, and its base cell-model rows by main id, through the DAO
 * layer. Reads go through a single private-constructor instance.
 */
using System.Collections.Generic;
using DalriRa.App.DAL;
using DalriRa.App.Models;

namespace DalriRa.App.BLL
{
    public class ZoneBLL : IZoneBLL
    {
        /// <summary>
        /// Created once at type load. The private constructor keeps other code from making
        /// instances.
        /// </summary>
        private static ZoneBLL _bll = new ZoneBLL();
 
        private ZoneBLL() { }
        public static ZoneBLL GetInstance()
        {
            if (_bll == null)
                return new ZoneBLL();
            else
                return _bll;
        }
        /// <summary>
        /// 根据主键id获取台区详细信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ZoneInfo GetZoneInfoById(string id)
        {
            // Returns the row only when exactly one record has this id. Zero or several give null.
            List<ZoneInfo> result = ZoneInfoDao.Instance().GetByColumnValue("Id", id);
            if (result != null && result.Count == 1)
                return result[0];
            return null;
        }
        /// <summary>
        /// 获取base模型数据
        /// </summary>
        /// <param name="maindId"></param>
        /// <returns></returns>
        public List<CellModelInfoForZone> GetCellModelInfoForZones(string maindId)
        {
            // Returns every cell-model row whose MainId matches, or whatever the DAO gives when
            // none do.
            return CellModelInfoForZoneDao.Instance().GetByColumnValue("MainId", maindId);
        }
    }
}
