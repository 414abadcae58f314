using DalriRa.App.Models;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DalriRa.App.BLL
{
    /// <summary>
    /// Project, work zone and survey task persistence. Some members read the config database
    /// (DbEnum.Config) and others read per-user survey data.
    /// </summary>
    public interface IProjectBLL
    {
        /// <summary>
        /// 通过MainId获取查勘所属工区对象
        /// </summary>
        /// <param name="mainId"></param>
        /// <returns></returns>
        ZoneInfoDetail GetZoneInfoDetailByMainId(string mainId);


        /// <summary>
        /// 新建项目信息、工区信息及对应关系信息
        /// </summary>
        /// <param name="proJectList"></param>
        /// <param name="zoneList"></param>
        /// <param name="zoneInfoSel"></param>
        /// <param name="markerInfoList"></param>
        void InsertZoneProjectInfoAndDetail(List<CellModelInfoForProject> proJectList, List<CellModelInfoForZone> zoneList, List<ZoneInfo> zoneInfoSel, List<MarkerInfo> markerInfoList);

        /// <summary>
        /// 新建查勘信息及对应关系
        /// </summary>
        /// <param name="surveyList"></param>
        /// <param name="surveyInfoSel"></param>
        void InsertSurveyInfoAndDetail(List<CellModelInfoForZone> surveyList, List<SurveyInfo> surveyInfoSel);

        /// <summary>
        /// 查米工区信息（DbEnum.Config）
        /// </summary>
        /// <returns></returns>
        List<ZoneInfoDetail> GetALLZoneInfo();

        /// <summary>
        /// 通过项目id,查询该工程下的查勘信息，分号链接--在线查询
        /// </summary>
        /// <param name="zoneId"></param>
        /// <returns></returns>
        List<CellModelInfoForZone> GetSurveyDetailListByProjectId(string zoneId);

        /// <summary>
        /// 批量插入工区信息
        /// </summary>
        /// <param name="zoneList"></param>
        void InsertZoneInfo(List<List<CellModelInfoForZone>> zoneList);

        /// <summary>
        /// 更新工区信息
        /// </summary>
        /// <param name="updateZoneList"></param>
        void UpdateZoneInfo(List<CellModelInfoForZone> updateZoneList);

        /// <summary>
        /// 判断查勘任务的状态
        /// 通过主页面的ZoneId
        /// </summary>
        /// <param name="zoneId"></param>
        /// <returns></returns>
        string GetSurveyStateByZoneId(string zoneId);

        /// <summary>
        /// 单独更新查勘状态
        /// </summary>
        /// <param name="serveyId"></param>
        /// <param name="serveyState"></param>
        void UpdateServeyState(string serveyId, string serveyState);


        /// <summary>
        /// 批量更新任务状态
        /// </summary>
        /// <param name="serveyIds"></param>
        /// <param name="serveyState"></param>
        void BatchUpdateServeyState(List<string> serveyIds, string serveyState, List<ZoneInfoDetailExt> zoneInfoFinishs);

        /// <summary>
        /// 根据ZoneId获取ZoneInfo
        /// </summary>
        /// <param name="zoneId"></param>
        /// <returns></returns>
        ZoneInfo GetZoneInfoByZoneId(string zoneId);

        /// <summary>
        /// 通过文件路径获取工区列表
        /// </summary>
        /// <returns></returns>
        List<ZoneInfoDetail> GetAllZoneInfoByDbPath();

        /// <summary>
        /// 置空Connection
        /// </summary>
        void SetConnectionNull();

        /// <summary>
        /// 更新预测时间
        /// </summary>
        /// <param name="updateZoneList"></param>
        void UpdateZoneInfoForcast(List<CellModelInfoForZone> updateZoneList);

        /// <summary>
        /// 通过SujveyIds获取查勘集合
        /// </summary>
        /// <param name="surveyIds"></param>
        /// <returns></returns>
        List<CellModelInfoForZone> GetAllSurveyInfoListByIds(List<string> surveyIds);

        /// <summary>
        /// 通过查勘Id获取查勘信息
        /// </summary>
        /// <param name="zoneId"></param>
        /// <returns></returns>
        SurveyInfo GetSingleSurveyInfoByZoneId(string zoneId);

        /// <summary>
        /// 获取所有查勘信息
        /// </summary>
        /// <returns></returns>
        List<CellModelInfoForZone> GetAllSurveyInfoList();

        /// <summary>
        /// 独立删除工区表/查勘表
        /// </summary>
        /// <param name="dic"> value:表名 </param>
        void DeleteZoneInfoAndSurveyInfo(Dictionary<string, string> dic);

        /// <summary>
        /// 批量修改查勘任务的选中状态
        /// </summary>
        /// <param name="surveyIds"></param>
        /// <param name="isChecked"></param>
        void UpdateServeyInfoChecked(List<string> surveyIds, int isChecked);

        /// <summary>
        /// 判断查勘任务下是否有点位
        /// 查勘任务是否删除
        /// </summary>
        /// <param name="surveyId"></param>
        /// <returns></returns>
        bool IsExistPointBySurveyId(string surveyId);

        /// <summary>
        /// 工区信息获取
        /// </summary>
        /// <returns></returns>
        List<ZoneInfoDetail> GetAllZoneInfoSurveyDataNull();

        /// <summary>
        /// 根据查勘的任务ID获取查勘的任务集合
        /// </summary>
        /// <param name="surveyId"></param>
        /// <returns></returns>
        List<CellModelInfoForZone> GetSurveyDataBySurveyId(string surveyId);

        /// <summary>
        /// 批量更新SurveyData
        /// </summary>
        /// <param name="targetSurveyData"></param>
        void SaveTargetSurvey(List<CellModelInfoForZone> targetSurveyData);

        /// <summary>
        /// 彻底删除无工区的工程
        /// </summary>
        void DeleteProjectContainsNoZone();

        /// <summary>
        /// 根据当前选择的条件查询
        /// </summary>
        /// <param name="projectInfoList"></param>
        /// <param name="SelectItems"></param>
        /// <param name="strKey"></param>
        /// <returns></returns>
        List<ZoneInfoDetailExt> GetZoneListBySelectCondition(ObservableCollection<ProjectInfoDetail> projectInfoList, Dictionary<string, string> SelectItems, string strKey);

        /// <summary>
        /// 通过条件过滤
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <param name="zoneInfoDetails"></param>
        /// <returns></returns>
        List<ZoneInfoDetailExt> GetZoneInfoDetailExtsByLambda(string key, string value, List<ZoneInfoDetailExt> zoneInfoDetails);

        /// <summary>
        /// 通过MainId更新名称
        /// </summary>
        /// <param name="mainId"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        void UpdateValueByKey(string mainId, string key, string value);

        /// <summary>
        /// 通过Id查询工程信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        ProjectInfo GetProjectInfoById(string id);

        /// <summary>
        /// 通过工程信息ID获取属性集合
        /// </summary>
        /// <param name="mainId"></param>
        /// <returns></returns>
        List<CellModelInfoForProject> GetCellModelInfoForProjects(string mainId);
    }
}
