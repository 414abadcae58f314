namespace DalriRa.App.CommonUtils
{
    /// <summary>
    /// 工区坐标系（COORD_TYPE 字段值）
    /// </summary>
    public enum SurveyCoordType
    {
        WGS84,
        GCJ02,
        BD09
    }
}
