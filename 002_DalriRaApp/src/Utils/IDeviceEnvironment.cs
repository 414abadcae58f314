using System.Collections.Generic;

namespace DalriRa.App.Utils
{
    /// <summary>
    /// Per-user paths take userId, so each user gets separate database, details and media
    /// locations. The MyResizeImageFunc overloads differ only by waterMarkData, so any
    /// four-argument call, even one passing null, selects the watermarking overload.
    /// </summary>
    public interface IDeviceEnvironment
    {
        string GetAppDataRootPath();

        /// <summary>
        /// inputPathName
        /// 相对路径转为绝对路径
        /// 直接使用参数路径为绝对路径
        /// inputPath == null: 默认命名路径
        /// </summary>
        /// <param name="prefixPathName"></param>
        /// <param name="inputPathName"></param>
        /// <returns></returns>
        string GetPathFromInput(string prefixPathName, string inputPathName);

        /// <summary>
        /// 获取存储的数据库名
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="dbEnum"></param>
        /// <returns></returns> 
        string GetAppDataBaseFileName(string userId, Constant.DbEnum dbEnum);

        /// <summary>
        /// 获取存储的用户详细信息路径
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        string GetAppUserDetailsPath(string userId);

        /// <summary>
        /// 媒体类文件存放路径
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        string GetAppResourceLibraryPath(string userId);

        /// <summary>
        /// Takes only fileName, so the user is not part of the lookup, unlike the userId-based
        /// paths.
        /// </summary>
        string GetAppConfigPath(string fileName);

        /// <summary>
        /// 获取保存图片文件夹全路径
        /// </summary>
        /// <param name="attachType">文件夹名</param>
        /// <returns></returns>
        string GetAttachmentPath(string attachType);

        /// <summary>
        /// 保存附件源文件到物理实际路径
        /// </summary>
        /// <param name="attachByte"></param>
        /// <param name="fileName"></param>
        /// <param name="attachType"></param>
        /// <returns></returns>
        string SaveAttachment(byte[] attachByte, string fileName, string attachType);


        /// <summary>
        /// IOS设备上实现缩放压缩后的图片，但不添加水印
        /// 添加水印和不加水印分开成2个方法
        /// </summary>
        /// <param name="imageData"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        byte[] MyResizeImageFunc(byte[] imageData, float width, float height);
        
        /// <summary>
        /// 获取附件文件数据
        /// </summary>
        /// <param name="attachFilePath"></param>
        /// <returns></returns>
        byte[] GetAttachmentDataSource(string attachFilePath);

        /// <summary>
        /// 获取<userId>目录下的备份文件（文件名按时间顺序采用选择排序）
        /// 如果备份文件没有超过5个返回空
        /// 否则返回最前面的（即最旧的）
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <returns></returns>
        List<string> GetBackupFileList(string userId);

        /// <summary>
        /// IOS设备上实现缩放压缩后的图片，并添加水印
        /// 添加水印和不加水印分开成2个方法
        /// </summary>
        /// <param name="imageData"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        byte[] MyResizeImageFunc(byte[] imageData, float width, float height, List<string> waterMarkData);

        /// <summary>
        /// 对图片进行指定尺寸压缩，并进行数字图像处理褶积操作
        /// 在文字部分进行高斯模糊
        /// </summary>
        /// <param name="imageData"></param>
        /// <param name="waterMarkData"></param>
        /// <returns></returns>
        byte[] WaterMarkImageFunc(byte[] imageData, List<string> waterMarkData);



    }
}
