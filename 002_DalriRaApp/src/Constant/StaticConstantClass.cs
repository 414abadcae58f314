namespace DalriRa.App.Constant
{
    /// <summary>
    /// 提示类型
    /// </summary>
    public enum AlertTypeEnum
    {
        /// <summary>
        /// Show the message in a dialog box.
        /// </summary>
        DisplayAert,
        /// <summary>
        /// Show the message as a toast.
        /// </summary>
        Toast
    }
    /// <summary>
    /// 附件状态
    /// </summary>
    public enum AttachmentStateEnum
    {
        /// <summary>
        /// Values start at 1, so a default of 0 matches no attachment state. These numbers are
        /// stored, so existing values must not be renumbered.
        /// </summary>
        WAIT_SUBMIT = 1,
        /// <summary>
        /// Attachment is waiting to be uploaded.
        /// </summary>
        WAIT_UPLOAD = 2,
        /// <summary>
        /// Upload of the attachment is finished.
        /// </summary>
        FINISH_UPLOAD = 3,
        /// <summary>
        /// The attachment file is missing.
        /// </summary>
        MISSING_ATTACH = 4,
        /// <summary>
        /// The attachment has not been downloaded.
        /// </summary>
        UNDOWNLOAD_ATTACH = 5,
    }

    /// <summary>
    /// 电力线类型
    /// </summary>
    public enum CableMetaEnum
    {
        /// <summary>
        /// Same code as CommonConstants.DICT_CABLE_TYPE.
        /// </summary>
        [MetaType("DLJLX", null, null, true)]
        CableType,
        /// <summary>
        /// Same code as CommonConstants.DICT_CABLE_STATE.
        /// </summary>
        [MetaType("DLJZT", null, null, true)]
        CableState,
    }

    /// <summary>
    /// Values identify whether a click came from a single child item or from a group header.
    /// </summary>
    public static class ClickTypeConstant
    {
        /// <summary>
        /// Click on a single child item.
        /// </summary>
        public const string singleClick = "ChildrenClick";
        //单个表格item点击全选
        public const string allCheck = "GroupClick";
    }
    /// <summary>
    /// 数据库选择
    /// </summary>
    public enum DbEnum
    {
        /// <summary>
        /// 查询代办任务
        /// </summary>
        Survey,
        /// <summary>
        /// 用户配置信息
        /// </summary>
        Config
    }

    /// <summary>
    /// 交互故类型
    /// </summary>
    public enum CrossarmMetaEnum
    {
        /// <summary>
        /// Same code as CommonConstants.DICT_CROSSARM_STATE.
        /// </summary>
        [MetaType("JHXHDZT", null, null, true)]
        CrossarmState,
    }

    /// <summary>
    /// 电力设备类型
    /// </summary>
    public enum ElectricMetaEnum
    {
        /// <summary>
        /// Same code as CommonConstants.DICT_ELECTRIC_TYPE.
        /// </summary>
        [MetaType("DQSBLX", null, null, true)]
        ElectricType,
        /// <summary>
        /// Same code as CommonConstants.DICT_ELECTRIC_MODEL.
        /// </summary>
        [MetaType("DQSBXH", null, null, true)]
        ElectricModel,
        /// <summary>
        /// Same code as CommonConstants.DICT_ELECTRIC_STATE.
        /// </summary>
        [MetaType("DQSBZT", null, null, true)]
        ElectricState,
    }

    /// <summary>
    /// T00：自动勾画
    /// M00：人工采点
    /// C00：路测仪轨迹勾画
    /// X00：手工输入
    /// P00：点云处理勾画',
    /// </summary>
    public enum EntryModeEnum
    {
        /// <summary>
        /// GPS经纬度
        /// </summary>
        Auto,
        /// <summary>
        /// 地图经纬度
        /// </summary>
        Manual,
    }

    /// <summary>
    /// 杆塔特征类型
    /// </summary>
    public enum FeatureMetaEnum
    {
        /// <summary>
        /// Same code as CommonConstants.DICT_FEATURE_VOLTAGE.
        /// </summary>
        [MetaType("DLXDYDJ", null, null, true)]
        FeatureVoltage,
        /// <summary>
        /// The second argument names DLXDYDJ (the feature voltage code), so this entry is tied to
        /// FeatureVoltage.
        /// </summary>
        [MetaType("DDKY", "DLXDYDJ", null, true)]
        LiveCross,
    }

    /// <summary>
    /// 户表类型
    /// </summary>
    public enum HouseMetaEnum
    {
        /// <summary>
        /// Same code as CommonConstants.DICT_HOUSE_STATE.
        /// </summary>
        [MetaType("XHZT", null, null, true)]
        HouseState,
        /// <summary>
        /// Same code as CommonConstants.DICT_HOUSE_LINE_NUMBER.
        /// </summary>
        [MetaType("XHXS", null, null, true)]
        HouseLineNumbers,
        /// <summary>
        /// Same code as CommonConstants.DICT_USER_METER_TYPE.
        /// </summary>
        [MetaType("HBLX", null, null, true)]
        UserMeterStyle,
    }
}
