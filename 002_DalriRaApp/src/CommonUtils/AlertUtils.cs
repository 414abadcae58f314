/*
 * Shows an alert chosen by the type of option model passed in. The DisplayAlertOptionModel
 * overload opens a dialog with one or two buttons on the application's current main page. The
 * DisplayToastOptionModel overload passes the message and its length flag to AppNatureProxy.
 */
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Device = Xamarin.Forms.Device;

namespace DalriRa.App.CommonUtils
{
    public class AlertUtils
    {
        public static Task DisplayAlert(DisplayAlertOptionModel optionModel)
        {
            // The two-button call produces a bool but is returned as a plain Task, so callers
            // cannot read which button was tapped.
            if (optionModel.IsSecondBtnVisible)
            {
                return Xamarin.Forms.Application.Current.MainPage.DisplayAlert(optionModel.Title, optionModel.Message, optionModel.FirstBtnDesc, optionModel.SecondBtnDesc);
            }
            else
            {
                return Xamarin.Forms.Application.Current.MainPage.DisplayAlert(optionModel.Title, optionModel.Message, optionModel.FirstBtnDesc);
            }
        }

        public static void DisplayAlert(DisplayToastOptionModel optionModel)
        {
            DalriRa.App.Utils.AppNatureProxy.GetInstance().ToastShow(optionModel.Message, optionModel.IsLong);
        }

    }
}
