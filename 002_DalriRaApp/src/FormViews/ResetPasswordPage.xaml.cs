/*
 * Builds the password-reset page, binding a new ResetPasswordViewModel to its content and calling
 * the view model's InitView each time the page appears.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DalriRa.App.ViewModels;

namespace DalriRa.App.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResetPasswordPage : BaseContentPage
    {
        private ResetPasswordViewModel resetPasswordViewModel;
        public ResetPasswordPage()
        {
            InitializeComponent();
            resetPasswordViewModel = new ResetPasswordViewModel();
            // Content exists only after InitializeComponent, so this line must follow it.
            this.Content.BindingContext = resetPasswordViewModel;
        }


        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, not only the first.
            resetPasswordViewModel.InitView();
        }
    }
}
