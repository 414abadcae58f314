/*
 * SQLite row for table T_ProjectInfo: a string primary key and a Checked flag.
 */
using SQLite;

namespace DalriRa.App.Models {
    [Table("T_ProjectInfo")]
    public class ProjectInfo {
        [PrimaryKey, Indexed]
        public string Id { get; set; }
        public bool Checked { get; set; }
    }
}
