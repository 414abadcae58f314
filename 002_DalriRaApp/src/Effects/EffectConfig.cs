/*
 * Holds one global switch, on by default, that any code can read or set.
 */
namespace DalriRa.App.Effects
{
    public static class EffectConfig
    {
        public static bool EnableTriggerProperty { get; set; } = true;
    }
}
