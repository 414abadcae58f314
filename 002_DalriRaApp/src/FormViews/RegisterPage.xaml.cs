/*
 * Compiled-XAML registration page. It binds its content to a new RegisterViewModels instance each
 * time it appears, not once at construction.
 */
using DalriRa.App.ViewModels;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.FormViews
{
    /// <summary>
    /// 注册账号
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegisterPage : BaseContentPage
    {
        public RegisterPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            Content.BindingContext = new RegisterViewModels();
        }
    }
}
