/*
 * A business-layer facade over AidedNavigationDao for navigation points, reached through one
 * shared static instance.
 */
using DalriRa.App.DAL;
using DalriRa.App.Models;
using System.Collections.Generic;

namespace DalriRa.App.BLL
{
    public class AidedNavigationBLL : IAidedNavigationBLL
    {
        private static AidedNavigationBLL Instance = new AidedNavigationBLL();
        public static AidedNavigationBLL GetInstance()
        {
            if (Instance == null)
                return new AidedNavigationBLL();
            else
                return Instance;
        }

        public List<NavigationPointInfo> GetAidedNavigationInfoListByRelationId(string relationId)
        {
            // Reads the stored navigation points whose relation id matches, so one related
            // record's points come back as a list.
            return AidedNavigationDao.Instance().GetNavigationPointListByRelationId(relationId);
        }

        public void InsertAndUpdateNavigationPoints(List<NavigationPointInfo> navigationPointInfos)
        {
            // Hands the whole list to the DAO in a single InsertAll call.
            AidedNavigationDao.Instance().InsertAll(navigationPointInfos,false);
        }

        public void DeleteDatasByMainId(List<string> id)
        {
            // Passes every main id in the list to the DAO at once.
            AidedNavigationDao.Instance().DeleteDatasByMainId(id);
        }
    }
}
