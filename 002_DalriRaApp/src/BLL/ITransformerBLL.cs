using System.Collections.Generic;
using DalriRa.App.Models;

namespace DalriRa.App.BLL
{
    /// <summary>
    /// Transformer page contract. It adds the related-rod (parent and small-number rod) and
    /// side-mounted tower pickers on top of IPileBLL.
    /// </summary>
    public interface ITransformerBLL : IPileBLL
    {

        /// <summary>
        /// Loads the transformer page model for an existing point through its main id.
        /// </summary>
        TransformerDetail GetTransformerDetailByMainId(PointInfo point);

        /// <summary>
        /// 保存单杆勘察信息
        /// </summary>
        /// <param name="point"></param>
        /// <param name="cellModelList"></param>
        void SaveSinglePointInfo(PointInfo point, List<CellModelInfoForPoint> cellModelList);

        /// <summary>
        /// 更新父|小号杆
        /// </summary>
        /// <param name="transformDetail"></param>
        /// <param name="codeType"></param>
        /// <param name="rodCode"></param>
        void UpdateTransformRelationCode(TransformerDetail transformDetail, string codeType, string rodCode);

        /// <summary>
        /// 返回能作为共用的杆塔
        /// </summary>
        /// <returns></returns>
        List<PullDownListEntity> InitSideTowerPickerSource(string SurveyId);


        /// <summary>
        /// 返回能旁挂的杆塔
        /// </summary>
        /// <param name="SurveyId"></param>
        /// <param name="reformFlag"></param>
        /// <returns></returns>

        List<PullDownListEntity> InitEnableSideTowerPickerSource(string SurveyId, int reformFlag);

        /// <summary>
        /// 保存测量信息
        /// </summary>
        /// <param name="point"></param>
        /// <param name="cellModelList"></param>
        void SaveSyncSurveyInfo(PointInfo point, List<CellModelInfoForPoint> cellModelList);
    }
}
