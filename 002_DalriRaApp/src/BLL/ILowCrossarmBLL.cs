using System.Collections.Generic;
using DalriRa.App.Models;

namespace DalriRa.App.BLL
{
    /// <summary>
    /// Shared contract for the low-voltage crossarm page. It inherits the survey-info and
    /// point-list members of IPileBLL, so an implementation must provide those as well.
    /// </summary>
    public interface ILowCrossarmBLL : IPileBLL
    {

        /// <summary>
        /// 获取主页面Model 
        /// </summary>
        /// <param name="baseDetail"></param>
        /// <returns></returns>
        LowCrossarmDetail InitMain(PointDetail baseDetail, PointInfo addPoint, PointInfo lastEditPoint);


        /// <summary>
        /// 选择框控件初始化
        /// </summary>
        /// <param name="lowCrossarm"></param>
        /// <param name="isForcedInitial"></param>
        void InitSelectValue(PointDetail lowCrossarm, bool isForcedInitial = false);

        /// <summary>
        /// 编码是否重复
        /// </summary>
        /// <param name="surveyId"></param>
        /// <param name="pointCode"></param>
        bool IsExsitForPointCode(string surveyId, string pointCode, string mainId, int reformFlag);

        /// <summary>
        /// 判断杆型是否符合要求
        /// </summary>
        /// <param name="pointType"></param>
        /// <param name="parentType"></param>
        /// <returns></returns>
        bool IsSamePointType(string pointType, string parentType);

        /// <summary>
        /// Loads the crossarm page model for an existing point. The point's main id selects the
        /// stored attribute rows.
        /// </summary>
        LowCrossarmDetail GetLowCrossarmDetailByMainId(PointInfo point);

        /// <summary>
        /// 保存工程勾画数据
        /// </summary>
        /// <param name="cellModelList"></param>
        /// <param name="point"></param>
        /// <param name="loopDetailList"></param>
        void SavePointAndSegment(List<CellModelInfoForPoint> cellModelList, PointInfo point, List<LoopDetail> loopDetailList);

        /// <summary>
        /// 保存测量信息
        /// </summary>
        /// <param name="point"></param>
        /// <param name="cellModelList"></param>
        void SaveSyncSurveyInfo(PointInfo point, List<CellModelInfoForPoint> cellModelList);
    }
}
