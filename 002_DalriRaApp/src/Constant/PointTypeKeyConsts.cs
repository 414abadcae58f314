/*
 * Pairs each point type's value from PointTypeConsts with the key of its code field, and holds the
 * upper-case field names, separator strings and CellModelInfo property names that cell data is
 * looked up by. Every type value and key is a const alias, so the values follow PointTypeConsts
 * when it is rebuilt. Feature has a type value but no key, and the Switchgear and Zone classes
 * hold only a field name.
 */
namespace DalriRa.App.Constant
{
    /// <summary>
    /// 各点位类型：类型值与编号字段
    /// </summary>
    public static class RodTypeConsts
    {
        public const string RodTypePoint = PointTypeConsts.Rod;
        public const string RodTypePointKey = PointTypeConsts.RodKEY;
        /// <summary>
        /// This is the same text as RodSurveyConsts.ROD_TYPE and CellModelEnum.ROD_TYPE.
        /// </summary>
        public const string RodTypeUpper = "ROD_TYPE";
    }

    public static class ElectricTypeConsts
    {
        public const string ElectricTypePoint = PointTypeConsts.Electric;
        public const string ElectricTypePointKey = PointTypeConsts.ElectricKEY;
    }

    public static class CableTypeConsts
    {
        public const string CableTypePoint = PointTypeConsts.Cable;
        public const string CableTypePointKey = PointTypeConsts.CableKEY;
    }

    public static class CornerTypeConsts
    {
        public const string CornerTypePoint = PointTypeConsts.Corner;
        /// <summary>
        /// Corner and house take the NameKEY constants as their key, where the other types use a
        /// plain KEY constant.
        /// </summary>
        public const string CornerTypePointKey = PointTypeConsts.CornerNameKEY;
    }

    public static class HouseTypeConsts
    {
        public const string HouseTypePoint = PointTypeConsts.House;
        public const string HouseTypePointKey = PointTypeConsts.HouseNameKEY;
    }

    public static class CrossarmTypeConsts
    {
        public const string CrossarmTypePoint = PointTypeConsts.Crossarm;
        public const string CrossarmTypePointKey = PointTypeConsts.CrossarmKEY;
    }

    public static class LowCrossarmTypeConsts
    {
        public const string LowCrossarmTypePoint = PointTypeConsts.LowCrossarm;
        public const string LowCrossarmTypePointKey = PointTypeConsts.LowCrossarmKEY;
    }

    public static class FeatureTypeConsts
    {
        public const string FeatureTypePoint = PointTypeConsts.Feature;
        public const string FeatureTypeUpper = "FEATURE_TYPE";
    }

    public static class SwitchgearTypeConsts
    {
        /// <summary>
        /// This is the same text as CellModelEnum.SWITCHGEAR_TYPE and
        /// PointDescPropertyConsts.SWITCHGEAR_TYPE.
        /// </summary>
        public const string SwitchTypeUpper = "SWITCHGEAR_TYPE";
    }

    public static class ZoneTypeConsts
    {
        /// <summary>
        /// COORD_TYPE is the zone field whose values SurveyCoordType lists.
        /// </summary>
        public const string CoordTypeZoneKey = "COORD_TYPE";
    }

    public static class CommonValue
    {
        /// <summary>
        /// The pair separator is two characters long, so a split on it must treat it as a string
        /// and not as a char.
        /// </summary>
        public const string ANNOTATION_SPLIT = "||";
        public const string ANNOTATION_EQUEAL = "=";
    }

    public static class SurveyMetaGroupConsts
    {
        public const string Meta = "Meta";
    }

    /// <summary>
    /// CellModelInfo 各属性名
    /// </summary>
    public static class PointCellModelInfoPropertyConsts
    {
        /// <summary>
        /// The segment set below repeats Key and FormValue but has no FormLabel.
        /// </summary>
        public const string Key = "Key";
        public const string FormValue = "FormValue";
        public const string FormLabel = "FormLabel";
    }

    public static class SegmentCellModelInfoPropertyConsts
    {
        public const string Key = "Key";
        public const string FormValue = "FormValue";
    }

    public static class PointDescPropertyConsts
    {
        /// <summary>
        /// DISTANCE and PARENT have the same text as the SurveyCellConsts keys.
        /// </summary>
        public const string DISTANCE = "DISTANCE";
        public const string PARENT = "PARENT";
        public const string SWITCHGEAR_TYPE = "SWITCHGEAR_TYPE";
    }
}
