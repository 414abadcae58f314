// Stand-in for ExcelMapper's ColumnAttribute and MappingDirections: maps a property to a sheet column by its
// 1-based index.
using System;

namespace Ganss.Excel
{
    [Flags]
    public enum MappingDirections
    {
        ExcelToObject = 1,
        ObjectToExcel = 2,
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnAttribute : Attribute
    {
        public ColumnAttribute(int index, MappingDirections directions = MappingDirections.ExcelToObject | MappingDirections.ObjectToExcel)
        {
            Index = index;
            Directions = directions;
        }

        /// <summary>1-based column index.</summary>
        public int Index { get; }
        public MappingDirections Directions { get; }
    }
}
