namespace Plugin.Media.Abstractions
{
    /// <summary>
    /// Device camera
    /// </summary>
    public enum CameraDevice
    {
        /// <summary>
        /// Rear camera
        /// </summary>
        Rear,

        /// <summary>
        /// Selfie camera
        /// </summary>
        Front
    }

    /// <summary>
    /// 模式呈现样式。
    /// </summary>
    public enum MediaPickerModalPresentationStyle
    {
        /// <summary>
        // 由底向上进入界面全屏。
        /// </summary>
        FullScreen = 0,
        /// <summary>
        /// 模态视图出现在现有视图上方
        /// </summary>
        OverFullScreen = 1
    }

    public enum MultiPickerBarStyle
    {
        Default = 0,
        Black = 1,
        /// <summary>
        /// BlackOpaque is an alias of Black (1), so a switch with cases for both fails to compile
        /// as a duplicate case.
        /// </summary>
        BlackOpaque = Black,
        BlackTranslucent = 2
    }

    public enum PhotoSize
    {
        /// <summary>
        /// Values are implicit, 0 to 5; inserting a member shifts every later value.
        /// </summary>
        Small, Medium, Large, Full, Custom ,MaxWidthHeight
    }

    /// <summary>
    /// Video quality
    /// </summary>
    public enum VideoQuality
    {
        /// <summary>
        /// Low quality
        /// </summary>
        Low,

        /// <summary>
        /// Medium
        /// </summary>
        Medium,

        /// <summary>
        /// Full High Quality
        /// </summary>
        High
    }
}
