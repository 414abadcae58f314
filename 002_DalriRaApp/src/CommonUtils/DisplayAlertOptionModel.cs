/*
 * Holds the settings for an alert dialog: title, message, two button texts and whether the second
 * button shows. The full constructor fills these in, derives the second button's visibility from
 * its text and picks the title from the alert type; the parameterless constructor leaves every
 * value at its default.
 */
namespace DalriRa.App.CommonUtils
{
    /// <summary>
    /// DisplayAlert显示方法的配置类
    /// </summary>
    public class DisplayAlertOptionModel : AlertOptionBaseModel
    {
        public DisplayAlertOptionModel()
        {

        }
        /// <summary>
        /// 初始化配置类
        /// </summary>
        /// <param name="optionType">提示类型</param>
        /// <param name="message">详细信息</param>
        /// <param name="firstBtnDesc">默认值:确定</param>
        /// <param name="SecondBtnDesc">默认值:null</param>
        public DisplayAlertOptionModel(DisplayAlertOptionTypeEnum optionType, string message, string firstBtnDesc = "确定", string SecondBtnDesc = null)
        {
            // Message is inherited from AlertOptionBaseModel.
            Message = message;
            FirstBtnDesc = firstBtnDesc;
            // The this prefix is needed because the parameter has the same name as the property.
            this.SecondBtnDesc = SecondBtnDesc;
            // A null or empty second text hides the second button. IsSecondBtnVisible has no
            // setter, so setting SecondBtnDesc later doesn't change the visibility.
            isSecondBtnVisible = string.IsNullOrEmpty(SecondBtnDesc) ? false : true;
            //根据提示类型,调整标题和提示信息
            SetTitle(optionType);
        }
        //配置属性:标题/提示信息/第一个按钮的文本/第二个按钮的文本(默认为null)/第二个按钮的可见性(根据Second按钮文本是否为空判断)
        public string Title { get; set; }
        public string FirstBtnDesc { get; set; }
        public string SecondBtnDesc { get; set; }
        private bool isSecondBtnVisible;
        public bool IsSecondBtnVisible
        {
            get { return isSecondBtnVisible; }
        }
        /// <summary>
        /// 根据不同提示类型设置提示标题
        /// </summary>
        /// <param name="type"></param>

        private void SetTitle(DisplayAlertOptionTypeEnum type)
        {
            // Any type other than Tips or Alert leaves Title null.
            switch (type)
            {
                case DisplayAlertOptionTypeEnum.Tips:
                    Title = "提示"; break;
                case DisplayAlertOptionTypeEnum.Alert:
                    Title = "警告"; break;
                default:
                    break;
            }
        }


    }
}
