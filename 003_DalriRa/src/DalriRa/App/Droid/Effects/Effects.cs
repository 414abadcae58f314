/*
 * Offers an empty static Init hook, with Preserve keeping every member from linker removal.
 */
using Android.Runtime;
using DalriRa.App.Droid.Effects;

namespace DalriRa.App.Droid.Effects
{
    //配置特效
    [Preserve(AllMembers = true)]
    public static class Effects
    {
        public static void Init()
        {
        }
    }
}
