namespace DalriRa.App.CrossModal
{
    public interface IModalView
    {
        /// <summary>
        /// 弹出模态框
        /// </summary>
        /// <param name="tips"></param>
        void PushCustomModal(string tips, int width = 160, int height = 100);

        /// <summary>
        /// 关闭模态框
        /// </summary>
        void PopCustomModal();

        /// <summary>
        /// 检查当前是否弹框
        /// </summary>
        /// <returns></returns>
        bool CheckDialogShowing();

        /// <summary>
        /// Takes the image as a file path and name, not as loaded bytes.
        /// </summary>
        void PushImageModal(string imageFilePathName);
    }
}
