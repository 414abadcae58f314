namespace DalriRa.App.Constant
{
    /// <summary>
    /// 下载限制（按距离，按范围，全量）
    /// </summary>
    public enum SurveyLimitTypeEnum
    {
        /// <summary>
        /// 按距离
        /// </summary>
        Distance,

        /// <summary>
        /// 按范围
        /// </summary>
        Range,

        /// <summary>
        /// 全量
        /// </summary>
        All
    }
}
