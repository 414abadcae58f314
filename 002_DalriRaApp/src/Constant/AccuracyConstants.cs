/*
 * Five accuracy levels that rise in steps of ten, from 10 to 50.
 */
namespace DalriRa.App.Constant
{
    public class AccuracyConstants
    {
        public const int ACCURAVYMIN = 10;
        public const int ACCURAVYLESS = 20;
        public const int ACCURAVYNOM = 30;
        public const int ACCURAVYMORE = 40;
        public const int ACCURAVYMAX = 50;
    }
}
