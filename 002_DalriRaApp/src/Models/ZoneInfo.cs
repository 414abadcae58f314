/*
 * SQLite row for table T_ZoneInfo, keyed by Id and indexed on ProjectId.
 */
using SQLite;

namespace DalriRa.App.Models {
    [Table("T_ZoneInfo")]
    public class ZoneInfo {
        [PrimaryKey, Indexed]
        public string Id { get; set; }
        public bool Checked { get; set; }

        [Indexed]
        public string ProjectId { get; set; }

        private int _type = 1;

        /// <summary>
        /// ProjectType starts at 1 and the setter turns 0 into 1, so it never reads 0. Any other
        /// value is kept as given.
        /// </summary>
        public int ProjectType {
            get { return _type; }
            set {
                if (value == 0)
                    value = 1;
                _type = value;
            }
        }

    }

}
