/*
 * Holds app-wide settings: compile-time constants for the user-data root folder, package name, map
 * tile URLs and three feature switches, the UTF-8 bytes of the key text, a writable HOST address,
 * and drop-down option lists. The point-type lists are built once, at type initialization, by
 * looking up each display label in PointTypeConsts.PointTypeDics by key, so every listed key must
 * exist there. FDSX has five entries, LP adds house and corner for seven, and YD also adds feature
 * for eight. Readonly fixes only the list references, so their contents stay shared and
 * changeable.
 */
using System.Collections.Generic;
using System.Text;
using DalriRa.App.Constant;
using DalriRa.App.Models;
using Xamarin.Forms;

namespace DalriRa.App.Config
{
    /// <summary>
    ///  用来标识安卓版本还是IOS版本
    /// </summary>
    public static class AppVersionConfig
    {
        /// <summary>
        /// boowayapp根目录
        /// </summary>
        public const string USERDATA_ROOT_PATH = "boowayapp";

        /// <summary>
        /// The Android and iOS entries share the same name=value shape, each ending in a semicolon,
        /// so the two strings can be joined end to end without any extra separator.
        /// </summary>
        public const string ANDROID_APP_CENTER_ADDRESS = "android=<APP_CENTER_ANDROID_SECRET>;";

        /// <summary>
        /// This is the iOS counterpart of the entry above, with the same name=value form and
        /// closing semicolon.
        /// </summary>
        public const string IOS_APP_CENTER_ADDRESS = "ios=<APP_CENTER_IOS_SECRET>;";

        /// <summary>
        /// 包名，提供给后台判定使用
        /// </summary>
        public const string CurrentPackageName = "dalrira.pwkcbd";

        /// <summary>
        /// 正式地图
        /// </summary>
        public const string MapBoxSatelliteMapUrl = "http://tiles.example:8510/TileService/Tile?device=app&type=MapboxOffset&layerStyle=Satellite&x={x}&y={y}&z={z}";
        /// <summary>
        /// This URL differs from the Mapbox one only in the type query value, which is GoogleOffset
        /// instead of MapboxOffset. The {x}, {y} and {z} tokens are tile column, row and zoom slots
        /// that must be filled in for each requested tile. For example, x=3, y=5 and z=4 give a
        /// request ending in x=3&amp;y=5&amp;z=4.
        /// </summary>
        public const string GoogleSatelliteMapUrl = "http://tiles.example:8510/TileService/Tile?device=app&type=GoogleOffset&layerStyle=Satellite&x={x}&y={y}&z={z}";

        /// <summary>
        /// 通道信息显示开关（true表示开启，false表示关闭）
        /// </summary>
        public const bool IS_ENABLED_PASSAGEINFO = true;

        /// <summary>
        /// 海拔显示开关（true表示开启，false表示关闭）
        /// </summary>
        public const bool IS_ENABLED_ALTITUDE = true;

        /// <summary>
        /// 资料库显示开关（true表示开启，false表示关闭）
        /// </summary>
        public const bool IS_ENABLED_RESOURCE_LIBRARY = false;

        /// <summary>
        /// 加密密匙，不可修改
        /// </summary>
        public static readonly byte[] APPCODE = Encoding.UTF8.GetBytes("REPLACE_WITH_KEY");

        /// <summary>
        /// 请求后台服务器的IP地址或网址
        /// </summary>
        public static string HOST = "https://service.example/hw";

        /// <summary>
        /// 点类型下拉框(fdsx:分档数据)
        /// </summary>
        public static readonly List<PullDownListEntity> POINTTYPE_LOCATION_FDSX = new List<PullDownListEntity>
        {
            new PullDownListEntity{ Key="rod" ,Value=PointTypeConsts.PointTypeDics["rod"]},
            new PullDownListEntity{ Key="electric" ,Value=PointTypeConsts.PointTypeDics["electric"]},
            new PullDownListEntity{ Key="cable" ,Value=PointTypeConsts.PointTypeDics["cable"]},
            new PullDownListEntity{ Key="substation" ,Value=PointTypeConsts.PointTypeDics["substation"]},
            new PullDownListEntity{ Key="lowCrossarm" ,Value=PointTypeConsts.PointTypeDics["lowCrossarm"]}
        };

        /// <summary>
        /// 点类型下拉框((yd:原地定位)
        /// </summary>
        public static readonly List<PullDownListEntity> POINTTYPE_LOCATION_YD = new List<PullDownListEntity>
        {
            new PullDownListEntity{ Key="rod" ,Value=PointTypeConsts.PointTypeDics["rod"]},
            new PullDownListEntity{ Key="electric" ,Value=PointTypeConsts.PointTypeDics["electric"]},
            new PullDownListEntity{ Key="cable" ,Value=PointTypeConsts.PointTypeDics["cable"]},
            new PullDownListEntity{ Key="feature" ,Value=PointTypeConsts.PointTypeDics["feature"]},
            new PullDownListEntity{ Key="house" ,Value=PointTypeConsts.PointTypeDics["house"]},
            new PullDownListEntity{ Key="corner" ,Value=PointTypeConsts.PointTypeDics["corner"]},
            new PullDownListEntity{ Key="substation" ,Value=PointTypeConsts.PointTypeDics["substation"]},
            new PullDownListEntity{ Key="lowCrossarm" ,Value=PointTypeConsts.PointTypeDics["lowCrossarm"]}
        };

        /// <summary>
        /// 点类型下拉框(lp：罗盘数据)
        /// </summary>
        public static readonly List<PullDownListEntity> POINTTYPE_LOCATION_LP = new List<PullDownListEntity>
        {
            new PullDownListEntity{ Key="rod" ,Value=PointTypeConsts.PointTypeDics["rod"]},
            new PullDownListEntity{ Key="electric" ,Value=PointTypeConsts.PointTypeDics["electric"]},
            new PullDownListEntity{ Key="cable" ,Value=PointTypeConsts.PointTypeDics["cable"]},
            new PullDownListEntity{ Key="house" ,Value=PointTypeConsts.PointTypeDics["house"]},
            new PullDownListEntity{ Key="corner" ,Value=PointTypeConsts.PointTypeDics["corner"]},
            new PullDownListEntity{ Key="substation" ,Value=PointTypeConsts.PointTypeDics["substation"]},
            new PullDownListEntity{ Key="lowCrossarm" ,Value=PointTypeConsts.PointTypeDics["lowCrossarm"]}
        };

        ////地址类型
        public static readonly List<PullDownListEntity> LOCATION_TYPE = new List<PullDownListEntity>
        {
            new PullDownListEntity{ Key="ydLocation" ,Value="原地定位"},
            new PullDownListEntity{ Key="fdLocation" ,Value="分档定位"},
            new PullDownListEntity{ Key="sxLocation" ,Value="射线定位"},
            new PullDownListEntity{ Key="lpLocation" ,Value="罗盘定位"}
        };
    }
}
