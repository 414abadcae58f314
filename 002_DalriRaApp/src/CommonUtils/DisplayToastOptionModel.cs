/*
 * Holds a toast's message and whether it uses the long duration; the flag defaults to short and
 * can be changed after construction through IsLong.
 */
namespace DalriRa.App.CommonUtils
{
    /// <summary>
    /// DisplayToast显示方法的配置类
    /// </summary>
    public class DisplayToastOptionModel : AlertOptionBaseModel
    {
        private bool _isLong = false;
        public DisplayToastOptionModel()
        {

        }
        /// <summary>
        /// 初始化配置类
        /// </summary>
        /// <param name="message">显示内容</param>
        /// <param name="isLong">显示时间是否长：2s/3.5s,默认:短时间2s</param>
        public DisplayToastOptionModel(string message, bool isLong = false)
        {
            // Message is inherited from AlertOptionBaseModel.
            Message = message;
            _isLong = isLong;
        }

        /// <summary>
        /// 显示时间是否长：2s/3.5s,默认:短时间2s
        /// </summary>
        public bool IsLong { get =>_isLong; set => _isLong=value; }
    }
}
