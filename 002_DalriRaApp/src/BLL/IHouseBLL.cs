/*
 * Declares house-point operations over IPileBLL. Unlike the cable and corner contracts,
 * SavePointAndSegment here takes no passage detail, and the name code depends on the survey id
 * alone.
 */
using System.Collections.Generic;
using DalriRa.App.Models;

namespace DalriRa.App.BLL
{
    public interface IHouseBLL : IPileBLL
    {
        HouseDetail InitMain(PointDetail baseDetail, PointInfo addPoint);

        int GetNameCode(string surveyId);
        HouseDetail GetHouseDetailByMainId(PointInfo point);

        void InitSelectValue(HouseDetail house);
        void SavePointAndSegment(List<CellModelInfoForPoint> cellModelList, PointInfo point,
            List<LoopDetail> loopDetailList);

        bool IsExsitForPointCode(string surveyId, string pointCode, string mainId, int reformFlag);
        void SaveSyncSurveyInfo(PointInfo point, List<CellModelInfoForPoint> cellModelList);
    }
}
