
namespace DalriRa.App.Utils
{
    /// <summary>
    /// 屏幕尺寸获取的实现，注入方式实现在platform项目中
    /// </summary>
    public interface IAppNature
    {
        //定义一个屏幕宽度，单位像素,与设备无关
        double GetAppScreenWidth();

        //定义一个屏幕高度，，单位像素,与设备无关
        double GetAppScreenHeight();

        /// <summary>
        /// 获取app的名称与版本信息
        /// </summary>
        /// <returns></returns>
        AppInfo GetAppNature();

        /// <summary>
        /// 获取系统版本等
        /// </summary>
        /// <returns></returns>
        DeviceInfo GetDeviceNature();
        /// <summary>
        /// 判断该设备是否有方向传感器
        /// </summary>
        /// <returns></returns>
        /// <exception cref="ConfigException">抛出该异常时一定是SysMetaDataConfig表记录为空</exception> 
        bool GetDeviceCompassFlag();
        /// <summary>
        /// 获取定位开关的状态
        /// </summary>
        /// <returns></returns>
        bool IsOpenGPS();
        //按当前屏幕密度
        double GetContentHeight();
        /// <summary>
        /// longShow picks the longer of the two toast durations; the default is the short one.
        /// </summary>
        void ToastShow(string msg, bool longShow = false);
        /// <summary>
        /// The bool result tells whether msg was copied.
        /// </summary>
        bool OnClickCopy(string msg);
        bool IsAppForegrounded();

        /// <summary>
        /// 调整软件盘是否遮挡页面控件
        /// </summary>
        void SetKeyBoardAdjustResize(bool doAdjustResize);

        /// <summary>
        /// url is passed as a string, and the platform side opens it.
        /// </summary>
        void PlayVideo(string url);
    }
}
