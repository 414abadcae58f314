/*
 * One form field as sent and exported: key, label, value, option and unit text, with ShowUnit,
 * Require, Display and ReadOnly stored as integers rather than bools.
 */
namespace DalriRa.App.Models
{
    /// <summary>
    /// 提交与导出时的字段（布尔项以 0/1 表示）
    /// </summary>
    public class FormCellModel
    {
        public string Key { get; set; }
        public string FormLabel { get; set; }
        public string FormValue { get; set; }
        public string OptionName { get; set; }
        public int ShowUnit { get; set; }
        public string UnitName { get; set; }
        public string Type { get; set; }
        public int Require { get; set; }
        public int Display { get; set; }
        public int ReadOnly { get; set; }
    }
}
