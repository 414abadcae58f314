/*
 * One file entry: full path, display name and creation time, all kept as strings.
 */
namespace DalriRa.App.Models
{
    /// <summary>
    /// 文件列表中的一项
    /// </summary>
    public class FileCommonModel
    {
        public string FilePath { get; set; }
        public string FileName { get; set; }
        public string CreateTime { get; set; }
    }
}
