/*
 * Declares feature-point operations over IPileBLL: picker setup, an image name chosen by feature
 * type, detail loading, single-point and synced saves, and a per-survey name code.
 */
using System.Collections.Generic;
using DalriRa.App.Models;

namespace DalriRa.App.BLL
{
    public interface IFeatureBLL:IPileBLL
    {
        void InitSelectValue(FeatureDetail featureDetail);
        string GetImageNameByFeatureType(string featureType);
        FeatureDetail GetFeatureDetailByMainId(PointInfo point);

        void SaveSinglePointInfo(PointInfo point, List<CellModelInfoForPoint> cellModelList);

        void SaveSyncSurveyInfo(PointInfo point, List<CellModelInfoForPoint> cellModelList);
        int GetNameCode(string surveyId);
    }
}
