/*
 * Describes one spreadsheet row for a project to be created; Ganss.Excel reads and writes the
 * seven attributed properties by column index.
 */
using Ganss.Excel;
using System;

namespace DalriRa.App.CommonUtils
{
    public class ProjectCreation
    {
        /// <summary>
        /// Columns 1 to 7 map in both directions; Remarks and Row carry no Column attribute.
        /// </summary>
        [Column(1, MappingDirections.ExcelToObject | MappingDirections.ObjectToExcel)]
        public string ProjectName { get; set; }

        [Column(2, MappingDirections.ExcelToObject | MappingDirections.ObjectToExcel)]
        public string ZoneName { get; set; }

        [Column(3, MappingDirections.ExcelToObject | MappingDirections.ObjectToExcel)]
        public string Batch { get; set; }

        [Column(4, MappingDirections.ExcelToObject | MappingDirections.ObjectToExcel)]
        public string Year { get; set; }

        [Column(5, MappingDirections.ExcelToObject | MappingDirections.ObjectToExcel)]
        public string Voltage { get; set; }

        [Column(6, MappingDirections.ExcelToObject | MappingDirections.ObjectToExcel)]
        public string MovingRange { get; set; }

        [Column(7, MappingDirections.ExcelToObject | MappingDirections.ObjectToExcel)]
        public string ForcastTime { get; set; }

        public string Remarks { get; set; }

        public int Row { get; set; }

        /// <summary>
        /// Trims both ends and passes null through, e.g. "  North  " becomes "North".
        /// </summary>
        public string GetProjectName()
        {
            return ProjectName != null ? ProjectName.TrimStart().TrimEnd() : ProjectName;
        }
        /// <summary>
        /// Same trimming and null handling for the zone name.
        /// </summary>
        public string GetZoneName()
        {
            return ZoneName != null ? ZoneName.TrimStart().TrimEnd() : ZoneName;
        }

    }
}
