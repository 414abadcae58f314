/*
 * Defines three point-detail modes valued 0, 1 and 2; the rest are aliases of ViewPointMode or
 * SXAndFDMode, so they compare equal to them and can't share a switch with them.
 */
namespace DalriRa.App.Constant
{
    public enum PointDetailTypeEnum
    {
        ViewPointMode = 0,
        SinglePointMode = 1,
        SXAndFDMode = 2,
        // 只读查看（页面不可编辑）
        See = ViewPointMode,
        DetailsMode = ViewPointMode,
        SinglePointDetailMode = ViewPointMode,
        Collect = ViewPointMode,
        POLE_DETAIL = ViewPointMode,
        // 分档、射线批量新建（上一节点自动确定）
        New = SXAndFDMode,
        NEW = SXAndFDMode,
        INIT_CREATE = SXAndFDMode,
        EntireSurvey = SXAndFDMode,
        FirstHouse = SXAndFDMode
    }
}
