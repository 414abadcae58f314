/*
 * Exposes only a back command for this page; FinishHandle comes from BaseViewModels and the
 * constructor sets up no state.
 */
using DalriRa.App.BLL;
using DalriRa.App.FormViews;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using Xamarin.Forms;

namespace DalriRa.App.ViewModels
{
    /// <summary>
    /// 下载二维码
    /// </summary>
    public class DownloadQCodeViewModel : BaseViewModels
    {
        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(FinishHandle);
            }
        }

        public DownloadQCodeViewModel()
        {
        }
    }
}
