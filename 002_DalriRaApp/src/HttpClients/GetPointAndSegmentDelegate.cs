/*
 * Callback that delivers point, point cell-model, segment and segment cell-model lists, an
 * attachment map from string keys to string lists, and an Exception, all in one call.
 */
using DalriRa.App.Models;
using System;
using System.Collections.Generic;

namespace DalriRa.App.HttpClients
{
    public delegate void GetPointAndSegmentDelegate(List<PointInfo> pointInfo_list,
                                                      List<CellModelInfoForPoint> cellModelInfoForPoint_list_all,
                                                      List<Segment> segment_list,
                                                      List<CellModelInfoForSegment> cellModelInfoForSegment_list,
                                                      Dictionary<string, List<string>> attachMap, Exception e);
}
