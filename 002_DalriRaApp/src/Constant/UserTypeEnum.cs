namespace DalriRa.App.Constant
{
    /// <summary>
    /// 用户类型（普通用户，单项目用户）
    /// </summary>
    public enum UserTypeEnum
    {
        /// <summary>
        /// 普通用户
        /// </summary>
        Normal,
        /// <summary>
        /// 单项目用户
        /// </summary>
        Single
    }
}
