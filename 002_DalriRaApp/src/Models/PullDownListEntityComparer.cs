/*
 * Orders dropdown options by Code through one shared instance returned by Instance().
 */
using System.Collections.Generic;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 按排序编号 Code 排列：无编号的在前，数字编号按数值，其余按文本
    /// </summary>
    public class PullDownListEntityComparer : IComparer<PullDownListEntity>
    {
        private static readonly PullDownListEntityComparer instance = new PullDownListEntityComparer();
        private PullDownListEntityComparer() { }

        public static PullDownListEntityComparer Instance()
        {
            return instance;
        }

        public int Compare(PullDownListEntity x, PullDownListEntity y)
        {
            string a = x?.Code, b = y?.Code;
            if (string.IsNullOrEmpty(a) || string.IsNullOrEmpty(b))
                return string.IsNullOrEmpty(a) ? (string.IsNullOrEmpty(b) ? 0 : -1) : 1;
            double da, db;
            // Numeric order applies only when both codes parse, so "10" against "9" gives 1.
            if (double.TryParse(a, out da) && double.TryParse(b, out db))
                return da.CompareTo(db);
            // Mixed or non-numeric codes fall back to ordinal character comparison.
            return string.CompareOrdinal(a, b);
        }
    }
}
