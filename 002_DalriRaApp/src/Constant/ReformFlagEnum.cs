namespace DalriRa.App.Constant
{
    /// <summary>
    /// 改造状态枚举
    /// </summary>
    public enum ReformFlagEnum
    {
        //普通
        Normal= 0,
        //已改造
        Reformed= 1,
        New = Normal,
        Reform = Reformed,
        Light = Reformed
    }
}
