/*
 * Callback for a survey submission with the list of survey IDs and an Exception.
 */
using System;
using System.Collections.Generic;

namespace DalriRa.App.HttpClients
{
    public delegate void SurveySubmitDelegate(List<string> surveyIds, Exception e);
}
