/*
 * Ties each crossarm field to a single MetaType code.
 */
namespace DalriRa.App.Constant
{
    public enum LowCrossarmMetaEnum
    {
        [MetaType("GTLX")]
        CrossarmType,
        [MetaType("GTZT")]
        CrossarmState,
    }
}
