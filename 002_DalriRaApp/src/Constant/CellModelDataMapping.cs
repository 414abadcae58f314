namespace DalriRa.App.Constant
{
    /// <summary>
    /// 点位属性键（表位、表数）
    /// </summary>
    public static class CellModelDataMapping
    {
        public const string EPITOPES = "EPITOPES";
        public const string HOUSEHOLD_NUMBER = "HOUSEHOLD_NUMBER";
    }
}
