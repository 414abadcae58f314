using System.Collections.Generic;
using DalriRa.App.Models;

namespace DalriRa.App.BLL
{
    /// <summary>
    /// Rod page contract. It has the same shape as ILowCrossarmBLL but returns RodDetail, so a
    /// change to one usually needs the matching change in the other.
    /// </summary>
    public interface IRodBLL : IPileBLL
    {

        /// <summary>
        /// 获取主页面Model 
        /// </summary>
        /// <param name="baseDetail"></param>
        /// <returns></returns>
        RodDetail InitMain(PointDetail baseDetail, PointInfo addPoint, PointInfo lastEditPoint);


        /// <summary>
        /// 选择框控件初始化
        /// </summary>
        /// <param name="rod"></param>
        /// <param name="isForcedInitial"></param>
        void InitSelectValue(PointDetail rod, bool isForcedInitial = false);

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
        /// Loads the rod page model for an existing point through its main id.
        /// </summary>
        RodDetail GetRodDetailByMainId(PointInfo point);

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
