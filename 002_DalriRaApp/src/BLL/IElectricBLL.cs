/*
 * Mirrors the cable contract for electric points over IPileBLL. ElectricDetail is built from a
 * base detail and the added and last-edited points, and picker values can be forced to
 * re-initialise. Point codes are checked per survey and reform flag. Saves cover the point with
 * segments, or synced survey data.
 */
using System.Collections.Generic;
using DalriRa.App.Models;

namespace DalriRa.App.BLL
{
    public interface IElectricBLL:IPileBLL
    {
        ElectricDetail InitMain(PointDetail baseDetail, PointInfo addPoint, PointInfo lastEditPoint);
        
        void InitSelectValue(PointDetail electric, bool isForcedInitial = false);
        bool IsExsitForPointCode(string surveyId, string pointCode, string mainId,int reformFlag);
        bool IsSamePointType(string pointType, string parentType);
        ElectricDetail GetElectricDetailByMainId(PointInfo point);
        void SavePointAndSegment(List<CellModelInfoForPoint> cellModelList, PointInfo point,
            List<LoopDetail> loopDetailList, PassageDetail passageDetail = null);
        void SaveSyncSurveyInfo(PointInfo point, List<CellModelInfoForPoint> cellModelList);
    }
}
