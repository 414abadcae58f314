/*
 * Manages map markers for a project. It reads the stored markers, turns an API JSON response into
 * MarkerInfo objects, and replaces all of a project's stored markers with a new list. A typical
 * refresh parses the response with InitMarkerInfoList and then passes the result to
 * FirstDeleteByProjectIdAndInsertMarkerList.
 */
using System.Collections.Generic;
using System.Globalization;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.DAL;
using DalriRa.App.Models;
using Newtonsoft.Json.Linq;

namespace DalriRa.App.BLL
{
    public class MarkerBLL : IMarkerBLL
    {
        /// <summary>
        /// Shared instance, created when the class is initialized. The private constructor keeps
        /// other code from creating more instances.
        /// </summary>
        private static MarkerBLL Instance = new MarkerBLL();

        private MarkerBLL() { }


        /// <summary>
        /// 单例
        /// </summary>
        /// <returns></returns>
        public static MarkerBLL GetInstance()
        {
            return Instance == null ? new MarkerBLL() : Instance;
        }

        /// <summary>
        /// 获取sqlite中Marker数据
        /// </summary>
        /// <param name="projectId"></param>
        /// <returns></returns>
        public List<MarkerInfo> GetMarkerInfoListByProjectId(string projectId)
        {
            return MarkerDao.Instance().GetEntityByProjectId(projectId);
        }

        /// <summary>
        /// 对接口返回的数据反序列化
        /// </summary>
        /// <param name="markerData">JTokenMarker列表数据</param>
        /// <returns></returns>
        public List<MarkerInfo> InitMarkerInfoList(JToken markerData)
        {
            List<MarkerInfo> list = new List<MarkerInfo>();
            // Expects a "markerInfos" array in the token. Each element must contain every field
            // read below, or ToString or Parse throws.
            foreach (var item in markerData["markerInfos"])
            {
                MarkerInfo markerInfo = new MarkerInfo();
                // The id, name, remarks and the two time fields are copied as raw strings, without
                // any parsing.
                markerInfo.Id = item["ID"].ToString();
                markerInfo.ProjectId = item["PROJECT_ID"].ToString();
                // The coordinates are parsed with the invariant culture, so "116.4" is read the
                // same whatever the device culture.
                markerInfo.Longitude = double.Parse((string)item["LONGITUDE_BD09"], CultureInfo.InvariantCulture);
                markerInfo.Latitude = double.Parse((string)item["LATITUDE_BD09"], CultureInfo.InvariantCulture);
                markerInfo.MarkerName = item["NAME"].ToString();
                markerInfo.MarkerRemark = item["REMARKS"].ToString();
                markerInfo.GetTime = item["CREATE_TIME"].ToString();
                markerInfo.SynchronTime = item["UPDATE_TIME"].ToString();
                list.Add(markerInfo);
            }
            return list;
        }
    


        /// <summary>
        /// 先删除在保存新数据
        /// </summary>
        /// <param name="projctId"></param>
        /// <param name="markerInfos"></param>
        public void FirstDeleteByProjectIdAndInsertMarkerList(string projctId, List<MarkerInfo> markerInfos)
        {
            // Deleting the project's rows before inserting means the stored markers become exactly
            // the given list. An empty list therefore leaves the project with no markers.
            MarkerDao.Instance().DeleteByColumn("ProjectId", projctId, false);
            MarkerDao.Instance().InsertAll(markerInfos,false);
        }
    }
}
