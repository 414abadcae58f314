/*
 * Carries a user id and that user's projects; the list starts empty rather than null.
 */
using System.Collections.Generic;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 版本检查时随带的本地工程数据（加密后作为Params发送）
    /// </summary>
    public class ProjectListUploadRequestModel
    {
        public string UserId { get; set; }

        public List<ProjectModel> Projects { get; set; } = new List<ProjectModel>();
    }
}
