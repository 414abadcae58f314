namespace DalriRa.App.Models
{
    /// <summary>
    /// 数据库文件列表的一行
    /// </summary>
    public class FileCommonModel
    {
        public string FilePath { get; set; }

        public string FileName { get; set; }

        public string CreateTime { get; set; }
    }
}
