/*
 * Rod type codes are the strings "0" through "7", so an integer rod type must be converted before
 * comparison.
 */
namespace DalriRa.App.Constant
{
    public static class RodTypeConstant
    {
        public const string NoRod = "0";//无杆
        public const string StraightRod = "1";//直杆
        public const string TerminalRod = "2";//终端杆
        public const string AngleOfRod = "3";//转角杆
        public const string HouserLineRod = "4";//户线杆
        public const string AngleOfStraightRod = "5";//转角直线杆
        public const string ResistantOfStraightRod = "6";//耐张直线杆
        public const string BranchRod = "7";//分支杆
    }
}
