/*
 * Declares corner-point operations over IPileBLL: name codes by survey, type and key, duplicate
 * point-code checks, type comparison, and detail building and loading. It also saves a point with
 * its segments, where passageDetail is optional.
 */
using System.Collections.Generic;
using DalriRa.App.Models;

namespace DalriRa.App.BLL
{
    public interface ICornerBLL:IPileBLL
    {
        int GetNameCode(string surveyId, string type, string key);
        bool IsExsitForPointCode(string surveyId, string pointCode, string mainId,int reformFlag);
        bool IsSamePointType(string pointType, string parentType);
        CornerDetail InitMain(PointDetail baseDetail, PointInfo addPoint);
        CornerDetail GetCornerDetailByMainId(PointInfo point);
        void SavePointAndSegment(List<CellModelInfoForPoint> cellModelList, PointInfo point, List<LoopDetail> loopDetailList,PassageDetail passageDetail=null);
    }
}
