/*
 * Enums whose member names serve as attribute keys for points, segments, devices and substations,
 * plus enums for the returned-data status and the record state. Because the name is the key,
 * renaming a member changes the key text that ToString() or nameof produces. SUREY_ID and
 * SUREY_TIME appear in both the point and segment sets.
 */
namespace DalriRa.App.Constant
{
    /// <summary>
    /// 点位公共字段（名称即字段 Key）
    /// </summary>
    public enum PointAttributeEnum
    {
        ID,
        SUREY_ID,
        SUREY_TIME,
        REMARKS
    }

    /// <summary>
    /// 线段字段（名称即字段 Key）
    /// </summary>
    public enum SegmentAttributeEnum
    {
        ID,
        START_ID,
        START_CODE,
        START_TYPE,
        END_ID,
        END_CODE,
        END_TYPE,
        LINE_NAME,
        PASSAGE_NAME,
        LINE_LENGTH,
        SUREY_ID,
        SUREY_TIME,
        REMARKS
    }

    /// <summary>
    /// 设备公共字段（名称即字段 Key）
    /// </summary>
    public enum DeviceMetaEnum
    {
        LOOP_NUMBER,
        DISTANCE,
        PARENT
    }

    public enum SubstationMetaEnum
    {
        SUBSTATION_NAME
    }

    public enum MetaTypeConst
    {
        transformerMeta
    }

    /// <summary>
    /// 勘察数据的回传状态（Checked）
    /// </summary>
    public enum CheckedStatusEnum
    {
        /// <summary>
        /// The values are explicit and start at 1, so a default (zero) CheckedStatusEnum is neither
        /// Return nor Delete.
        /// </summary>
        Return = 1,
        Delete = 2
    }

    /// <summary>
    /// 点位、线段、附件记录的有效状态（RecordState）
    /// </summary>
    public enum PointRecordStateEnum
    {
        /// <summary>
        /// VALID takes its number from RecordStateEnum.Normal, so casting either one to int gives
        /// the same value, and the two stay equal if Normal changes.
        /// </summary>
        VALID = RecordStateEnum.Normal
    }
}
