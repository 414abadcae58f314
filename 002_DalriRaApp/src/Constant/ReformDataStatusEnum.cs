namespace DalriRa.App.Constant
{
    /// <summary>
    /// 改造状态枚举
    /// </summary>
    public enum ReformDataStatusEnum
    {
        //普通
        Normal= (int)ReformFlagEnum.Normal + 1,
        //已改造
        Reformed= (int)ReformFlagEnum.Reformed + 1,
        //全部
        All= (int)ReformFlagEnum.Reformed + 2
    }
}
