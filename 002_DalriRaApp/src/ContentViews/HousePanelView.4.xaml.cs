/*
 * Handles taps on a house panel. The first handler closes the modal and stops the compass. The
 * other two first ask the user to confirm through a notification. They then pass a callback to the
 * view model's move-in or new-house task and await a TaskCompletionSource that the callback
 * completes. After a success result, the panel fades out and mapViewModel.canClick is set back to
 * true.
 */
using DalriRa.App.ViewModels;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.ContentViews
{

    public partial class HousePanelView : PointOverview
    {

        void Handle_Tapped(System.Object sender, System.EventArgs e)
        {
            // The pop is not awaited, so the compass is stopped at once, before the modal has
            // finished closing.
            Navigation.PopModalAsync(true);
            mapViewModel.StopCompassHandle(true);
        }

        async void Handle_Tapped_1(System.Object sender, System.EventArgs e)
        {
            var modelRes = new { Output = viewModel?.pageModel?.House };
            // The ?. chain makes Output null when viewModel, pageModel or House is missing. In
            // that case, or when the user does not confirm, nothing is started.
            if(modelRes.Output==null || !await localNotifier.Notify(LocalNotifierNotification.Builder.SetTitle("迁入住户").
                SetMessage("将其他户迁入该户，记录核实结果").
                SetIcon(NotificationIcon.Alert).
                Show(), 5000))
            {
                return;
            }
            // Turns the callback-style view model API into a task that this handler can await.
            await new System.Func<HouseDetailViewModel, Task<bool>>(p =>
                {
                    var source = new TaskCompletionSource<bool>();
                    async void remoteNotificationResultCompleted(bool result)
                    {
                        if (result)
                        {
                            //执行后面操作
                            await FadeOut();
                            // Clicks are re-enabled only after the fade-out has finished.
                            mapViewModel.canClick = true;
                            source.TrySetResult(true);
                        }
                    }
                    p.MoveToHouseTask(remoteNotificationResultCompleted);
                    return source.Task;
                })(viewModel);

        }

        async void Handle_Tapped_2(System.Object sender, System.EventArgs e)
        {
            var modelRes = new { Output = viewModel?.pageModel?.House };
            if (modelRes.Output==null || !await localNotifier.Notify(LocalNotifierNotification.Builder.SetTitle("新建户")
                .SetMessage("将该户与原户进行拆分，记录核实结果")
                .SetIcon(NotificationIcon.Alert).Show(), 5000))
            {
                return;
            }
            await new System.Func<HouseDetailViewModel, Task<bool>>(p =>
                {
                    var source = new TaskCompletionSource<bool>();
                    async void remoteNotificationResultCompleted(bool result)
                    {
                        if (!result)
                        {
                            // A false result also completes the task, so the awaiting handler ends
                            // without fading out.
                            source.TrySetResult(false); ;
                        }
                        else
                        {
                            //执行后面操作
                            await FadeOut();
                            mapViewModel.StopCompassHandle(true);
                            mapViewModel.canClick = true;
                            source.TrySetResult(true);
                        }
                    }
                    p.NewHouseTask(remoteNotificationResultCompleted);
                    return source.Task;
                })(viewModel);
        }
    }
}
