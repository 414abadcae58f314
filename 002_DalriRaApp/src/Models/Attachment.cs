/*
 * Holds one attachment record, linking an attachment to a point and a survey through their ids
 * along with its type, status and notes. It converts implicitly to and from AttachmentInfo, field
 * by field, so either type can be passed where the other is expected.
 */
using DalriRa.App.Constant;

namespace DalriRa.App.Models
{
    public class Attachment
    {
        public string Id { get; set; }

        public string AttachId { get; set; }

        public string AttachType { get; set; }

        public string PointId { get; set; }

        public string SurveyId { get; set; }

        public AttachmentStateEnum Status { get; set; }

        public string PointType { get; set; }

        public string Notes { get; set; }

        /// <summary>
        /// New instances start with RecordState 1 unless a caller or a conversion sets another
        /// value.
        /// </summary>
        private int _recordState = 1;

        public int RecordState { get => _recordState; set => _recordState = value; }

        /// <summary>
        /// Builds a new AttachmentInfo from the same nine properties; a null argument throws when
        /// its members are read.
        /// </summary>
        public static implicit operator AttachmentInfo(Attachment v)
        {
            return new AttachmentInfo
            {
                Id = v.Id,
                AttachId = v.AttachId,
                AttachType = v.AttachType,
                PointId = v.PointId,
                SurveyId = v.SurveyId,
                Status = v.Status,
                PointType = v.PointType,
                Notes = v.Notes,
                RecordState = v.RecordState
            };
        }

        /// <summary>
        /// The reverse mapping sets RecordState explicitly, so the default of 1 applies only to
        /// instances built some other way.
        /// </summary>
        public static implicit operator Attachment(AttachmentInfo v)
        {
            return new Attachment
            {
                Id = v.Id,
                AttachId = v.AttachId,
                AttachType = v.AttachType,
                PointId = v.PointId,
                SurveyId = v.SurveyId,
                Status = v.Status,
                PointType = v.PointType,
                Notes = v.Notes,
                RecordState = v.RecordState
            };
        }
    }
}
