/*
 * Forwards modal-dialog calls to the platform implementation that DependencyService resolves; when
 * none is registered, each call does nothing and CheckDialogShowing returns false.
 */
using Xamarin.Forms;

namespace DalriRa.App.CrossModal
{
    class CrossModalViewProxy : IModalView
    {
        /// <summary>
        /// 通过此实例，获取平台对话框的实现
        /// </summary>
        private IModalView modalService = DependencyService.Get<IModalView>();

        public void PopCustomModal()
        {
            if (modalService == null) return;
            modalService.PopCustomModal();
        }

        public void PushCustomModal(string tips, int width = 160, int height = 100)
        {
            if (modalService == null) return;

            // A dialog that is already showing is popped first, so pushing a new one replaces it
            // rather than stacking on it.
            if (CheckDialogShowing())
            {
                PopCustomModal();
            }

            modalService.PushCustomModal(tips, width, height);
        }

        public bool CheckDialogShowing()
        {
            if (modalService == null) return false;
            return modalService.CheckDialogShowing();
        }
        public void PushImageModal(string imageFilePathName)
        {
            if (modalService == null) return;
            modalService.PushImageModal(imageFilePathName);
        }
    }
}
