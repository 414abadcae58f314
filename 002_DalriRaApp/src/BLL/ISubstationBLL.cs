using DalriRa.App.Models;
using System.Collections.Generic;

namespace DalriRa.App.BLL
{
    /// <summary>
    /// Substation page contract. Unlike the rod and crossarm contracts, its InitMain takes no
    /// last-edited point, and saving also takes the passage detail.
    /// </summary>
    public interface ISubstationBLL : IPileBLL
    {
        /// <summary>
        /// Returns an integer name code for the survey, chosen by type and key.
        /// </summary>
        int GetNameCode(string surveyId, string type, string key);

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
        /// 初始化|获取主界面
        /// </summary>
        /// <param name="baseDetail"></param>
        /// <param name="addPoint"></param>
        /// <returns></returns>
        SubstationDetail InitMain(PointDetail baseDetail, PointInfo addPoint);

        /// <summary>
        /// Loads the substation page model for an existing point through its main id.
        /// </summary>
        SubstationDetail GetSubstationDetailByMainId(PointInfo point);

        /// <summary>
        /// 保存工程勾画数据
        /// </summary>
        /// <param name="cellModelList"></param>
        /// <param name="point"></param>
        /// <param name="loopDetailList"></param>
        /// <param name="passageDetail"></param>
        void SavePointAndSegment(List<CellModelInfoForPoint> cellModelList, PointInfo point, List<LoopDetail> loopDetailList, PassageDetail passageDetail);

        /// <summary>
        /// 保存测量信息
        /// </summary>
        /// <param name="point"></param>
        /// <param name="cellModelList"></param>
        void SaveSyncSurveyInfo(PointInfo point, List<CellModelInfoForPoint> cellModelList);
    }
}
