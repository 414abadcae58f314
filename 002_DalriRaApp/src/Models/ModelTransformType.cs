namespace DalriRa.App.Models
{
    /// <summary>
    /// Values are powers of two, so transform kinds can be OR-ed together.
    /// </summary>
    public enum ModelTransformType
    {
        /// <summary>
        /// 字段转换 label转value
        /// </summary>
        LabelTransform = 1,

        /// <summary>
        /// 字段转换 value转label
        /// </summary>
        ValueTransform = 2,

        /// <summary>
        /// 展示info
        /// </summary>
        FieldTransform = 4
    }
}
