/*
 * Two alert kinds, and Tips is the enum's default value (0).
 */
namespace DalriRa.App.CommonUtils
{
    /// <summary>
    /// 提示框类型
    /// </summary>
    public enum DisplayAlertOptionTypeEnum
    {
        Tips,
        Alert
    }
}
