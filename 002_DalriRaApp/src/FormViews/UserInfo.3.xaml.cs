/*
 * Code-behind for a user page: the constructor wires tap commands onto two elements, each
 * appearance reloads the shown name, and a password change runs as prompt, update call, then
 * result alert.
 */
using DalriRa.App.ViewModels;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UserInfo : BaseContentPage
    {
        public UserInfo()
        {
            InitializeComponent();
            HeadLayout.GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command =  new Command(ShowUserMenu),
            });
            ChangePassword.GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = new Command(async () => await ShowChangePassword()),
            });

        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Set here rather than in the constructor so the name is re-read every time the page
            // comes back into view.
            UserName.Text = UserDbIntance.Current.Name;
        }

        private async Task ShowChangePassword()
        {
            var result = await DisplayPromptAsync("修改密码", "请输入修改后的密码!", "确认修改", "再想想");
            // DisplayPromptAsync returns null when the cancel button is pressed, so cancelling
            // skips the update, while an empty entry still reaches UpdatePassword.
            if (result != null)
            {
                var res = await UserService.User.UpdatePassword(result);
                if (res.IsSuccess)
                {

                    await DisplayAlert("成功", "修改成功!", "确认");
                }
                else
                {
                    await DisplayAlert("错误", "密码修改失败!稍后重试", "确认");
                }
            }

        }
    }
}
