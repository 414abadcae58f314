namespace DalriRa.App.Constant
{
    /// <summary>
    /// Values are explicit, 0 to 2; keep them if they are stored or compared as numbers.
    /// </summary>
    public enum PointDetailTypeEnum
    {
        ViewPointMode = 0,
        SinglePointMode = 1,
        SXAndFDMode = 2
    }
}
