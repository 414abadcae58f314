/*
 * Handles a password change: each time the page appears it binds a new ChangePasswordViewModel to
 * the content, and two unfocus handlers check the entered old and new passwords and set a hint
 * message and gray color on its PasswordEntity.
 */
using System.Text.RegularExpressions;
using DalriRa.App.UIControlViews;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.FormViews
{
     [XamlCompilation(XamlCompilationOptions.Compile)]
     public partial class ChangePasswordPage : BaseContentPage
    {
        private ChangePasswordViewModel changePasswordViewModel;

        /// <summary>
        /// Must be set before the page appears, because OnAppearing reads it when creating the view
        /// model.
        /// </summary>
        public bool IsPushFromLogin = false;

        public ChangePasswordPage()
        {
            InitializeComponent();
      
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Recreated on every appearance, so earlier entries are discarded; both unfocus
            // handlers depend on this field.
            changePasswordViewModel = new ChangePasswordViewModel(IsPushFromLogin);
            Content.BindingContext = changePasswordViewModel;
        }
        
        private void NewPasswordEntry_OnUnfocused(object sender, FocusEventArgs e)
        {
            
            if (string.IsNullOrEmpty(changePasswordViewModel.PasswordEntity.NewPassword)) return;
            
            // A letter, then five or more letters or digits, not all letters: "a12345" matches,
            // "abcdef" and "a1" do not.
            if (Regex.IsMatch(changePasswordViewModel.PasswordEntity.NewPassword,
                @"^[a-zA-Z](?![a-zA-Z]+$)[0-9A-Za-z]{5,}$"))
            {
                changePasswordViewModel.PasswordEntity.AlertMesssage = "密码为数字、字母组合(字母开头)且长度不小于6个字符";
                changePasswordViewModel.PasswordEntity.AlertMessageColor = Color.FromHex("#C1C0C3");
            }
            
        }

        private void OldPasswordEntry_OnUnfocused(object sender, FocusEventArgs e)
        {
            if (string.IsNullOrEmpty(changePasswordViewModel.PasswordEntity.OldPassword) ||
                string.IsNullOrEmpty(changePasswordViewModel.LoginPassword)) return;
            
            // Runs only when both passwords are non-empty.
            if (UtilsForViewModels.ComparePassword(changePasswordViewModel.LoginPassword,changePasswordViewModel.PasswordEntity.OldPassword))
            {
                changePasswordViewModel.PasswordEntity.AlertMesssage = "密码为数字、字母组合(字母开头)且长度不小于6个字符";
                changePasswordViewModel.PasswordEntity.AlertMessageColor = Color.FromHex("#C1C0C3");
            }
        }
    }
}
