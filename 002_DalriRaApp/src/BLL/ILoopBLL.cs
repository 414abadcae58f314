/*
 * Declares the loop and segment operations that link survey points. These cover inheriting loops
 * from a parent point, turning loop details into segments and cell models, and building map
 * polylines. They also cover saving and deleting segments, linkage between loops, union undo and
 * redo, and record-state updates. Members mostly take or return LoopDetail, Segment or
 * CellModelInfoForSegment lists, so callers move between these forms through this contract.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DalriRa.App.Constant;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.BLL
{
    public interface ILoopBLL
    {
        List<LoopDetail> GetInheritsLoopList(string parentPointId, string parentType, string pointType, bool flag);


        /// <summary>
        /// Yields the Segment list that FillCellSegmentListInfo takes, together with start and
        /// current point cell models and the start and end types.
        /// </summary>
        List<Segment> FillSegmentListInfo(string surveyId, int reformFlag, List<LoopDetail> loopDetailList);
        List<LoopDetail> FillCellSegmentListInfo(List<CellModelInfoForPoint> startCellList,
            List<CellModelInfoForPoint> cellList, List<LoopDetail> loopDetailList, List<Segment> segmentList,
            string startType, string endType);
        void UpdateStartPointInfoBySegmentDetail(LoopDetail segment);
        PolylineInfo GetMapSegment(List<LoopDetail> loopDetailList);
        void DeleteSegmentByEndId(string endId);
        void SaveLoopInfo(List<Segment> segmentList, List<LoopDetail> loopDetailList);
        List<CellModelInfoForSegment> ConvertLoopDetailToSegmentList(List<LoopDetail> loopDetailList);
        List<CellModelInfoForSegment> InitCellModelForNextSegment(PointInfo addPoint, string endCode,
            string startCode, string startType, double distance, string surveyTime,
            List<Segment> nextSegemntList, List<CellModelInfoForSegment> copyCelllListForSegment);
        void UpdateSegmentDetail(PolylineInfo polylineInfo, string lineLength);
        /// <summary>
        /// Two overloads: one accepts a list of survey ids, the other a single id.
        /// </summary>
        List<CellModelInfoForSegment> GetCellModelInfoForSegmentList(List<string> surveyIds);
        List<CellModelInfoForSegment> GetCellModelInfoForSegmentList(string surveyId);

        List<PolylineInfo> GetLineDetailsBySurveyId(string surveyId, int reformFlag);

        /// <summary>
        /// pointType and flag default to null and false, so callers may pass only the main id.
        /// </summary>
        List<LoopDetail> GetLoopListInfoByPoint(string mainId, string pointType = null, bool flag = false);

        void UpdateLoopStartCode(string pointId,List<CellModelInfoForPoint> cellModelList);

        void SaveLoopWhenEditPoint(PointInfo point, List<CellModelInfoForPoint> cellModelList, List<LoopDetail> loopDetailList);

        void CopyAndSaveSegment(Dictionary<string, string> dataDic, List<Segment> segmentList,List<CellModelInfoForSegment> cellModelSegments, string surveyTime);

        List<Segment> GetSegmentListBySurveyId(string surveyId);


        Dictionary<string, List<string>> BatchInitAndSaveCellModelForLoop(PointInfo point, string startCode,
            List<PointInfo> pointList,
            List<CellModelInfoForPoint> cellModelListForPoint, List<LoopDetail> loopDetailList);

        /// <summary>
        /// Record state can be changed by end point ids here or by segment ids in
        /// UpdateRecordStateBySegmentIds; both return an int.
        /// </summary>
        int UpdateRecordStateByEndIds(List<string> endIds, RecordStateEnum recordState);


       List<PolylineInfo> GetLineDetailsByEndIds(List<string> endIds);

        ObservableCollection<LinkDetailModel> GetLinkageDataByLoops(List<LoopDetail> loopDetails,
            List<LinkageModel> listLinkage);

        List<LoopDetail> GetCellModelSegmentList(ObservableCollection<LinkDetailModel> linkageDataDicList, List<LinkageModel> itemSource);

        List<LoopDetail> GetNewLoopDetailList(string pointType);

        List<CellModelInfoForSegment> GetSingleSegmentInfoByMainid(string mainid);

        void InsertSegmentInfo(List<CellModelInfoForSegment> cellListForSegment, List<Segment> segmentList);

        /// <summary>
        /// Validation takes the same pair of inputs that GetCellModelSegmentList turns into loop
        /// details, and reports its result as a string.
        /// </summary>
        string ValidationSegment(ObservableCollection<LinkDetailModel> linkageDataDicList, List<LinkageModel> itemSource);
        void DeleteUnionSegments(List<string> pointIds);
        void UpdateUnionStartAndEndCode(List<CellModelInfoForPoint> cellModelForPointCodes);
        List<CellModelInfoForSegment> GetUnionSegmentId(List<string> pointIds);
        /// <summary>
        /// Undo and redo of a union both map segment ids to segments.
        /// </summary>
        List<Segment> GetSegmentListByUndoUnion(List<string> segmentIds);
        List<Segment> GetSegmentListByRedoUnion(List<string> segmentIds);
        int UpdateRecordStateBySegmentIds(List<string> segmentIds, RecordStateEnum recordState);
        List<CellModelInfoForSegment> GetCellModelBySegmentIds(List<string> segmentIds);
        void InsertAll(List<CellModelInfoForSegment> list);
        List<LoopDetail> GetLoopListByPointIds(List<CellModelInfoForSegment> segmentList);
        List<CellModelInfoForSegment> GetSegmentCellByPointIds(List<string> pointIds);
        List<CellModelInfoForSegment> GetSegmentCellByPointId(string pointId);
        void UpDateBatchSetLoops(List<LoopDetail> loopDetailList);
        LoopDetail InitialSegmentPickerDefaultValue(LoopDetail segment, string pointType);
    }
}
