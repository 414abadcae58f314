namespace DalriRa.App.Constant
{
    /// <summary>
    /// Survey states "1" to "8" and the lock flags share this class, and the lock flags reuse "1"
    /// and "2". A value only has meaning together with the field it was read from.
    /// </summary>
    public static class SurveyStateConstant
    {
        /// <summary>
        /// 已报勘且未开通正线
        /// </summary>
        public const string Submitted = "1";
        /// <summary>
        /// 已打回
        /// </summary>
        public const string Returned = "2";
        /// <summary>
        /// 已选定
        /// </summary>
        public const string Selected = "3";
        /// <summary>
        /// 未选定
        /// </summary>
        public const string Unselected = "4";
        /// <summary>
        /// 增点未提交
        /// </summary>
        public const string WaitSurvey = "5";
        /// <summary>
        /// 已报勘未生成
        /// </summary>
        public const string Surveying = "6";
        /// <summary>
        /// 已报勘完成
        /// </summary>
        public const string SurveyFinish = "7";
        /// <summary>
        /// 删除
        /// </summary>
        public const string Deleted = "8";

        /// <summary>
        /// 本机锁定，允许修改
        /// </summary>
        public const string SelfDeviceLocked = "1";
        /// <summary>
        /// 其他设备锁定，不能修改
        /// </summary>
        public const string OtherDeviceLocked = "2";
        /// <summary>
        /// 展示修改人
        /// </summary>
        public const string ShowLockedName = "（已锁定）";
        /// <summary>
        /// This is display text, not a state code; the Deleted state itself is "8".
        /// </summary>
        public const string DeletedDisplayText = "已删除";
    }
}
