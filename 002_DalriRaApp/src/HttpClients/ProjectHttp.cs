/*
 * Fetches project data from the server through the shared BaseHttp request path. Each method posts
 * its model, reads the inherited ex and result fields after the await, and parses the reply with
 * CheckResponseData. Status 10200 counts as success, 10503 becomes a fixed maintenance message,
 * and any other status becomes the server's message. Because the methods are async void, callers
 * learn the outcome only through the delegate they pass. GetPointAndSegment also flattens survey
 * data into point, segment and cell lists, and fills point distances from loop segments.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using DalriRa.App.Constant;
using DalriRa.App.CommonUtils;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using Newtonsoft.Json.Linq;

namespace DalriRa.App.HttpClients
{
    public class ProjectHttp : BaseHttp
    {
        private ProjectHttp() { }

        /// <summary>
        /// Created once when the type loads; every caller gets this one instance, so all requests
        /// made through it share the inherited ex and result fields.
        /// </summary>
        private static ProjectHttp instance = new ProjectHttp();

        public static ProjectHttp GetInStance()
        {
            return instance;
        }

        /// <summary>
        /// 目录列表
        /// </summary>
        /// <param name="model"></param>
        /// <param name="projectRequestDelegate"></param>
        public async void GetProject(ProjectRequestModel model, GetZoneInfoListDelegate projectRequestDelegate)
        {
            // A null model returns without calling the delegate, so the caller receives no
            // callback at all.
            if (null == model) return;
            string requestUri = HttpConstant.ALL_LIST;
            await SendRequestAndGetResponse(requestUri, model, false, false);
            JObject array = null;
            if (ex == null)
            {
                string anayzeMsg = string.Empty;
                // When CheckResponseData returns null, its out message becomes the error handed to
                // the delegate.
                array = CheckResponseData(result, out anayzeMsg,null);
                if (array == null)
                {
                    ex = new Exception(anayzeMsg);
                }
                else
                {
                    // Status 10200 needs no further work here: the parsed object itself is what
                    // the delegate receives.
                    if (array["status"].ToString() == "10200")
                    {//一般模式
                    }
                    else if (array["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(array["message"].ToString());
                    }
                }
            }
            // Called on every path once a request was made. array is null when CheckResponseData
            // failed, but it is still passed, together with ex, for statuses other than 10200.
            projectRequestDelegate(array, ex);
        }

        /// <summary>
        /// 获取点线对象
        /// </summary>
        /// <param name="model"></param>
        /// <param name="pointAndSegmentRequestDelegate"></param>
        public async void GetPointAndSegment(ProjectRequestModel model, GetPointAndSegmentDelegate pointAndSegmentRequestDelegate)
        {
            // All result collections start empty, so on any failure the delegate still receives
            // empty, non-null collections together with ex.
            List<CellModelInfoForSegment> cellModelInfoForSegment_list = new List<CellModelInfoForSegment>();
            List<CellModelInfoForSegment> cellModelInfoForSegment_list_all = new List<CellModelInfoForSegment>();
            // Collects the cells of every segment whose type is loop. It is not reset per survey,
            // so lookups for a later survey can also match loop cells gathered from earlier
            // surveys.
            List<CellModelInfoForSegment> cellModelForLoop_list = new List<CellModelInfoForSegment>();
            List<CellModelInfoForPoint> cellModelInfoForPoint_list = new List<CellModelInfoForPoint>();
            List<CellModelInfoForPoint> cellModelInfoForPoint_list_all = new List<CellModelInfoForPoint>();
            Dictionary<string, List<string>> attachMap = new Dictionary<string, List<string>>();
            List<PointInfo> pointInfo_list = new List<PointInfo>();
            List<Segment> segment_list = new List<Segment>();
            if (null == model) return;
            string requestUri = HttpConstant.SURVEY_DATA;

            await SendRequestAndGetResponse(requestUri, model, false, false);
            if (ex == null)
            {
                string anayzeMsg = string.Empty;

                JObject array = CheckResponseData(result, out anayzeMsg,null);
                if (array == null)
                {
                    ex = new Exception(anayzeMsg);
                }
                else
                {
                    if (array["status"].ToString() == "10200")
                    {//一般模式
                        foreach (var item in array["data"])
                        {
                            string surveyId = item["surveyid"].ToObject<string>();
                            foreach (JToken item1 in item["segments"])
                            {
                                Segment segment = new Segment();
                                segment.SurveyId = surveyId;
                                segment.Id = item1["segmentid"]?.ToString();
                                segment.Type = item1["type"]?.ToString();
                                // Convert.ToInt32 of a null string gives 0, so a missing
                                // reformFlag or code becomes 0 rather than failing.
                                segment.ReformFlag = Convert.ToInt32(item1["reformFlag"]?.ToString());
                                segment_list.Add(segment);
                                cellModelInfoForSegment_list = item1["object"].ToObject<List<CellModelInfoForSegment>>();
                                foreach (CellModelInfoForSegment cellModelInfoForSegment in cellModelInfoForSegment_list)
                                {
                                    // Each cell is tagged through MainId with the id of the
                                    // segment that owns it, which the distance lookup below uses
                                    // to join cells back to their segment.
                                    cellModelInfoForSegment.MainId = segment.Id;
                                    cellModelInfoForSegment_list_all.Add(cellModelInfoForSegment);
                                    if (segment.Type == "loop")
                                    {//循环线距离
                                        cellModelForLoop_list.Add(cellModelInfoForSegment);
                                    }
                                }
                            }

                            // Rebuilt for each survey from the loop cells gathered so far, by
                            // calling DynamicModelUtils with LINE_LENGTH and the Key property. The
                            // DISTANCE lookup below reads a segment's length from this list.
                            List<CellModelInfoForSegment> cellModeForDistanceList = DynamicModelUtils.GetDynamicModelListByProperty<CellModelInfoForSegment>
                                (cellModelForLoop_list, "LINE_LENGTH", "Key");
                            foreach (JToken item2 in item["points"])
                            {
                                PointInfo pointInfo = new PointInfo();
                                pointInfo.SurveyId = surveyId;
                                // InvariantCulture makes the dot the decimal separator whatever
                                // the device locale, so "30.5" parses as 30.5 everywhere; a
                                // missing coordinate becomes 0.
                                pointInfo.Latitude = Convert.ToDouble((string)item2["latitude"], CultureInfo.InvariantCulture);
                                pointInfo.Longitude = Convert.ToDouble((string)item2["longitude"], CultureInfo.InvariantCulture);
                                pointInfo.Type = item2["type"]?.ToString();
                                pointInfo.Id = item2["pointid"]?.ToString();
                                pointInfo.Code = Convert.ToInt32(item2["code"]?.ToString());
                                pointInfo.Parent = item2["parent"]?.ToString();
                                pointInfo.ReformFlag = Convert.ToInt32(item2["reformFlag"]?.ToString());
                                pointInfo_list.Add(pointInfo);
                                cellModelInfoForPoint_list = item2["object"].ToObject<List<CellModelInfoForPoint>>();
                                foreach (CellModelInfoForPoint cellModelForPoint in cellModelInfoForPoint_list)
                                {
                                    cellModelForPoint.MainId = pointInfo.Id;
                                    // A DISTANCE cell ignores the server's value and takes the
                                    // line length of the loop segment that ends at this point.
                                    // Example: loop segment s1 has cells END_ID = p7 and
                                    // LINE_LENGTH = 12.5, so point p7's DISTANCE becomes 12.5. A
                                    // point where no loop ends keeps an empty string, and if the
                                    // length lookup returns null the value is null.
                                    if (cellModelForPoint.Key == "DISTANCE")
                                    {//距离点对象
                                        cellModelForPoint.FormValue = String.Empty;
                                        CellModelInfoForSegment segmentCellMode = cellModelForLoop_list.Find(x => x.Key == "END_ID" && x.FormValue == pointInfo.Id);
                                        if (segmentCellMode != null)
                                        {
                                            string segmentId = segmentCellMode.MainId;
                                            CellModelInfoForSegment cellModeForDistance = DynamicModelUtils.GetDynamicModelByProperty<CellModelInfoForSegment>
                                                (cellModeForDistanceList, segmentId, "MainId");
                                            cellModelForPoint.FormValue = cellModeForDistance?.FormValue;
                                        }
                                    }
                                    cellModelInfoForPoint_list_all.Add(cellModelForPoint);
                                }
                            }
                            // attachMap is optional per survey, and its entries are merged into
                            // one map. Since Dictionary.Add throws on a repeated key, keys must be
                            // unique across all surveys in the reply.
                            Dictionary<string, List<string>> tmpAttachMap = item["attachMap"]?.ToObject<Dictionary<string, List<string>>>();
                            if (tmpAttachMap != null)
                            {
                                foreach (KeyValuePair<string, List<string>> attachMapSingle in tmpAttachMap)
                                {
                                    attachMap.Add(attachMapSingle.Key, attachMapSingle.Value);
                                }
                            }
                        }
                    }
                    else if (array["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(array["message"].ToString());
                    }
                }
            }
            // The lists are passed even when ex is set; for non-success statuses they are still
            // empty.
            pointAndSegmentRequestDelegate(pointInfo_list, cellModelInfoForPoint_list_all, segment_list, cellModelInfoForSegment_list_all, attachMap, ex);
        }

        /// <summary>
        /// 获取地块列表点击详情列表
        /// </summary>
        /// <param name="model"></param>
        /// <param name="listDetailRequestDelegate"></param>
        public async void GetZoneListDetail(ProjectRequestModel model, GetZoneInfoListDelegate listDetailRequestDelegate)
        {
            // Follows the same flow as GetProject against the list-detail endpoint. A null model
            // gets no callback, and the parsed object reaches the delegate with or without an
            // error.
            if (null == model) return;
            string requestUri = HttpConstant.LIST_DETAIL;
            await SendRequestAndGetResponse(requestUri, model, false, false);
            JObject array = null;
            if (ex == null)
            {
                string anayzeMsg = string.Empty;
                array = CheckResponseData(result, out anayzeMsg,null);
                if (array == null)
                {
                    ex = new Exception(anayzeMsg);
                }
                else
                {
                    if (array["status"].ToString() == "10200")
                    {//一般模式
                    }
                    else if (array["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(array["message"].ToString());
                    }
                }
            }
            listDetailRequestDelegate(array, ex);
        }

    }
}
