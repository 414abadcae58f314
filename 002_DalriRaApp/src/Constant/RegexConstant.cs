namespace DalriRa.App.Constant
{
    /// <summary>
    /// 正则
    /// </summary>
    public static class RegexConstant
    {
        /// <summary>
        /// 小数点后最多两位正则
        /// </summary>
        public const string NO_MORE_TWO_DIGIT = "^[\\-\\+]?\\d+(\\.\\d{1,2})?$";
    }
}
