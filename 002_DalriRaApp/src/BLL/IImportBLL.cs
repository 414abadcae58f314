/*
 * Declares survey import from a zip stream, full survey retrieval by id, and saving SurveyData to
 * the database.
 */
using System.IO;
using DalriRa.App.Models;

namespace DalriRa.App.BLL
{
    public interface IImportBLL
    {
        int TryImportFromZip(Stream stream);
        SurveyData GetFullSurveyData(string surveyId);
        
        int SaveToDb(SurveyData data);
    }
}
