/*
 * Declares cable-point operations on top of IPileBLL. A CableDetail is built from a base detail
 * plus the added and last-edited points, and picker values can be forced to re-initialise. Point
 * codes are checked per survey, main id and reform flag. Saves cover the point with its loop
 * segments, or synced survey data.
 */
using System.Collections.Generic;
using DalriRa.App.Models;

namespace DalriRa.App.BLL
{
    public interface ICableBLL:IPileBLL
    {
        CableDetail InitMain(PointDetail baseDetail, PointInfo addPoint, PointInfo lastEditPoint);
        
        void InitSelectValue(PointDetail cable, bool isForcedInitial = false);
        bool IsExsitForPointCode(string surveyId, string pointCode, string mainId,int reformFlag);

        bool IsSamePointType(string pointType, string parentType);
        CableDetail GetCableDetailByMainId(PointInfo point);
        
        void SavePointAndSegment(List<CellModelInfoForPoint> cellModelList, PointInfo point,
            List<LoopDetail> loopDetailList, PassageDetail passageDetail = null);
        void SaveSyncSurveyInfo(PointInfo point, List<CellModelInfoForPoint> cellModelList);
    }
}
