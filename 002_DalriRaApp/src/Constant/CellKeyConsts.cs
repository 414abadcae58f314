/*
 * Field keys for point and segment cells, written once as enum member names and once as string
 * constants. Every constant's text equals its own name, so nameof(CellModelEnum.ROD_TYPE) equals
 * RodSurveyConsts.ROD_TYPE, and LOOP_NUMBER and LINE_VOLTAGE equal their SurveyCellConsts strings.
 */
namespace DalriRa.App.Constant
{
    /// <summary>
    /// 点位字段 Key（名称即 Key）
    /// </summary>
    public enum CellModelEnum
    {
        /// <summary>
        /// The first six members have matching RodSurveyConsts strings; the last three match no
        /// constant in this class.
        /// </summary>
        ROD_TYPE,
        ROD_HEIGHT,
        ROD_TIP_DIAMETER,
        ROD_MATERIAL,
        SEGMENT_MODE,
        SORT_MODE,
        SWITCHGEAR_TYPE,
        LOOP_NUMBER,
        LINE_VOLTAGE
    }

    /// <summary>
    /// 杆塔字段 Key
    /// </summary>
    public static class RodSurveyConsts
    {
        public const string ROD_TYPE = "ROD_TYPE";
        public const string ROD_HEIGHT = "ROD_HEIGHT";
        public const string ROD_TIP_DIAMETER = "ROD_TIP_DIAMETER";
        public const string ROD_MATERIAL = "ROD_MATERIAL";
        public const string SEGMENT_MODE = "SEGMENT_MODE";
        public const string SORT_MODE = "SORT_MODE";
    }

    /// <summary>
    /// 点位与线段的公共字段 Key
    /// </summary>
    public static class SurveyCellConsts
    {
        /// <summary>
        /// PARENT and DISTANCE have the same text as the PointDescPropertyConsts keys.
        /// </summary>
        public const string PARENT = "PARENT";
        public const string DISTANCE = "DISTANCE";
        public const string LOOP_NUMBER = "LOOP_NUMBER";
        public const string LINE_VOLTAGE = "LINE_VOLTAGE";
        public const string LINE_TYPE = "LINE_TYPE";
        public const string LINE_MODEL = "LINE_MODEL";
    }
}
