namespace DalriRa.App.Models
{
    /// <summary>
    /// 点位取值方式：1 为分档/射线间隔取点
    /// </summary>
    public enum LocationType
    {
        NORMAL = 0,
        Interval = 1
    }
}
