/*
 * Stores default-template cell rows in table T_CellModelInfoForDefault, reusing every column
 * inherited from CellModelInfoForZone.
 */
using System;
using SQLite;

namespace DalriRa.App.Models
{
    [Table("T_CellModelInfoForDefault")]
    public class CellModelInfoForDefault : CellModelInfoForZone
    {
        public CellModelInfoForDefault()
        {
        }

        public CellModelInfoForDefault(string key, string formLabel, string formValue, string mainId)
        {
            Key = key;
            FormLabel = formLabel;
            FormValue = formValue;
            MainId = mainId;
            // The "N" format gives 32 hex digits with no hyphens.
            Id = Guid.NewGuid().ToString("N");
        }
    }
}
