/*
 * Map-side logic that keeps drawn pins, polylines and text labels in step with stored survey
 * points and segments. Callers pass in the map's current pins, polylines or texts. The methods
 * either move those objects in place, or delete matching segments through the loop service and
 * return the affected polylines so the caller can redraw them. Transformer pins are placed from
 * their one or two rods, using stored rod data or the rods' current pins, with the same
 * offset-or-midpoint rule. The range checks wrap coordinate utility calls into alert models, and a
 * parameterless model is returned when a check passes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.DAL;
using DalriRa.App.Models;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.BLL
{
    public class MapBLL : IMapBLL
    {
        /// <summary>
        /// Eagerly created shared instance handed out by GetInstance; the service fields below are
        /// likewise taken from their own singletons.
        /// </summary>
        private static MapBLL mapBll = new MapBLL();

        private readonly IPointBLL _pointBll = PointBLL.GetInstance();
        private readonly ILoopBLL _loopBll = LoopBLL.GetInstance();

        public static MapBLL GetInstance()
        {
            return mapBll == null ? new MapBLL() : mapBll;
        }

        /// <summary>
        /// Positions a transformer from its stored rods: with one rod, both axes are shifted by a
        /// fixed 0.00005; with two rods, it takes the midpoint, e.g. latitudes 30.0 and 30.2 give
        /// 30.1. Only the first two entries are used, and a default Coordinate is returned when no
        /// rod is stored.
        /// </summary>
        public Coordinate GetTransCoordinate(string pointId)
        {
            var rod = PointInfoDao.Instance().GetMainAndSubRodInfo(pointId);
            var coord = default(Coordinate);
            if (rod == null || rod.Count == 0)
                return coord;
            if (rod.Count == 1)
            {
                coord = new Coordinate(rod[0].Latitude + 0.00005, rod[0].Longitude + 0.00005);
            }
            else
            {
                var latitude = (rod[0].Latitude + rod[1].Latitude) / 2f;
                var longitude = (rod[0].Longitude + rod[1].Longitude) / 2f;
                coord = new Coordinate(latitude, longitude);
            }
            return coord;
        }

        public void UpdatePolylines(List<Polyline> readyUpdateLine)
        {
            // Each polyline is treated as a two-point segment, with Points[0] as the start and
            // Points[1] as the end. Its length is recomputed and stored as a string on the segment
            // record.
            foreach (var polyline in readyUpdateLine)
            {
                if (polyline.Info == null) continue;
                var lineInfo = polyline.Info;
                var startCord = new Coordinate(polyline.Points[0].Latitude, polyline.Points[0].Longitude);
                var endCord = new Coordinate(polyline.Points[1].Latitude, polyline.Points[1].Longitude);
                var distance = DalriRa.App.CommonUtils.CoordinateUtils.CalCoodinateDistance(startCord, endCord)
                    .ToString();
                // Segments ending at a house point get no distance update here.
                if (lineInfo.EndType != PointTypeConsts.PointTypes["house"])
                {
                    _loopBll.UpdateSegmentDetail(lineInfo, distance);
                }
            }
        }

        /// <summary>
        ///     从数据库删除线段并从绘图删除
        /// </summary>
        /// <param name="CurPoint"></param>
        /// <param name="Polylines"></param>
        /// <returns></returns>
        public List<Polyline> DeleteSegmentFromDbAndGetPolylines(PointInfo CurPoint, IList<Polyline> Polylines)
        {
            var updatePolylines = new List<Polyline>();
            if (Polylines == null) return updatePolylines;
            // A line matches when either end is the current point, but deletion is always keyed on
            // the line's EndId. When that end is a rod, the rod's arrangement info is also
            // refreshed.
            foreach (var p in Polylines)
                if (p.Info?.EndId == CurPoint.Id || p.Info?.StartId == CurPoint.Id)
                {
                    _loopBll.DeleteSegmentByEndId(p.Info.EndId);
                    if (p.Info.EndType == PointTypeConsts.PointTypes["rod"])
                        _pointBll.UpdetaArrangementInfoRod(p.Info.EndId);
                    updatePolylines.Add(p);
                }

            return updatePolylines;
        }

        public DisplayAlertOptionModel IsMoreThanLimitDistanceOrRange(Coordinate coord,
            List<Coordinate[]> rangeLimits)
        {
            // Returns an Alert model when the coordinate falls outside the given range polygons.
            var isOutOfRange = CoordinateUtils.IsOutOfRange(coord, rangeLimits);
            return isOutOfRange
                ? new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Alert, "超出勘察限制范围", "确定")
                : new DisplayAlertOptionModel();
        }

        public DisplayAlertOptionModel IsMoreThanLimitDistanceOrRange(Coordinate coord,
            Coordinate locateCood,
            double distanceLimit)
        {
            // Returns a Tips model when the coordinate is farther than distanceLimit from
            // locateCood.
            var isOutOfDistance = CoordinateUtils.IsOutOfDistance(coord, locateCood, distanceLimit);
            return isOutOfDistance
                ? new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Tips, "请不要超出范围", "确定")
                : new DisplayAlertOptionModel();
        }


        public DisplayAlertOptionModel IsMoreThanLimitDistanceOrRange(Coordinate coord, List<Coordinate[]> rangeLimits,
            Coordinate locateCood, double distanceLimit)
        {
            // Distance is checked first and wins. A point that is both too far and out of range
            // produces only the distance tip, and the range check runs only when the distance
            // result carries no message.
            var result = IsMoreThanLimitDistanceOrRange(coord, locateCood, distanceLimit);
            if (!string.IsNullOrEmpty(result.Message))
                return result;
            result = IsMoreThanLimitDistanceOrRange(coord, rangeLimits);
            return result;
        }

        /// <summary>
        /// Collects corner pins level by level: first the corners whose parent is in parentIds,
        /// then the corners whose parent is one of those, and so on until a level comes back empty.
        /// All levels are returned in a single flat list.
        /// </summary>
        public List<Pin> GetRelationCornerPinsList(List<string> parentIds, IList<Pin> pins)
        {
            var result = new List<Pin>();


            //level1
            var childCorners = pins.Where(o => parentIds.Contains(o.Info?.Parent) && o.Info?.Type == "corner");
            if (childCorners != null && childCorners.Count() > 0)
            {
                result.AddRange(childCorners);
                var parentCornerIds = childCorners.Select(c => c.Info.Id);

                var hasNextCorner = true;
                while (hasNextCorner)
                {
                    var nextLevelCornerList = new List<Pin>();
                    nextLevelCornerList =
                        pins.Where(o => o.Info != null && parentCornerIds.Contains(o.Info.Parent) &&
                                        o.Info.Type == "corner").ToList();
                    if (nextLevelCornerList != null && nextLevelCornerList.Count() > 0)
                    {
                        result.AddRange(nextLevelCornerList);
                        // The next round searches for children of this level only, not of every
                        // corner found so far.
                        parentCornerIds = nextLevelCornerList.Select(c => c.Info.Id);
                    }
                    else
                    {
                        hasNextCorner = false;
                    }
                }
            }

            return result;
        }

        public List<Polyline> DelCornerLineListAndGetPolylines(List<string> cornerIds,
            IList<Polyline> polylines)
        {
            var updatePolylines = new List<Polyline>();
            if (polylines == null || cornerIds.Count <= 0) return updatePolylines;
            // Every line touching a corner is deleted by its EndId. A line touching two listed
            // corners matches once per corner, so it is processed and added once for each.
            foreach (var cornerId in cornerIds)
            foreach (var line in polylines)
                if (line.Info != null)
                {
                    var lineInfo = line.Info;
                    if (lineInfo.EndId == cornerId || lineInfo.StartId == cornerId)
                    {
                        _loopBll.DeleteSegmentByEndId(lineInfo.EndId);
                        updatePolylines.Add(line);
                    }
                }

            return updatePolylines;
        }

        public void UpdatePointCodeText(PinInfo point, IList<Text> pileCodeList)
        {
            // Only rod, electric, cable and crossarm points have a code label; the label is the
            // Text whose Tag equals the point id, and it is moved onto the point.
            if (point.Type == "rod" || point.Type == "electric" || point.Type == "cable" ||
                point.Type == "crossarm")
            {
                var textInfo = pileCodeList?.FirstOrDefault(p => (string) p.Tag == point.Id);
                if (textInfo == null) return;
                textInfo.Coordinate = new Coordinate(point.Latitude, point.Longitude);
            }
        }

        /// <summary>
        /// For each transformer pin on the map, the points of point.RelationId are fetched again,
        /// and the pin whose id matches is repositioned from its stored rods via
        /// GetTransCoordinate.
        /// </summary>
        public void UpdateTransformPosition(PinInfo point, IList<Pin> pins)
        {
            //update transform
            var ats = pins.Where(t => t.Info?.Type == "transformer");
            if (ats != null)
                foreach (var at in ats)
                {
                    var result = _pointBll.GetPointInfoBySurveyId(point.RelationId);
                    foreach (var p in result)
                        if (p.Type == "transformer" && p.Id == at.Info?.Id)
                        {
                            var position = GetTransCoordinate(p.Id);
                            at.Coordinate = position;
                        }
                }
        }

        /// <summary>
        /// Builds one record per transformer pin linking it to its main rod (rod[0]) and, when
        /// exactly two rods are stored, its sub rod.
        /// </summary>
        private List<TransformerInfo> InitTransformerInfo(IList<Pin> pins)
        {
            var result = new List<TransformerInfo>();
            var ats = pins.Where(t => t.Info?.Type == "transformer");
            foreach (var at in ats)
            {
                var pinInfo = at.Info;
                var transInfo = new TransformerInfo();
                transInfo.transformerId = pinInfo.Id;
                var rod = PointInfoDao.Instance().GetMainAndSubRodInfo(pinInfo.Id);
                // Transformer pins with no stored rod are skipped; rod[0] is the main rod.
                if (rod == null || rod.Count == 0) continue;
                transInfo.mainRodId = rod[0].Id;
                if (rod.Count == 2) transInfo.subRodId = rod[1].Id;

                result.Add(transInfo);
            }

            return result;
        }

        /// <summary>
        ///     联动修改变压器位置信息
        /// </summary>
        /// <param name="selectedIds"></param>
        /// <param name="mapPins"></param>
        public void UpdateUnionTransformerPosition(List<string> selectedIds, IList<Pin> mapPins)
        {
            // Unlike UpdateTransformPosition, this uses the rods' current pin coordinates, so a
            // transformer follows rods that were just moved on the map before anything is saved.
            var transInfos = InitTransformerInfo(mapPins);

            // A transformer is updated when either of its rods is among the selected ids.
            var infos = transInfos.Where(x => selectedIds.Contains(x.mainRodId) || selectedIds.Contains(x.subRodId));
            foreach (var info in infos)
            {
                var pinInfo = mapPins.FirstOrDefault(x => x.Info?.Id == info.transformerId);
                var mainPinInfo = mapPins.FirstOrDefault(x => x.Info?.Id == info.mainRodId);

                // Same rule as GetTransCoordinate: a fixed offset from a lone main rod, or the
                // midpoint of the main and sub rods.
                if (string.IsNullOrEmpty(info.subRodId))
                {
                    pinInfo.Coordinate = new Coordinate(mainPinInfo.Coordinate.Latitude + 0.00005,
                        mainPinInfo.Coordinate.Longitude + 0.00005);
                }
                else
                {
                    var subPinInfo = mapPins.FirstOrDefault(x => x.Info?.Id == info.subRodId);
                    var latitude = (mainPinInfo.Coordinate.Latitude + subPinInfo.Coordinate.Latitude) / 2f;
                    var longitude = (mainPinInfo.Coordinate.Longitude + subPinInfo.Coordinate.Longitude) / 2f;
                    pinInfo.Coordinate = new Coordinate(latitude, longitude);
                }
            }
        }


        /// <summary>
        /// Moves the matching endpoint of every line attached to pointId: Points[0] when the point
        /// is the line's start, otherwise Points[1].
        /// </summary>
        public void UpdateUnionLineCoordinate(string pointId, Coordinate newCoordinate, IList<Polyline> mapLines)
        {
            var lines = mapLines.Where(x => x.Info != null && (x.Info.EndId == pointId || x.Info.StartId == pointId));
            foreach (var l in lines)
            {
                var info = l.Info;
                if (info.StartId == pointId)
                    l.Points[0] = newCoordinate;
                else
                    l.Points[1] = newCoordinate;
            }
        }

        /// <summary>
        /// Turns each range polygon into an array. When coodType is "1", each polygon's coordinates
        /// are first converted with BatchBd09ConvertToGcj02; any other value keeps them as they
        /// are. A null or empty input gives an empty list.
        /// </summary>
        public List<Coordinate[]> InitRangeList(List<List<Coordinate>> coodList, string coodType)
        {
            if (coodList == null || coodList.Count <= 0) return new List<Coordinate[]>();
            // 0: gcj02  1:bd09
            return coodType != 1.ToString()
                ? coodList.Select(x => x.ToArray()).ToList()
                : coodList.Select(x => CoordinateUtils.BatchBd09ConvertToGcj02(x).ToArray()).ToList();
        }
    }
}
