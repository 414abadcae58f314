/*
 * Declares marker operations keyed by project id, including building a MarkerInfo list from a
 * Newtonsoft JToken.
 */
using DalriRa.App.Models;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace DalriRa.App.BLL
{
    public interface IMarkerBLL
    {
        List<MarkerInfo> GetMarkerInfoListByProjectId(string projectId);
        List<MarkerInfo> InitMarkerInfoList(JToken markerData);
        void FirstDeleteByProjectIdAndInsertMarkerList(string projctId, List<MarkerInfo> markerInfos);
    }
}
