/*
 * Base contract extended by the rod, low-crossarm, substation and transformer service interfaces,
 * so each of them also exposes these two members.
 */
using DalriRa.App.Models;
using System.Collections.Generic;

namespace DalriRa.App.BLL
{
    public interface IPileBLL
    {
        /// <summary>
		/// 获取点位勘察信息
		/// </summary>
		/// <param name="point"></param>
		/// <returns></returns>
		PointSurveyInfo GetPointSurveyInfo(PointInfo point);

        PointListEntity GetPointListEntity(List<CellModelInfoForPointExtand> cellModelInfoList);
    }
}
