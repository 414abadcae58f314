/*
 * Aliases of the PointTypeConsts type values under lowercase names, plus the two field keys of a
 * household meter box. Because each alias is a const bound to PointTypeConsts, it always holds the
 * same value as its source and compares equal to it.
 */
namespace DalriRa.App.Constant
{
    /// <summary>
    /// 点位类型值（与 PointTypeConsts 相同）
    /// </summary>
    public static class PointType
    {
        public const string rod = PointTypeConsts.Rod;
        public const string electric = PointTypeConsts.Electric;
        public const string cable = PointTypeConsts.Cable;
        public const string house = PointTypeConsts.House;
        public const string corner = PointTypeConsts.Corner;
        public const string crossarm = PointTypeConsts.Crossarm;
    }

    /// <summary>
    /// 点位类型值（与 PointTypeConsts 相同）
    /// </summary>
    public static class PointInfoType
    {
        public const string rod = PointTypeConsts.Rod;
        public const string electric = PointTypeConsts.Electric;
        public const string cable = PointTypeConsts.Cable;
        public const string house = PointTypeConsts.House;
        /// <summary>
        /// PointInfoType repeats PointType except that it has no corner member.
        /// </summary>
        public const string crossarm = PointTypeConsts.Crossarm;
    }

    /// <summary>
    /// 下户表箱字段 Key
    /// </summary>
    public static class CellModelDataMapping
    {
        /// <summary>
        /// EPITOPES and HOUSEHOLD_NUMBER are literal strings, not aliases, so they do not change
        /// with PointTypeConsts.
        /// </summary>
        public const string EPITOPES = "EPITOPES";
        public const string HOUSEHOLD_NUMBER = "HOUSEHOLD_NUMBER";
    }
}
