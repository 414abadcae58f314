/*
 * Declares the aided-navigation contract: it reads navigation points by relation id, deletes data
 * by a list of main ids, and inserts or updates points.
 */
using System.Collections.Generic;
using DalriRa.App.Models;

namespace DalriRa.App.BLL
{
    public interface IAidedNavigationBLL
    {
        List<NavigationPointInfo> GetAidedNavigationInfoListByRelationId(string relationId);


        void DeleteDatasByMainId(List<string> id);


        void InsertAndUpdateNavigationPoints(List<NavigationPointInfo> navigationPointInfos);
    }
}
