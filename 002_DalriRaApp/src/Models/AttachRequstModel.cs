/*
 * Carries the token, point id, attachment id and type string needed to download one attachment.
 */
namespace DalriRa.App.Models
{
    /// <summary>
    /// 附件下载接口的请求体（AttachType 0：图片，1：录音）
    /// </summary>
    public class AttachRequstModel
    {
        public string Token { get; set; }

        public string PointId { get; set; }

        public string AttachId { get; set; }

        public string AttachType { get; set; }
    }
}
