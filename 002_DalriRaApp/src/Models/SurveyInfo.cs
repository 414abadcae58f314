/*
 * SQLite row for table T_SurveyInfo, keyed by Id and indexed on ZoneId. Checked is an int here.
 */
using SQLite;

namespace DalriRa.App.Models {
    [Table("T_SurveyInfo")]
    public class SurveyInfo {
        [PrimaryKey, Indexed]
        public string Id { get; set; }
        public int Checked { get; set; }

        [Indexed]
        public string ZoneId { get; set; }
    }

}
