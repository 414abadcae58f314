/*
 * Carries one survey's data set as public fields: the project, zone and survey records, lists of
 * points, segments and attachments, and cell-model info lists for each level. Two constructors
 * take the same values. The one marked JsonConstructor is the one Newtonsoft.Json calls when
 * deserializing, and the other accepts AttachmentInfo items in place of Attachment.
 */
using DalriRa.App.Constant;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DalriRa.App.Models
{
    public class SurveyData
    {
        public ProjectInfo ProjectInfo;
        public List<CellModelInfoForProject> CellModelInfoForProjects;
        public ZoneInfo ZoneInfo;
        public List<CellModelInfoForZone> CellModelInfoForZones;
        public SurveyInfo SurveyInfo;
        public List<CellModelInfoForZone> CellModelInfoForSurveys;
        public List<PointInfo> PointInfos;
        public List<CellModelInfoForPoint> CellModelInfoForPoints;
        public List<Segment> Segments;
        public List<CellModelInfoForSegment> CellModelInfoForSegments;
        public List<Attachment> Attachments;

        /// <summary>
        /// Assigns every argument as given, so a missing list stays null.
        /// </summary>
        [JsonConstructor]
        public SurveyData(ProjectInfo projectInfo, List<CellModelInfoForProject> cellModelInfoForProjects, ZoneInfo zoneInfo, List<CellModelInfoForZone> cellModelInfoForZones, SurveyInfo surveyInfo, List<CellModelInfoForZone> cellModelInfoForSurveys, List<PointInfo> pointInfos, List<CellModelInfoForPoint> cellModelInfoForPoints, List<Segment> segments, List<CellModelInfoForSegment> cellModelInfoForSegments, List<Attachment> attachments)
        {
            ProjectInfo = projectInfo;
            CellModelInfoForProjects = cellModelInfoForProjects;
            ZoneInfo = zoneInfo;
            CellModelInfoForZones = cellModelInfoForZones;
            SurveyInfo = surveyInfo;
            CellModelInfoForSurveys = cellModelInfoForSurveys;
            PointInfos = pointInfos;
            CellModelInfoForPoints = cellModelInfoForPoints;
            Segments = segments;
            CellModelInfoForSegments = cellModelInfoForSegments;
            Attachments = attachments;
        }

        /// <summary>
        /// Has the same parameter count as the JSON constructor. Only the type of the attachment
        /// list differs, and that type decides which overload a call binds to.
        /// </summary>
        public SurveyData(ProjectInfo projectInfo, List<CellModelInfoForProject> cellModelInfoForProjects, ZoneInfo zoneInfo, List<CellModelInfoForZone> cellModelInfoForZones, SurveyInfo surveyInfo, List<CellModelInfoForZone> cellModelInfoForSurveys, List<PointInfo> pointInfos, List<CellModelInfoForPoint> cellModelInfoForPoints, List<Segment> segments, List<CellModelInfoForSegment> cellModelInfoForSegments, List<AttachmentInfo> attachments)
        {
            ProjectInfo = projectInfo;
            CellModelInfoForProjects = cellModelInfoForProjects;
            ZoneInfo = zoneInfo;
            CellModelInfoForZones = cellModelInfoForZones;
            SurveyInfo = surveyInfo;
            CellModelInfoForSurveys = cellModelInfoForSurveys;
            PointInfos = pointInfos;
            CellModelInfoForPoints = cellModelInfoForPoints;
            Segments = segments;
            CellModelInfoForSegments = cellModelInfoForSegments;
            // Each AttachmentInfo is added to a new List<Attachment>, which requires
            // AttachmentInfo to be usable as an Attachment. Because the list is new, later changes
            // to the caller's list do not reach this object. A null argument leaves Attachments
            // null.
            if (attachments != null)
            {
                Attachments = new List<Attachment>();
                foreach (var item in attachments)
                {
                    Attachments.Add(item);
                }
            }
        }
    }
}
