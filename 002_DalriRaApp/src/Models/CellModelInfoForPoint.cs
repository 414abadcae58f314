/*
 * Row of the T_CellModelInfoForPoint table. It keeps every column of the zone-level row and adds a
 * form path.
 */
using System;
using SQLite;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 对象树数据表
    /// </summary>
    [Table("T_CellModelInfoForPoint")]
    public class CellModelInfoForPoint : CellModelInfoForZone
    {
        public string FormPath { get; set; }

        public CellModelInfoForPoint()
        {

        }

        public CellModelInfoForPoint(string key, string formLabel, string formValue, string mainId)
        {
            Key = key;
            FormLabel = formLabel;
            FormValue = formValue;
            MainId = mainId;
            // Format "N" writes the new GUID as 32 hex digits with no hyphens.
            Id = Guid.NewGuid().ToString("N");
        }
    }
}
