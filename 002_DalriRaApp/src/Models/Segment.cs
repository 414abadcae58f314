/*
 * Maps a survey segment to the T_Segment SQLite table, keyed by Id with SurveyId indexed for
 * lookups by survey. RecordState starts at 1 for new rows.
 */
using SQLite;

namespace DalriRa.App.Models
{
    [Table("T_Segment")]
    public class Segment
    {
        [PrimaryKey, Indexed]
        public string Id { get; set; }

        [Indexed]
        public string SurveyId { get; set; }

        public string Type { get; set; }

        private int _recordState = 1;
        public int RecordState { get { return _recordState; } set { _recordState = value; } }

        /// <summary>
        /// 规范起终点
        /// </summary>
        public int ReformFlag { get; set; }
    }
}
