using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DalriRa.App.BLL
{
    /// <summary>
    /// Cable passage (segment) page logic: default picker values, loading and saving passages,
    /// linkage between the start and end towers, and batch creation for several new points.
    /// </summary>
    public interface IPassageBLL
    {
        /// <summary>
        /// 通道编辑页面---新增---特殊处理
        /// 设置设为下一条
        /// 默认为否
        /// 提取桥梁|隧道的值
        /// </summary>
        /// <param name="passageDetail">页面的物理模型</param>
        /// <param name="pointType">当前杆塔类型</param>
        void InitialPassagePickerDefaultValue(PassageDetail passageDetail, string pointType);

        /// <summary>
        /// 根据Mainid获取通道信息
        /// </summary>
        /// <param name="mainId">杆塔信息Id</param>
        /// <param name="isExist">是否取存在的值</param>
        /// <returns></returns>
        PassageDetail GetPassageInfoByPoint(string mainId, bool isExist = false);


        /// <summary>
        /// 根据模型实例化通道模型
        /// </summary>
        /// <param name="surveyId">查勘任务Id</param>
        /// <param name="segmentType">通道类型</param>
        /// <param name="passageId">通道统一Id</param>
        /// <param name="reformFlag">改造状态</param>
        /// <returns>通道模型</returns>
        Segment InitialSegmentInfo(string surveyId, string segmentType, string passageId, int reformFlag);

        /// <summary>
		/// 根据开始|结束杆塔信息填充通道列表--分组处理
		/// </summary>
		/// <param name="startCellList"></param>
		/// <param name="cellList"></param>
		/// <param name="passageDetail"></param>
		/// <param name="segment"></param>
		/// <param name="startType"></param>
		/// <param name="endType"></param>
		/// <returns></returns>
		PassageDetail FillCellSegmentListInfoPassage(List<CellModelInfoForPoint> startCellList, List<CellModelInfoForPoint> cellList, PassageDetail passageDetail, Segment segment, string startType, string endType);

        /// <summary>
		/// 页面保存操作
		/// </summary>
		/// <param name="segment"></param>
		/// <param name="passageDetail"></param>
		void SavePassageInfo(Segment segment, PassageDetail passageDetail);

        /// <summary>
        /// Builds the passage detail inherited from a parent point. The point type and the
        /// existence flag choose which stored passages are taken over.
        /// </summary>
        PassageDetail GetInheritsSegmentList(string parentPointId, string pointType, bool isExistence);

        /// <summary>
        /// 将当前通道详细信息分组--下拉框数据源
        /// 获取开始杆塔和终止杆塔下拉列表数据源
        /// </summary>
        /// <param name="passageDetail"></param>
        /// <returns></returns>
        List<CellModelInfoForSegment> ConvertPassageDetailToSegemntList(PassageDetail passageDetail);

        /// <summary>
        /// 继承一级通道信息、更新上级杆塔信息
        /// </summary>
        /// <param name="addPoint"></param>
        /// <param name="endCode"></param>
        /// <param name="startCode"></param>
        /// <param name="startType"></param>
        /// <param name="distance"></param>
        /// <param name="surveyTime"></param>
        /// <param name="nextSegemntList"></param>
        /// <param name="copyCelllListForSegment"></param>
        List<CellModelInfoForSegment> InitCellModelForNextSegment(PointInfo addPoint, string endCode, string startCode, string startType, double distance, string surveyTime, List<Segment> nextSegemntList, List<CellModelInfoForSegment> copyCelllListForSegment);

        /// <summary>
        /// 通道编辑页面修改操作
        /// </summary>
        /// <param name="point"></param>
        /// <param name="cellModelList"></param>
        /// <param name="passageDetail"></param>
        void SavePassageWhenEditPoint(PointInfo point, List<CellModelInfoForPoint> cellModelList, PassageDetail passageDetail);

        /// <summary>
		/// 获取联动结果集
		/// </summary>
		/// <returns></returns>
		ObservableCollection<LinkDetailModel> GetLinkageDataByPassages(PassageDetail passageDetail, List<LinkageModel> listLinkage);

        /// <summary>
		/// 以联动结果集封装通道模型
		/// </summary>
		/// <returns></returns>
		PassageDetail GetCellModelSegmentList(ObservableCollection<LinkDetailModel> linkageDataDicList, List<LinkageModel> itemSource, PassageDetail passageDetail);


        /// <summary>
        /// 批量初始化|保存通道
        /// </summary>
        /// <param name="point"></param>
        /// <param name="startCode"></param>
        /// <param name="pointList"></param>
        /// <param name="cellModelListForPoint"></param>
        /// <param name="passageDetail"></param>
        /// <returns></returns>
        Dictionary<string, List<string>> BatchInitAndSaveCellModelForPassage(PointInfo point, string startCode, List<PointInfo> pointList, List<CellModelInfoForPoint> cellModelListForPoint, PassageDetail passageDetail);

        /// <summary>
        /// 调用桥梁/隧道页面处理新增
        /// 获取新的通道对象
        /// 设置通道类型
        /// 设置通道仅为该通道||设为下一条
        /// 填充Birdge|Tunnel
        /// </summary>
        /// <param name="pointType"></param>
        /// <returns></returns>
        PassageDetail GetNewPassageDetail(string pointType);

        /// <summary>
        /// 判断wheel是否联动(第一条线的联动杆塔尽量不要相同)
        /// </summary>
        /// <param name="linkageDataDicList"></param>
        /// <param name="itemSource"></param>
        /// <returns></returns>
        string ValidationSegment(ObservableCollection<LinkDetailModel> linkageDataDicList, List<LinkageModel> itemSource);
    }
}
