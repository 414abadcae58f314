using DalriRa.App.Constant;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 点位类型（名称即点位 Type 值）
    /// </summary>
    public enum PointTypeEnum
    {
        rod,
        feature,
        house,
        transformer,
        navigationpoint,
        marker
    }

    /// <summary>
    /// 地图上与点位一同显示的其他标注
    /// </summary>
    public enum UnionTypeEnum
    {
        marker
    }

    /// <summary>
    /// 撤销记录所属的勘察数据（新建或现状）
    /// </summary>
    public static class SurveyType
    {
        public const ReformFlagEnum Normal = ReformFlagEnum.Normal;
    }

    /// <summary>
    /// 上一节点的取值范围：实心 1，空心/拐弯/锚点 2，负点 3
    /// </summary>
    public enum PointTypePriorityEnum
    {
        SolidPoint = 1,
        EmptyPoint = 2,
        NegtivePoint = 3
    }

    /// <summary>
    /// 批量设置的线段类别：导线 1，电缆 2
    /// </summary>
    public enum PointOptType
    {
        Wire = 1,
        Dianan = 2
    }

    /// <summary>
    /// 坐标系对应的地图（值同 COORD_TYPE）
    /// </summary>
    public enum MapTypeEnum
    {
        TencentMap = 2,
        BaiduMap = 3
    }
}
