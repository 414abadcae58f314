/*
 * Sets up the login screen: styles both credential entries, shows a maintenance prompt when one is
 * stored, and on each appearance binds a fresh view model, sets button visibility per platform and
 * shows any stored logout message once.
 */
using System;
using Xamarin.Forms;
using DalriRa.App.ViewModels;
using DalriRa.App.Utils;
using DalriRa.App.UIControlViews;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : BaseContentPage
    {
        public LoginPage()
        {
            InitializeComponent();

            userName.Effects.Add(Effect.Resolve("Xamarin.LoginEntryBackGroundColorEffects"));
            passWord.Effects.Add(Effect.Resolve("Xamarin.LoginEntryBackGroundColorEffects"));

            // Any non-empty stored value shows the prompt; a null or empty value leaves the page
            // unchanged.
            if (!string.IsNullOrEmpty(SharedPreferencesProxy.GetInstance().GetFunc("MaintenanceInfo")))
            {
                StopServiceView.GetInstance().InitStopServiceView(LoginPagePromptBox);
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // A new view model is created on every appearance, so the bound state starts over each
            // time the page is shown.
            Content.BindingContext = new LoginViewModels();

            // Platforms other than Android and iOS keep the visibility set in XAML.
            if (Device.RuntimePlatform == "Android")
            {
                RegisterBtn.IsVisible = false;
                CancelBtn.IsVisible = false;
            }
            else if (Device.RuntimePlatform == "iOS")
            {
                RegisterBtn.IsVisible = true;
                CancelBtn.IsVisible = true;
            }

            TryNotifyAccountDisLoggin();
        }

        private async void TryNotifyAccountDisLoggin()
        {
            string message = SharedPreferencesProxy.GetInstance().GetFunc("notifyAccountDisLoggin");
            if (!string.IsNullOrEmpty(message))
            {
                // The message is removed before the alert is awaited, so a later appearance does
                // not show it again.
                SharedPreferencesProxy.GetInstance().RemoveFunc("notifyAccountDisLoggin");
                await DisplayAlert("提示", message, "确定");
            }
        }
    }
}
