/*
 * Holds a single process-wide static switch that other code reads and sets.
 */
namespace DalriRa.App.CommonUtils
{
    public class KeyboardHelper
    {
        //输入符号是否启用切换shift
        public static bool EnableShift = true;
    }
}
