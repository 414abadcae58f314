/*
 * Ties each passage field to MetaType codes; SortMode and ProtectMode also list FSFS, the code
 * LayingMode uses.
 */
using DalriRa.App.Models;

namespace DalriRa.App.Constant
{
    public enum PassageMetaEnum
    {
        [MetaType("DLTDZT")]
        PassageState,
        [MetaType("FSFS")]
        LayingMode,
        [MetaType("DLPLFS","FSFS")]
        SortMode,
        [MetaType("BHFS","FSFS")]
        ProtectMode
    }
}
