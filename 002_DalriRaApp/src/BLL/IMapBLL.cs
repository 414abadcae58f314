using DalriRa.App.CommonUtils;
using DalriRa.App.Models;
using Xamarin.Forms.CaltadexMap;
using System.Collections.Generic;

namespace DalriRa.App.BLL
{
    /// <summary>
    /// Map-level operations for coordinates, polylines, pin positions and distance or range checks.
    /// Several members take the live map collections and change them in place.
    /// </summary>
    public interface IMapBLL
    {
        /// <summary>
		/// 获取坐标(优先转换坐标)
		/// </summary>
		/// <param name="pointId"></param>
		/// <returns></returns>
		Coordinate GetTransCoordinate(string pointId);

        /// <summary>
        /// 更新Polyline
        /// </summary>
        /// <param name="readyUpdateLine"></param>
        void UpdatePolylines(List<Polyline> readyUpdateLine);

        /// <summary>
        /// 删除路径数据与line
        /// </summary>
        /// <param name="CurPoint"></param>
        /// <param name="Polylines"></param>
        /// <returns></returns>
        List<Polyline> DeleteSegmentFromDbAndGetPolylines(PointInfo CurPoint, IList<Polyline> Polylines);

        /// <summary>
        /// 根据范围获取提示框
        /// </summary>
        /// <param name="coord"></param>
        /// <param name="rangeLimits"></param>
        /// <returns></returns>
        DisplayAlertOptionModel IsMoreThanLimitDistanceOrRange(Coordinate coord, List<Coordinate[]> rangeLimits);

        /// <summary>
        /// 是否大于距离限制
        /// </summary>
        /// <param name="coord"></param>
        /// <param name="locateCood"></param>
        /// <param name="distanceLimit"></param>
        /// <returns></returns>
        DisplayAlertOptionModel IsMoreThanLimitDistanceOrRange(Coordinate coord, Coordinate locateCood, double distanceLimit);

        /// <summary>
        /// 是否大于距离限制
        /// </summary>
        /// <param name="coord"></param>
        /// <param name="rangeLimits"></param>
        /// <param name="locateCood"></param>
        /// <param name="distanceLimit"></param>
        /// <returns></returns>
        DisplayAlertOptionModel IsMoreThanLimitDistanceOrRange(Coordinate coord, List<Coordinate[]> rangeLimits, Coordinate locateCood, double distanceLimit);

        /// <summary>
        /// 删除转角杆塔连接线
        /// </summary>
        /// <param name="cornerIds">转角杆塔Id</param>
        /// <param name="polylines">移除的线被从整体线集里面去除</param>
        /// <returns></returns>
        List<Polyline> DelCornerLineListAndGetPolylines(List<string> cornerIds, IList<Polyline> polylines);

        /// <summary>
        /// 更新点的Code Text
        /// </summary>
        /// <param name="point">被更新的点</param>
        /// <param name="pileCodeList">杆塔集</param>
        /// <returns></returns>
        void UpdatePointCodeText(PinInfo point, IList<Text> pileCodeList);

        /// <summary>
        /// 更新元件位置
        /// </summary>
        /// <param name="point">位置更新的点</param>
        /// <param name="pins">元件集</param>
        void UpdateTransformPosition(PinInfo point, IList<Pin> pins);

        /// <summary>
        /// 多选满足条件更新坐标
        /// </summary>
        /// <param name="selectedIds">map控件选中的id</param>
        /// <param name="mapPins">控件的集合</param>
        void UpdateUnionTransformerPosition(List<string> selectedIds, IList<Pin> mapPins);

        /// <summary>
        /// 更新弓子顶洞线的坐标
        /// </summary>
        /// <param name="pointId">杆塔Id</param>
        /// <param name="newCoordinate">修改后的坐标</param>
        /// <param name="mapLines">所有的弓子顶/洞线</param>
        void UpdateUnionLineCoordinate(string pointId, Coordinate newCoordinate, IList<Polyline> mapLines);

        /// <summary>
        /// 初始化对地距离|横向距离|纵向距离
        /// </summary>
        /// <param name="coodList"></param>
        /// <param name="coodType"></param>
        /// <returns></returns>
        List<Coordinate[]> InitRangeList(List<List<Coordinate>> coodList, string coodType);

        /// <summary>
        /// 根据父类ids获取父类
        /// </summary>
        /// <param name="parentIds"></param>
        /// <returns></returns>
        List<Pin> GetRelationCornerPinsList(List<string> parentIds, IList<Pin> pins);
    }
}
