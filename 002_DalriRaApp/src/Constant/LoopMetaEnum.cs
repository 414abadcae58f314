/*
 * Ties each loop field to MetaType codes; LineType and LineModel add further codes after their
 * own.
 */
namespace DalriRa.App.Constant
{
    public enum LoopMetaEnum
    {
        [MetaType("DYDJ")]
        LineVoltage,
        [MetaType("XLLX", "DYDJ")]
        LineType,
        [MetaType("XLJH", "XLLX", "DYDJ")]
        LineModel,
        [MetaType("XLZT")]
        LineState,
        [MetaType("DLGS")]
        CableNumber
    }
}
