/*
 * Survey lookups: one SurveyInfo by id, and its CellModelInfoForZone list by main id.
 */
using DalriRa.App.Models;
using System.Collections.Generic;

namespace DalriRa.App.BLL
{
    public interface ISurveyBLL
    {
        SurveyInfo GetSurveyInfoById(string id);

        List<CellModelInfoForZone> GetCellModelInfoForSurveys(string mainId);
    }
}
