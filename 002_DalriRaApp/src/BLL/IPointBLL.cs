using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.Models;
using Xamarin.Forms.CaltadexMap;
using System;
using System.Collections.Generic;

namespace DalriRa.App.BLL
{
    /// <summary>
    /// Central point (pole or tower) data access: codes, coordinates, parent and child links,
    /// copying, deletion and sync state. Many members take reformFlag; per GenerateCode's notes, 0
    /// is line survey, 2 is reform survey and 4 is planned task.
    /// </summary>
    public interface IPointBLL
    {
        /// <summary>
		/// 通过id获取数据
		/// </summary>
		/// <param name="pointInfoId"></param>
		/// <returns></returns>
		PointInfo FindPointInfo(string pointInfoId);

        /// <summary>
        /// 获取Code的最大值
        /// </summary>
        /// <param name="SurveyID"></param>
        /// <param name="reformFlag"></param>
        /// <returns></returns>
        PointInfo GetMaxCodePoint(string SurveyID, int reformFlag);

        /// <summary>
		/// 根据查勘任务Id获取杆塔列表
		/// </summary>
		/// <param name="surveyId"></param>
		/// <returns></returns>
		List<PointInfo> GetPointInfoBySurveyId(String surveyId);

        /// <summary>
        /// 保存/更新点位信息 bll
        /// </summary>
        /// <param name="pinfo"></param>
        void SavePointEntity(PointInfo pinfo);

        /// <summary>
        /// 通过Index批量删除 根据Id
        /// </summary>
        /// <param name="pointIds"></param>
        void DeletePointInfoByIds(List<string> pointIds);

        /// <summary>
        /// 根据杆塔主表ID查询关联表的属性
        /// </summary>
        /// <param name="Mainid"></param>
        /// <returns></returns>
        List<CellModelInfoForPoint> GetCellModelByMainId(String Mainid);

        /// <summary>
        /// 插入点集合
        /// </summary>
        /// <param name="pointList"></param>
        /// <param name="pointinfo_list"></param>
        void InsertPointInfo(List<CellModelInfoForPoint> pointList, List<PointInfo> pointinfo_list);

        /// <summary>
        /// 批量保存杆塔偏移值
        /// </summary>
        /// <param name="point"></param>
        /// <param name="isUpdateOrginal"></param>
        void SaveCellModelForPointCoordinate(PointInfo point, bool isUpdateOrginal=true);

        /// <summary>
        /// 获取重设坐标的杆塔点
        /// </summary>
        /// <param name="surveyId"></param>
        /// <param name="reformFlag"></param>
        /// <returns></returns>
        List<PointInfo> GetNeedResetPointList(string surveyId, int reformFlag);

        /// <summary>
        /// 根据Id的传过来的值重置坐标
        /// 并返回重置后的点位
        /// </summary>
        /// <param name="pointIdList"></param>
        /// <returns>返回重设坐标成功的点位</returns>
        List<PointInfo> ResetCoordinateAndGetPoint(List<string> pointIdList);

        /// <summary>
        /// 插入杆塔列表
        /// </summary>
        /// <param name="pointInfoList"></param>
        /// <param name="cellForPointList"></param>
        void InsertAllPointInfo(List<PointInfo> pointInfoList, List<CellModelInfoForPoint> cellForPointList);

        /// <summary>
        /// 插入点，循环初始化|插入初始值
        /// </summary>
        /// <param name="pointInfo"></param>
        /// <param name="cellForPointList"></param>
        void InsertPointInfo(PointInfo pointInfo, List<CellModelInfoForPoint> cellForPointList);


        /// <summary>
        /// 填角距和对地距离获取 (填距获取)
        /// </summary>
        /// <returns>点位信息</returns>
        /// <param name="pins"></param>
        PointInfo GetPointInfoForDistanceLine(IList<Pin> pins);

        /// <summary>
        /// 获取下一个杆塔的实例化Model
        /// 并且保存当前杆塔信息
        /// </summary>
        /// <returns>新的杆塔模型</returns>
        /// <param name="distance">距离</param>
        List<CellModelInfoForPoint> InitCellModelInfoForNextPoint(PointInfo addPoint, double distance, List<string> exsitPileCodeList, List<CellModelInfoForPoint> copyCellList, string surveyCoordType);

        /// <summary>
		/// 得到一个杆塔编码和名称的一集合
		/// </summary>
		/// <param name="surveyId">任务Id</param>
		/// <param name="reformFlag">任务类型</param>
		/// <returns>任务对应模型集合</returns>
		List<CellModelInfoForPoint> GetAllPileCodeAndNameListBySurveyId(string surveyId, int reformFlag);

        /// <summary>
        /// This overload gathers cell models for several surveys in one call.
        /// </summary>
        List<CellModelInfoForPoint> GetCellModelInfoForPointList(List<string> surveyIds);
        /// <summary>
        /// This overload gathers cell models for a single survey.
        /// </summary>
        List<CellModelInfoForPoint> GetCellModelInfoForPointList(string surveyId);
        /// <summary>
        /// The parameter is named surveyId, but the member name says it filters transformers by
        /// zone id.
        /// </summary>
        List<CellModelInfoForPoint> GetCellTransformerListByZoneId(string surveyId);

        /// <summary>
        /// 初始化编码并获取下一个编码
        /// reformFlag
        ///   0：线路查勘
        ///   2：改造查勘
        ///   4：计划任务
        /// </summary>
        /// <param name="surveyId"></param>
        /// <param name="reformFlag"></param>
        /// <returns></returns>
        string GenerateCode(string surveyId, int reformFlag);

        /// <summary>
		/// 生成主键
		/// 获取编码连续最大值+1并赋值给新的点
		/// </summary>
		/// <param name="baseCode"></param>
		/// <param name="exsitPileCodeList"></param>
		/// <returns></returns>
		string GenNewPileCode(string baseCode, List<string> exsitPileCodeList);

        /// <summary>
        /// pub 获取任务导出的数据
        /// </summary>
        /// <param name="surveyId">任务Id</param>
        /// <param name="reformFlag">任务类型</param>
        /// <returns></returns>
        List<CellModelInfoForPoint> GetTypeValueForPointBySurveyId(String surveyId, int reformFlag);

        /// <summary>
        /// 当arrangementRod为null的时候，将'--'该成1
        /// </summary>
        /// <param name="mainId"></param>
        void UpdetaArrangementInfoRod(string mainId);

        /// <summary>
        /// 获取上节点数据
        /// </summary>
        /// <param name="curPoint">当前杆塔实体</param>
        /// <param name="locationType">编码生成逻辑</param>
        /// <returns></returns>
        List<PullDownListEntity> InitParentNodeSourceByLocationType(PointInfo curPoint, int locationType, string pointType);

        /// <summary>
        /// 获取当前上节点列表初始化数据源
        /// </summary>
        /// <param name="currentPoint"></param>
        /// <returns></returns>
        List<PullDownListEntity> GetParentSourceByCurrentPoint(PointInfo currentPoint);

        /// <summary>
        /// 复制点位数据并绑定父子节点关系
        /// </summary>
        /// <param name="dataDic"></param>
        /// <param name="pointList"></param>
        /// <param name="cellModelPoints"></param>
        /// <param name="surveyTime"></param>
        void CopyAndSavePoint(Dictionary<string, string> dataDic, List<PointInfo> pointList, List<CellModelInfoForPoint> cellModelPoints, string surveyTime);

        /// <summary>
        /// 获取Code的最大值
        /// </summary>
        /// <param name="pointIdList"></param>
        /// <returns></returns>
        string GetIdOfMaxCode(List<string> pointIdList);

        /// <summary>
        /// 获取点位勘察信息
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        PointSurveyInfo GetPointSurveyInfoByPoint(PointInfo point);


        /// <summary>
        /// 批量复制并初始化点位信息
        /// </summary>
        /// <param name="point"></param>
        /// <param name="destCoorList"></param>
        /// <returns></returns>
        List<PointInfo> BatchInitPointInfo(PointInfo point, List<Coordinate> destCoorList);

        /// <summary>
        /// 复制并初始化点绑定属性
        /// </summary>
        /// <param name="point">原始点</param>
        /// <param name="addPointList">批量新增的点</param>
        /// <param name="cellModelList">初始化的属性</param>
        /// <returns></returns>
        List<CellModelInfoForPoint> BatchInitAndSaveCellModelForPoint(PointInfo point, List<PointInfo> addPointList, List<CellModelInfoForPoint> cellModelList, string surveyCoordType);

        /// <summary>
        /// 根据Mainid查询MainCode
        /// </summary>
        /// <param name="mainId">CellModelId</param>
        /// <returns>主节点编码</returns>
        string GetPointCodeByMainId(string mainId);

        /// <summary>
        /// 发送同步时改变Record_State的值
        /// </summary>
        /// <param name="pointIds"></param>
        /// <param name="recordState"></param>
        /// <returns></returns>
        int UpdateRecordStateByPointIds(List<string> pointIds, RecordStateEnum recordState);

        /// <summary>
        /// 根据Ids获取点位列表
        /// </summary>
        /// <param name="pointIds"></param>
        /// <returns></returns>
        List<PointInfo> GetPointInfoListByIds(List<string> pointIds);

        /// <summary>
        /// 获取工程类型子属性的值
        /// </summary>
        /// <param name="pointId"></param>
        /// <param name="pintType"></param>
        /// <returns></returns>
        string GetRodeAndFetaureTypeValue(string pointId, string pintType, ref bool switchView, bool isOpenSwitch=false);

        /// <summary>
        /// 获取有重复编码的点列表|无重复编码的点列表
        /// </summary>
        /// <param name="pointIds"></param>
        /// <param name="reformFlag"></param>
        /// <returns></returns>
        List<CellModelInfoForPoint> GetRepeatCodeCellPointList(List<string> pointIds, int reformFlag);

        /// <summary>
        /// 重新为重复值赋新的编码
        /// </summary>
        void UpdateAllCellList(List<CellModelInfoForPoint> needUpdateList);

        /// <summary>
        /// 获取编码属性
        /// </summary>
        /// <param name="pointIds"></param>
        /// <returns></returns>
        List<CellModelInfoForPoint> GetTypeValueForPointByPointIds(List<string> pointIds);

        /// <summary>
        /// 获取记录关联的变压器列表
        /// </summary>
        /// <param name="pointIds"></param>
        /// <returns></returns>
        List<PointInfo> GetRelationTransformListByPointId(List<string> pointIds);

        /// <summary>
        /// 批量删除时设置变压器的小号杆
        /// </summary>
        /// <param name="pointId"></param>
        void UpdateSubRodIdNull(List<string> pointId);

        /// <summary>
        /// 获取关联杆子的信息列表
        /// </summary>
        /// <param name="transformId"></param>
        /// <returns></returns>
        List<PointInfo> GetMainAndSubRodInfoById(string transformId);


        /// <summary>
        /// 设置关联杆子或转角桩父类id为空
        /// </summary>
        /// <param name="delIds"></param>
        void UpdateUnionPointInfoByDelIds(List<string> delIds);

        /// <summary>
        /// 通过通道更新父类点ID
        /// </summary>
        /// <param name="segments"></param>
        void UpdateParentBySegments(List<CellModelInfoForSegment> segments);

        /// <summary>
        /// 根据ID获取杆塔属性
        /// </summary>
        /// <param name="pointIds"></param>
        /// <returns></returns>
        List<CellModelInfoForPoint> GetCellModelByPointIds(List<string> pointIds);



        /// <summary>
        /// Takes a transformer id and a point id and answers yes or no for resetting that
        /// transformer.
        /// </summary>
        bool GetResetTransformer(string transformerId, string pointId);

        /// <summary>
        /// 更新杆塔坐标
        /// </summary>
        /// <param name="cellModelList"></param>
        void UpdatePointInfoByCellModels(List<CellModelInfoForPoint> cellModelList);

        /// <summary>
        /// 根据任务类型获取杆塔列表
        /// </summary>
        /// <param name="surveyId"></param>
        /// <param name="reformFlag"></param>
        /// <returns></returns>
        List<PointInfo> GetPointInfoByReformFlag(string surveyId, int reformFlag);

        /// <summary>
        /// 保存杆塔整体信息
        /// </summary>
        /// <param name="point"></param>
        /// <param name="addPointList"></param>
        /// <param name="cellModelList"></param>
        /// <returns></returns>
        List<string> BatchSavePointInfos(PointInfo point, List<PointInfo> addPointList, List<CellModelInfoForPoint> cellModelList, string surveyCoordType);

        /// <summary>
        /// 查询获取一个任务对应的杆塔集合
        /// </summary>
        /// <param name="surveyId"></param>
        /// <returns></returns>
        List<PointInfo> GetAllPointListBySurveyId(string surveyId);

        /// <summary>
        /// 获取该任务的最后的一个杆塔
        /// </summary>
        /// <param name="surveyId"></param>
        /// <param name="reformFlag"></param>
        /// <returns></returns>
        PointInfo GetLastPoint(string surveyId, int reformFlag);

        /// <summary>
        /// 通过PointChild批量获取
        /// </summary>
        /// <param name="pointId"></param>
        /// <returns></returns>
        List<PointInfo> GetAllPointListByPointChild(string pointId);

        /// <summary>
        /// 根据原点的PointId更新点位编辑左侧对应的对地距离(落地、电房、高压柜)
        /// </summary>
        /// <param name="ponitId"></param>
        /// <param name="distance"></param>
        void UpdateCurrentPointChildDistance(string ponitId, string distance);

        /// <summary>
        /// 获取Code的最大值
        /// </summary>
        /// <param name="surveyId"></param>
        /// <param name="reformFlag"></param>
        /// <param name="pointType"></param>
        /// <returns></returns>
        PointInfo GetMaxCodePoint(string surveyId, int reformFlag, string pointType);

        /// <summary>
        /// FD|SX杆型编码重复编辑
        /// </summary>
        /// <param name="cellModelListForPoint"></param>
        /// <param name="point"></param>
        /// <param name="newPointsCount"></param>
        /// <returns></returns>
        bool FDAndSXPointCodeIsRepeat(List<CellModelInfoForPoint> cellModelListForPoint, PointInfo point, int newPointsCount);

        /// <summary>
        /// 同一经纬度查询
        /// </summary>
        /// <param name="surveyId"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        List<PointInfo> GetPointInfoByLatLng(string surveyId, PointInfo info, int reformFlag = 0);

        /// <summary>
		/// 通过LatLng批量查询
		/// </summary>
		/// <param name="surveyId"></param>
		/// <param name="infos"></param>
		/// <returns></returns>
		List<PointInfo> GetPointInfoByLatLngs(string surveyId, List<PointInfo> infos, int reformFlag = 0);
    }
}
