/*
 * Static event hub through which map code passes notifications about pins, polylines, texts and
 * text images being added, removed, clicked, dragged or updated, plus requests for overlay views.
 * Each Raise method wraps its arguments in an args object and invokes the matching static event
 * with a null sender, and does nothing when no handler is subscribed. Subscribers attach straight
 * to the static events. Those events live for the whole process, so Reset clears every
 * subscription at once and lets a new set of subscribers replace the old ones. All state is
 * static, including the drag-mode flag.
 */
using System;
using System.Collections.Generic;
using DalriRa.App.Constant;
using DalriRa.App.Models;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.Events
{
    public class MapEvents
    {
        /// <summary>
        /// Private, so the class only serves as a holder of static members.
        /// </summary>
        private MapEvents() { }

        //地图拖拽模式
        public static bool IsShowMapDragModel = false;

        /// <summary>
        /// 重置静态事件订阅
        /// </summary>
        public static void Reset()
        {
            // Setting each event field to null drops every subscriber at once. Call this before a
            // new set of pages subscribes, so that handlers from discarded pages stop receiving
            // raises and are no longer kept reachable by these static events.
            AddMapPinEventHandler = null;
            AddRangeMapPinEventHandler = null;
            RemoveMapPinEventHandler = null;
            RemoveRangeMapPinEventHandler = null;
            RemoveRangeMapPinByPointIdsEventHandler = null;
            RemoveRangeMapPinByPointIdEventHandler = null;
            ClickMapPinEventHandler = null;
            DragedMapPinEventHandler = null;
            SingleClickMapMarkerPinEventHandle = null;
            SingleClickMapPolylineEventHandle = null;
            AddLookUpMarkerPinRiseViewEventHandle = null;
            AddMapPolylineEventHandler = null;
            WrirewayRiseViewEventHandle = null;
            AddRangeMapPolylinesEventHandler = null;
            RemoveMapPolylineEventHandler = null;
            RemoveMaplineBylineEventHandler = null;
            RemoveRangeMapPolylineEventHandler = null;
            RemoveRangeMapPolylineByTextIdsEventHandler = null;
            AddMapTextEventHandler = null;
            AddRangeMapTextEventHandler = null;
            RemoveMapTextEventHandler = null;
            RemoveMapTextByTextIdEventHandler = null;
            RemoveRangeMapTextEventHandler = null;
            RemoveRangeMapTextByUnionIdsEventHandler = null;
            SetRevokeCommandEventHandler = null;
            UpdateMapTextPositionEventHandler = null;
            UpdateMapTextCodeEventHandler = null;
            AddDragPointRiseViewEventHandler = null;
            UpdateRangeMapTextCodeEventHandler = null;
            SingleClickMapNavigationPointIPinEventHandle = null;
            AddLookUpNavigationPointPinRiseViewEventHandle = null;
            AddMapTextImageEventHandler = null;
            AddRangeMapTextImageEventHandler = null;
            RemoveMapTextImageEventHandler = null;
            RemoveMapTextImageByTextImageIdEventHandler = null;
            RemoveRangeMapTextImageEventHandler = null;
            RemoveRangeMapTextImageByUnionIdsEventHandler = null;
            AddLongPressPointRiseViewEventHandler = null;
            EditPinRiseViewEventHandler = null;
            //点编码划线
            SetCodesRiseViewEventHandler = null;
            SetLoopsRiseViewEventHandler = null;
        }
        #region MapPinEventHandler

        /// <summary>
        /// Field-like static events. Handlers run synchronously on the raising thread in
        /// subscription order, and an exception from one of them skips the later handlers and
        /// reaches the Raise caller.
        /// </summary>
        public static event EventHandler<MapPinEventArgs> AddMapPinEventHandler;
        public static event EventHandler<MapPinEventArgs> AddRangeMapPinEventHandler;
        public static event EventHandler<MapPinEventArgs> RemoveMapPinEventHandler;
        /// <summary>
        /// The three range-removal pin events share RangeMapPinEventArgs, built from a pin list, a
        /// list of point ids or a single point id.
        /// </summary>
        public static event EventHandler<RangeMapPinEventArgs> RemoveRangeMapPinEventHandler;
        public static event EventHandler<RangeMapPinEventArgs> RemoveRangeMapPinByPointIdsEventHandler;
        public static event EventHandler<RangeMapPinEventArgs> RemoveRangeMapPinByPointIdEventHandler;
        public static event EventHandler<MapPinEventArgs> ClickMapPinEventHandler;
        public static event EventHandler<MapPinEventArgs> DragedMapPinEventHandler;
        public static event EventHandler<MapPinEventArgs> SingleClickMapMarkerPinEventHandle;
        public static event EventHandler<MapPolylineEventArgs> SingleClickMapPolylineEventHandle;
        public static event EventHandler<AddLookUpMarkerPinRiseViewEventArgs> AddLookUpMarkerPinRiseViewEventHandle;
        public static event EventHandler<MapPolylineEventArgs> AddMapPolylineEventHandler;
        public static event EventHandler<WirewayRiseViewEventArgs> WrirewayRiseViewEventHandle;
        public static event EventHandler<RangeMapPolylineEventArgs> AddRangeMapPolylinesEventHandler;
        public static event EventHandler<MapPolylineEventArgs> RemoveMapPolylineEventHandler;
        public static event EventHandler<MapPolylineEventArgs> RemoveMaplineBylineEventHandler;
        public static event EventHandler<RangeMapPolylineEventArgs> RemoveRangeMapPolylineEventHandler;
        public static event EventHandler<RangeMapPolylineEventArgs> RemoveRangeMapPolylineByTextIdsEventHandler;
        public static event EventHandler<MapTextEventArgs> AddMapTextEventHandler;
        public static event EventHandler<RangeMapTextEventArgs> AddRangeMapTextEventHandler;
        public static event EventHandler<MapTextEventArgs> RemoveMapTextEventHandler;
        public static event EventHandler<MapTextEventArgs> RemoveMapTextByTextIdEventHandler;
        public static event EventHandler<RangeMapTextEventArgs> RemoveRangeMapTextEventHandler;
        public static event EventHandler<RangeMapTextEventArgs> RemoveRangeMapTextByUnionIdsEventHandler;
        public static event EventHandler<SetRevokeCommandEventArgs> SetRevokeCommandEventHandler;
        public static event EventHandler<UpdateMapTextEventArgs> UpdateMapTextPositionEventHandler;
        public static event EventHandler<UpdateMapTextEventArgs> UpdateMapTextCodeEventHandler;
        /// <summary>
        /// Events typed EventArgs carry no data; their Raise methods pass a fresh empty EventArgs.
        /// </summary>
        public static event EventHandler<EventArgs> AddDragPointRiseViewEventHandler;
        public static event EventHandler<UpdateRangeMapTextEventArgs> UpdateRangeMapTextCodeEventHandler;
        public static event EventHandler<MapPinEventArgs> SingleClickMapNavigationPointIPinEventHandle;
        public static event EventHandler<AddLookUpNavigationPointPinRiseViewEventArgs> AddLookUpNavigationPointPinRiseViewEventHandle;
        public static event EventHandler<MapTextImageEventArgs> AddMapTextImageEventHandler;
        public static event EventHandler<RangeMapTextImageEventArgs> AddRangeMapTextImageEventHandler;
        public static event EventHandler<MapTextImageEventArgs> RemoveMapTextImageEventHandler;
        public static event EventHandler<MapTextImageEventArgs> RemoveMapTextImageByTextImageIdEventHandler;
        public static event EventHandler<RangeMapTextImageEventArgs> RemoveRangeMapTextImageEventHandler;
        public static event EventHandler<RangeMapTextImageEventArgs> RemoveRangeMapTextImageByUnionIdsEventHandler;
        public static event EventHandler<EventArgs> AddLongPressPointRiseViewEventHandler;
        public static event EventHandler<EditPinRiseViewEventArgs> EditPinRiseViewEventHandler;
        //点编码划线
        public static event EventHandler<EventArgs> SetCodesRiseViewEventHandler;//点编码模式
        public static event EventHandler<EventArgs> SetLoopsRiseViewEventHandler;//忽略点方式
        #endregion

        #region EditPinRiseViewEventHandler

        /// <summary>
        /// Passes the survey point to handlers inside EditPinRiseViewEventArgs.
        /// </summary>
        public static void RaiseEditPinRiseViewEventHandle(PointSurveyInfo editPinModel)
        {
            EditPinRiseViewEventHandler?.Invoke(null, new EditPinRiseViewEventArgs(editPinModel));
        }

        #endregion

        #region MapPinEventRaise

        /// <summary>
        /// 通知添加大头针
        /// </summary>
        /// <param name="pin"></param>
        public static void RaiseAddPinEventHandler(Pin pin)
        {
            // With no subscriber, the args object is never built, because ?. skips evaluating the
            // call's arguments.
            AddMapPinEventHandler?.Invoke(null, new MapPinEventArgs(pin));
        }
        public static void RaiseAddRangePinEventHandler(List<Pin> pinList)
        {
            // Reuses MapPinEventArgs through its list constructor instead of a range args type.
            AddRangeMapPinEventHandler?.Invoke(null, new MapPinEventArgs(pinList));
        }

        /// <summary>
        /// 通知移除大头针
        /// </summary>
        /// <param name="pin"></param>
        public static void RaiseRemovePinEventHandler(Pin pin)
        {
            RemoveMapPinEventHandler?.Invoke(null, new MapPinEventArgs(pin));
        }

        public static void RaiseRemoveRangePinEventHandler(List<Pin> pinList)
        {
            // The list element type picks the overload: a List<Pin> raises
            // RemoveRangeMapPinEventHandler, while a List<string> of point ids raises
            // RemoveRangeMapPinByPointIdsEventHandler.
            RemoveRangeMapPinEventHandler?.Invoke(null, new RangeMapPinEventArgs(pinList));
        }

        public static void RaiseRemoveRangePinEventHandler(List<string> pointIds)
        {
            RemoveRangeMapPinByPointIdsEventHandler?.Invoke(null, new RangeMapPinEventArgs(pointIds));
        }
        /// <summary>
        /// Unlike the Pin overload, a single point id raises RemoveRangeMapPinByPointIdEventHandler
        /// rather than RemoveMapPinEventHandler, so subscribers of one event miss raises on the
        /// other.
        /// </summary>
        public static void RaiseRemovePinEventHandler(string pointId)
        {
            RemoveRangeMapPinByPointIdEventHandler?.Invoke(null, new RangeMapPinEventArgs(pointId));
        }
        /// <summary>
        /// ClickMapPinEventHandler and SingleClickMapMarkerPinEventHandle are separate events with
        /// the same args type, and each is raised only by its own method.
        /// </summary>
        public static void RaiseClickMapPinEventHandle(Pin pin)
        {
            ClickMapPinEventHandler?.Invoke(null, new MapPinEventArgs(pin));
        }

        public static void RaiseClickMapMarkerPinEventHandle(Pin pin)
        {
            SingleClickMapMarkerPinEventHandle?.Invoke(null, new MapPinEventArgs(pin));
        }

        /// <summary>
        /// Takes the marker model rather than a pin and hands it to the look-up view event.
        /// </summary>
        public static void RaiseViewMarkerRiseViewEventHandle(MarkerInfo lookUpPinModel)
        {
            AddLookUpMarkerPinRiseViewEventHandle?.Invoke(null, new AddLookUpMarkerPinRiseViewEventArgs(lookUpPinModel));
        }
        #endregion

        #region MapPolylineEventRaise

        /// <summary>
        /// Polyline counterpart of the single-click marker raise.
        /// </summary>
        public static void RaiseClickMapPolylineEventHandle(Polyline polyline)
        {
            SingleClickMapPolylineEventHandle?.Invoke(null, new MapPolylineEventArgs(polyline));
        }

        /// <summary>
        /// The event is named WrirewayRiseViewEventHandle while its args type is
        /// WirewayRiseViewEventArgs, so a search for subscribers must use the event's spelling.
        /// </summary>
        public static void RaiseViewSegmentRiseViewEventHandle(Polyline info)
        {
            WrirewayRiseViewEventHandle?.Invoke(null, new WirewayRiseViewEventArgs(info));
        }

        /// <summary>
        /// Raised with empty args, so subscribers get no point data from the event itself.
        /// </summary>
        public static void RaiseDragPointEventHandler()
        {
            AddDragPointRiseViewEventHandler?.Invoke(null, new EventArgs());
        }
        //拖拽停止
        public static void RaiseDragedMapPinEventHandle(Pin pin, AnnotationDragEventArgs e)
        {
            // With no subscribers, the method returns before e is read, so e may be null then;
            // once a handler is attached, e must not be null.
            if (DragedMapPinEventHandler == null)
            {
                return;
            }

            // Every other AnnotationDragState is ignored, so handlers get one raise when a drag
            // ends instead of one per state change.
            if (DragedMapPinEventHandler != null
                && e.State == AnnotationDragState.Ending)
                DragedMapPinEventHandler(null, new MapPinEventArgs(pin));
        }

        public static void RaiseAddPolylineEventHandler(Polyline polyline)
        {
            // Adds a single polyline; lists go through RaiseAddPolylinesEventHandler with a range
            // args type.
            AddMapPolylineEventHandler?.Invoke(null, new MapPolylineEventArgs(polyline));
        }

        /// <summary>
        /// 使用终点Id移除线段
        /// </summary>
        /// <param name="polylineEndId"></param>
        public static void RaiseRemovePolylineEventHandler(string polylineEndId)
        {
            // The argument type picks the event: this string overload raises
            // RemoveMapPolylineEventHandler, while the Polyline overload below raises
            // RemoveMaplineBylineEventHandler.
            RemoveMapPolylineEventHandler?.Invoke(null, new MapPolylineEventArgs(polylineEndId));
        }

        public static void RaiseAddPolylinesEventHandler(List<Polyline> polylines)
        {
            AddRangeMapPolylinesEventHandler?.Invoke(null, new RangeMapPolylineEventArgs(polylines));
        }

        public static void RaiseRemovePolylineEventHandler(Polyline polyline)
        {
            RemoveMaplineBylineEventHandler?.Invoke(null, new MapPolylineEventArgs(polyline));
        }

        public static void RaiseRemoveRangePolylineEventHandler(List<Polyline> polylineList)
        {
            RemoveRangeMapPolylineEventHandler?.Invoke(null, new RangeMapPolylineEventArgs(polylineList));
        }

        public static void RaiseRemoveRangePolylineEventHandler(List<string> pointIds)
        {
            // A list of point ids raises RemoveRangeMapPolylineByTextIdsEventHandler, which is a
            // different event from the polyline-list removal above.
            RemoveRangeMapPolylineByTextIdsEventHandler?.Invoke(null, new RangeMapPolylineEventArgs(pointIds));
        }
        #endregion

        #region MapTextEventRaise

        public static void RaiseAddTextEventHandler(Text text)
        {
            AddMapTextEventHandler?.Invoke(null, new MapTextEventArgs(text));
        }

        public static void RasieAddRangeTextEventHandler(List<Text> textList)
        {
            AddRangeMapTextEventHandler?.Invoke(null, new RangeMapTextEventArgs(textList));
        }

        /// <summary>
        /// Text removals follow the pin overloads: a Text object and a string id raise different
        /// events, and so do a Text list and an id list.
        /// </summary>
        public static void RaiseRemoveTextEventHandler(Text text)
        {
            RemoveMapTextEventHandler?.Invoke(null, new MapTextEventArgs(text));
        }

        public static void RaiseRemoveTextEventHandler(string mapTextId)
        {
            RemoveMapTextByTextIdEventHandler?.Invoke(null, new MapTextEventArgs(mapTextId));
        }

        public static void RaiseRemoveRangeTextEventHandler(List<Text> textList)
        {
            RemoveRangeMapTextEventHandler?.Invoke(null, new RangeMapTextEventArgs(textList));
        }

        /// <summary>
        /// A string list raises RemoveRangeMapTextByUnionIdsEventHandler.
        /// </summary>
        public static void RaiseRemoveRangeTextEventHandler(List<string> pointIds)
        {
            RemoveRangeMapTextByUnionIdsEventHandler?.Invoke(null, new RangeMapTextEventArgs(pointIds));
        }

        public static void RaiseUpdateMapTextEventHandler(PointInfo pointInfo)
        {
            // A PointInfo alone raises the position event, while adding a point code raises
            // UpdateMapTextCodeEventHandler instead.
            UpdateMapTextPositionEventHandler?.Invoke(null, new UpdateMapTextEventArgs(pointInfo));
        }

        public static void RaiseUpdateMapTextEventHandler(PointInfo pointInfo, string pointCode)
        {
            UpdateMapTextCodeEventHandler?.Invoke(null, new UpdateMapTextEventArgs(pointInfo, pointCode));
        }
        public static void RaiseRangeUpdateMapTextEventHandler(Dictionary<string, string> pointCodes)
        {
            // Batch form of the code update, raised on its own event rather than the single-code
            // one.
            UpdateRangeMapTextCodeEventHandler?.Invoke(null, new UpdateRangeMapTextEventArgs(pointCodes));
        }
        public static void RaiseSetRevokeCommandEventHandler(Dictionary<string, List<string>> dictionary,
            RecordStateEnum state, bool isResetCommand, ReformFlagEnum reformFlag, bool isExistence = false,
            List<string> extraInfo = null, List<string> unionIds = null)
        {
            // Passes every argument to the args constructor; callers that leave out the optional
            // ones pass false and two null lists.
            SetRevokeCommandEventHandler?.Invoke(null, new SetRevokeCommandEventArgs(dictionary, state, isResetCommand, reformFlag, isExistence, extraInfo, unionIds));
        }
        /// <summary>
        /// 开始设置连线点
        /// </summary>
        public static void RaiseSetCodesRiseViewEventHandle()
        {
            // Raised with empty args; the only thing that tells handlers which mode is meant is
            // which event fires.
            SetCodesRiseViewEventHandler?.Invoke(null, new EventArgs());
        }
        /// <summary>
        /// 开始忽略点
        /// </summary>
        public static void RaiseSetLoopsRiseViewEventHandle()
        {
            // Kept apart from SetCodesRiseViewEventHandler so a subscriber can listen for one mode
            // only.
            SetLoopsRiseViewEventHandler?.Invoke(null, new EventArgs());
        }
        #endregion

        #region MapPinEventRaise

        /// <summary>
        /// Navigation-point click, parallel to the marker click but on its own event.
        /// </summary>
        public static void RaiseClickMapNavigationPointIPinEventHandle(Pin pin)
        {
            SingleClickMapNavigationPointIPinEventHandle?.Invoke(null, new MapPinEventArgs(pin));
        }

        public static void RaiseViewNavigationPointRiseViewEventHandle(NavigationPointInfo lookUpPinModel)
        {
            // Hands the NavigationPointInfo model to the look-up view event.
            AddLookUpNavigationPointPinRiseViewEventHandle?.Invoke(null, new AddLookUpNavigationPointPinRiseViewEventArgs(lookUpPinModel));
        }
        #endregion

        #region MapTextImageEventRaise

        /// <summary>
        /// Text images follow the text pattern: overloads for an object, an id, an object list and
        /// an id list, where the object and id forms of each pair raise different events.
        /// </summary>
        public static void RaiseAddTextImageEventHandler(TextImage textImage)
        {
            AddMapTextImageEventHandler?.Invoke(null, new MapTextImageEventArgs(textImage));
        }

        public static void RasieAddRangeTextImageEventHandler(List<TextImage> textImageList)
        {
            AddRangeMapTextImageEventHandler?.Invoke(null, new RangeMapTextImageEventArgs(textImageList));
        }

        public static void RaiseRemoveTextImageEventHandler(TextImage textImage)
        {
            RemoveMapTextImageEventHandler?.Invoke(null, new MapTextImageEventArgs(textImage));
        }

        public static void RaiseRemoveTextImageEventHandler(string mapTextImageId)
        {
            // A string id raises RemoveMapTextImageByTextImageIdEventHandler rather than
            // RemoveMapTextImageEventHandler.
            RemoveMapTextImageByTextImageIdEventHandler?.Invoke(null, new MapTextImageEventArgs(mapTextImageId));
        }

        public static void RaiseRemoveRangeTextImageEventHandler(List<TextImage> textImageList)
        {
            RemoveRangeMapTextImageEventHandler?.Invoke(null, new RangeMapTextImageEventArgs(textImageList));
        }

        public static void RaiseRemoveRangeTextImageEventHandler(List<string> pointIds)
        {
            RemoveRangeMapTextImageByUnionIdsEventHandler?.Invoke(null, new RangeMapTextImageEventArgs(pointIds));
        }
        #endregion

        #region PointMapEventRaise
        public static void RaiseLongPressPointEventHandler()
        {
            // The long-press raise carries no position in its args.
            AddLongPressPointRiseViewEventHandler?.Invoke(null, new EventArgs());
        }
        #endregion


    }
}
