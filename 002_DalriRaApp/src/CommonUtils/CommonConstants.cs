/*
 * Holds compile-time constants shared across the app: string dictionary codes named DICT_*,
 * lowercase or camelCase string keys for each entity kind, and integer values for point states,
 * true/false flags, line types and coordinate system identifiers. Several dictionary codes repeat
 * strings that also appear in MetaType attributes of the enums in StaticConstantClass, for example
 * the cable type and state codes, so changing a value here does not change those attributes.
 * Because every member is a const, its value is copied into referencing code at compile time, and
 * any assembly that uses one must be rebuilt after a change.
 */
namespace DalriRa.App.CommonUtils
{
    /// <summary>
    /// The flags are int rather than bool, so FLAG_FALSE 0 and FLAG_TRUE 1 must be compared as
    /// numbers. Line types run 1 to 9 with no gaps or repeats, and LINE_TYPE_ELECTRIC 2 and
    /// LINE_TYPE_CABLE 3 are separate values, so a new type needs an unused number. COORD_TYPE_BD09
    /// is 0 and COORD_TYPE_GCJ02 is 1, so an int coordinate type of 0 selects the former. Entity
    /// keys are compared as written, and C# string equality is case-sensitive by default, so
    /// "lowCrossarm" will not match "lowcrossarm".
    /// </summary>
    public static class CommonConstants
    {
        //项目电压
        public const string DICT_PROJECT_VOLTAGE = "DYDJ";
        //杆塔类型
        public const string DICT_ROD_TYPE = "GTLX";
        //杆塔状态
        public const string DICT_ROD_STATE = "GTZT";
        //杆塔-杆身杆头直径
        public const string DICT_ROD_TIP_DIAMETER = "GSJ";
        //杆塔-杆塔材质
        public const string DICT_ROD_MATERIAL = "GTCZ";
        //杆塔-围观分段方式
        public const string DICT_SEGMENT_MODE = "FDFS";
        //杆塔-杆塔排列方式
        public const string DICT_SORT_MODE = "PLFS";
        //杆塔-杆塔拉线数量
        public const string DICT_PULL_LINE_NUMBER = "LXSL";
        //杆塔-可利旧材料拉节情况
        public const string DICT_USE_OLD_MATERIALS = "GTCLLJ";
        //杆塔特征-特征
        public const string DICT_FEATURE = "DW";
        //杆塔特征-电力线电压等级
        public const string DICT_FEATURE_VOLTAGE = "DLXDYDJ";
        //杆塔位置-电气开引
        public const string DICT_LIVE_CROSS = "DDKY";
        //线路状态
        public const string DICT_LINE_STATE = "XLZT";
        //电力设备类型
        public const string DICT_ELECTRIC_TYPE = "DQSBLX";
        //电力设备型号
        public const string DICT_ELECTRIC_MODEL = "DQSBXH";
        //电力设备状态
        public const string DICT_ELECTRIC_STATE = "DQSBZT";
        //电力线类型
        public const string DICT_CABLE_TYPE = "DLJLX";
        //电力线状态
        public const string DICT_CABLE_STATE = "DLJZT";
        //小区状态
        public const string DICT_HOUSE_STATE = "XHZT";
        /// <summary>
        /// Unlike DICT_HOUSE_STATE and DICT_HOUSE_LINE_NUMBER, this code has no entry in
        /// HouseMetaEnum, whose attributes reference only XHZT, XHXS and HBLX.
        /// </summary>
        public const string DICT_HOUSE_VOLTAGE = "XHDYDJ";
        /// <summary>
        /// HouseMetaEnum.HouseLineNumbers carries the same "XHXS" code in its MetaType attribute,
        /// so keeping the two matched means editing both.
        /// </summary>
        public const string DICT_HOUSE_LINE_NUMBER = "XHXS";
        //户表类型
        public const string DICT_USER_METER_TYPE = "HBLX";
        //变压器状态
        public const string DICT_TRANSFORMER_STATE = "BYQZT";
        //变压器安装方式
        public const string DICT_TRANSFORMER_INSTALLTYPE = "AZXS";
        //交互故状态
        public const string DICT_CROSSARM_STATE = "JHXHDZT";
        //交互故类型
        public const string DICT_CROSSARM_TYPE = "HDLX";
        //电力线数量
        public const string DICT_CABLE_NUMBER = "DLGS";
        //低压横档状态
        public const string DICT_LOW_CROSSARM_STATE = "DYYQHDZT";
        //低压横档电压等级
        public const string DICT_LOW_CROSSARM_VOLTAGE = "DYYQDYDJ";
        //电力线路类型
        public const string DICT_LINE_TYPE = "XLLX";
        //电力线型号
        public const string DICT_LINE_MODEL = "XLXH";
        //电力线截面
        public const string DICT_LINE_JANE = "XLJH";
        //通道状态
        public const string DICT_PASSAGE_STATE = "DLTDZT";
        //铺设方式
        public const string DICT_LAYING_MODE = "FSFS";
        //电缆排列方式
        public const string DICT_CABLE_SORT_MODE = "DLPLFS";
        //保护方式
        public const string DICT_PROTECT_MODE = "BHFS";
        //环路数量
        public const string DICT_LOOP_NUMBER = "HLSL";
        //电缆环路
        public const string DICT_CABLE_LOOP_NUMBER = "XHFZ";
        //开关柜设备类型
        public const string DICT_SWITCHGEAR_TYPE = "ZSKGSBLX";
        //开关柜设备型号
        public const string DICT_SWITCHGEAR_MODEL = "ZSKGSBXH";
        //开关柜设备状态
        public const string DICT_SWITCHGEAR_STATE = "ZSKGSBZT";

        //查勘信息
        public const string SURVEY_STR = "survey";
        //杆塔
        public const string ROD_STR = "rod";
        //杆塔特征
        public const string FEATURE_STR = "feature";
        //电力设备信息
        public const string ELECTRIC_STR = "electric";
        //变电站
        public const string SUBSTATION_STR = "substation";
        //电力线
        public const string CABLE_STR = "cable";
        //小区户
        public const string HOUSE_STR = "house";
        //变压器
        public const string TRANSFORMER_STR = "transformer";
        //转角桩
        public const string CORNER_STR = "corner";
        //交互故
        public const string CROSSARM_STR = "crossarm";
        //铺设
        public const string LAYING_STR = "laying";
        //环网柜
        public const string LOOP_STR = "loop";
        //电缆通道
        public const string PASSAGE_STR = "passage";
        //低压横档
        public const string LOW_CROSSARM_STR = "lowCrossarm";

        //杆塔状态为新建
        public const int POINT_STATE_NEW = 1;
        //杆塔状态为原始
        public const int POINT_STATE_ORIGINAL = 2;
        //标志为false
        public const int FLAG_FALSE = 0;
        //标志为true
        public const int FLAG_TRUE = 1;


        //线路类型 杆塔
        public const int LINE_TYPE_ROD = 1;
        //线路类型 电力线
        public const int LINE_TYPE_ELECTRIC = 2;
        //线路类型 电力线
        public const int LINE_TYPE_CABLE = 3;
        //线路类型 小区户
        public const int LINE_TYPE_HOUSE = 4;
        //线路类型 转角桩
        public const int LINE_TYPE_CORNER = 5;
        //线路类型 交互故
        public const int LINE_TYPE_CROSSARM = 6;
        //线路类型 变电站
        public const int LINE_TYPE_SUBSTATION = 7;
        //线路类型 铺设
        public const int LINE_TYPE_LAYING = 8;
        //线路类型 低压横档
        public const int LINE_TYPE_LOW_CROSSARM = 9;


        //与label名称一致的空字符串
        public const string EMPTY_STR = "";

        //百度坐标系标识
        public const int COORD_TYPE_BD09 = 0;
        //火星坐标系标识
        public const int COORD_TYPE_GCJ02 = 1;

        //是否产生杆塔属性编码
        public const string DICT_ISBROKEN = "SFDL";

    }
}
