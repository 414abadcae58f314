/*
 * Reads one survey record by primary key, and base cell-model rows by main id, through the DAO
 * layer. Reads go through a single private-constructor instance.
 */
using System.Collections.Generic;
using DalriRa.App.DAL;
using DalriRa.App.Models;
using DalriRa.App.Utils;

namespace DalriRa.App.BLL
{
    public class SurveyBLL : ISurveyBLL
    {
        /// <summary>
        /// Created once at type load. The private constructor keeps other code from making
        /// instances.
        /// </summary>
        private static SurveyBLL _bll = new SurveyBLL();
 
        private SurveyBLL() { }
        public static SurveyBLL GetInstance()
        {
            if (_bll == null)
                return new SurveyBLL();
            else
                return _bll;
        }
        /// <summary>
        /// 根据主键id获取台区详细信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public SurveyInfo GetSurveyInfoById(string id)
        {
            // A match is returned only when exactly one row has the id. No rows or duplicates both
            // give null.
            List<SurveyInfo> result = SurveyInfoDao.Instance().GetByColumnValue("Id", id);
            if (result != null && result.Count == 1)
                return result[0];
            return null;
        }
        /// <summary>
        /// 获取base模型数据
        /// </summary>
        /// <param name="mainId"></param>
        /// <returns></returns>
        public List<CellModelInfoForZone> GetCellModelInfoForSurveys(string mainId)
        {
            // These rows come from the zone cell-model DAO, filtered by main id.
            return CellModelInfoForZoneDao.Instance().GetByColumnValue("MainId", mainId);
        }


    }
}
