/*
 * Lists rod fields; the first nine carry one MetaType code each, and the rest carry no attribute.
 */
namespace DalriRa.App.Constant
{
    public enum RodMetaEnum
    {
        /// <summary>
        /// Uses GTLX, the same code as CrossarmType in LowCrossarmMetaEnum.
        /// </summary>
        [MetaType("GTLX")]
        RodType,
        [MetaType("GTZT")]
        RodState,
        [MetaType("LXSL")]
        PullLineNumber,
        [MetaType("GTCLLJ")]
        UseOldMaterials,
        [MetaType("FDFS")]
        SegmentMode,
        [MetaType("GSJ")]
        RodTipDiameter,
        [MetaType("PLFS")]
        SortMode,
        [MetaType("GTCZ")]
        RodMaterial,
        [MetaType("GTGD")]
        RodHeight,
        // 以下名称即点位字段 Key，无元数据类型
        ROD_CODE,
        ROD_TYPE,
        ROD_STATE,
        SWITCHGEAR_TYPE,
        PARENT,
        /// <summary>
        /// Members without attributes still number on from the others, so ROD_CODE is 9.
        /// </summary>
        DISTANCE,

    }
}
