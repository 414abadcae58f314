namespace DalriRa.App.CommonUtils
{
    /// <summary>
    /// 勘察信息 COORD_TYPE 字段的取值（新建台区默认为 "1"，即 WGS84）
    /// </summary>
    public static class SurveyCoordType
    {
        public const string WGS84 = "1";
        public const string GCJ02 = "2";
        public const string BD09 = "3";
    }
}
