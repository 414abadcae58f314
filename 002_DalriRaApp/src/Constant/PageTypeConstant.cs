namespace DalriRa.App.Constant
{
    /// <summary>
    /// 领取工程页面常量
    /// </summary>
    public static class PageTypeConstant
    {
        /// <summary>
        /// 领取工程页面
        /// </summary>
        public const string GetProject = "getProjectPage";

        /// <summary>
        /// 报勘工程页面
        /// </summary>
        public const string SubmitProject = "submitProjectPage";


        /// <summary>
        /// 附件上传页面
        /// </summary>
        public const string SubmitAttach = "submitAttachPage";
    }
}
