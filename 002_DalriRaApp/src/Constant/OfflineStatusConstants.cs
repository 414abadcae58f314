namespace DalriRa.App.Constant
{
    /// <summary>
    /// 离线包下载状态
    /// </summary>
    public static class OfflineStatusConstants
    {
        /// <summary>
        /// 未下载
        /// </summary>
        public const string UnDownLoad = "";//初始化
        /// <summary>
        /// 等待下载
        /// </summary>
        public const string WaitDownLoad = "等待下载";
        /// <summary>
        /// 正在下载
        /// </summary>
        public const string DownLoading = "正在下载";
        /// <summary>
        /// 下载完成
        /// </summary>
        public const string DownLoaded = "已下载";
        /// <summary>
        /// 完成
        /// </summary>
        public const string Finished = "下载完成";
        /// <summary>
        /// 暂停
        /// </summary>
        public const string Suspend = "已暂停";
        /// <summary>
        /// 安装中
        /// </summary>
        public const string Installing = "安装中";
        /// <summary>
        /// 失败
        /// </summary>
        public const string Failed = "下载失败";

        /// <summary>
        /// 更新下载
        /// </summary>
        public const string Update = "更新下载";
    }

    /// <summary>
    /// Member names and order match the OfflineStatusConstants fields, but the values here are
    /// implicit, 0 to 8. Storing the number ties saved data to this order, and inserting a member
    /// shifts every later value. default(OfflineStatusEnum) is UnDownLoad, the initial state.
    /// </summary>
    public enum OfflineStatusEnum
    {
        /// <summary>
        /// 未下载
        /// </summary>
        UnDownLoad,//初始化
        /// <summary>
        /// 等待下载
        /// </summary>
        WaitDownLoad,
        /// <summary>
        /// 正在下载
        /// </summary>
        DownLoading,
        /// <summary>
        /// 下载完成
        /// </summary>
        DownLoaded,
        /// <summary>
        /// 完成
        /// </summary>
        Finished,
        /// <summary>
        /// 暂停
        /// </summary>
        Suspend,
        /// <summary>
        /// 安装中
        /// </summary>
        Installing,
        /// <summary>
        /// 失败
        /// </summary>
        Failed,

        /// <summary>
        /// 更新下载
        /// </summary>
        Update
    }
}
