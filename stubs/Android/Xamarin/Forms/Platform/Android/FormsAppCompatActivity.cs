// Stand-in for Forms' Android activity: LoadApplication makes the app current; the activity's lifecycle
// starts, resumes and sleeps it; its pages fill the screen; alerts and action sheets go to the phone.
using System.Linq;
using Android.App;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public partial class FormsAppCompatActivity : Activity
    {
        Application application;
        bool started, paused;

        public Application Application => application;

        /// <summary>
        /// The stub only lays pages out on the phone's screen through Platform, where Forms creates
        /// native views and sets them as the activity's content.
        /// </summary>
        protected void LoadApplication(Application application)
        {
            this.application = application;
            Application.Current = application;
            application.DescendantAdded += (s, e) => Platform.Enable(e.Element);
            application.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(Application.MainPage))
                    Platform.ShowPage(application.MainPage);
            };
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, args) =>
            {
                if (Application.Current != application) return;
                var buttons = new[] { args.Accept, args.Cancel }.Where(b => b != null).ToList();
                Phone.ShowAlert("alert", new PhoneAlert
                {
                    Title = args.Title,
                    Message = args.Message,
                    Buttons = buttons,
                    Answer = chosen => args.Result.TrySetResult(chosen != null && chosen == args.Accept)
                });
            });
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (page, args) =>
            {
                if (Application.Current != application) return;
                var buttons = (args.Buttons ?? Enumerable.Empty<string>()).ToList();
                if (args.Destruction != null) buttons.Insert(0, args.Destruction);
                if (args.Cancel != null) buttons.Add(args.Cancel);
                Phone.ShowAlert("sheet", new PhoneAlert
                {
                    Title = args.Title,
                    Buttons = buttons,
                    Answer = chosen => args.SetResult(chosen ?? args.Cancel)
                });
            });
            MessagingCenter.Subscribe<Page, PromptArguments>(this, Page.PromptSignalName, (page, args) =>
            {
                if (Application.Current != application) return;
                // No text can be typed here, so accepting gives back InitialValue and cancelling
                // gives null, where Forms returns the text the user entered.
                Phone.ShowAlert("prompt", new PhoneAlert
                {
                    Title = args.Title,
                    Message = args.Message,
                    Buttons = new[] { args.Accept, args.Cancel }.Where(b => b != null).ToList(),
                    Answer = chosen => args.Result.TrySetResult(chosen == args.Accept ? args.InitialValue : null)
                });
            });
            if (application.MainPage != null)
                Platform.ShowPage(application.MainPage);
        }

        protected override void OnStart()
        {
            base.OnStart();
            if (application == null) return;
            if (!started)
            {
                started = true;
                application.SendStart();
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (paused) application?.SendResume();
            paused = false;
        }

        protected override void OnPause()
        {
            base.OnPause();
            paused = true;
            application?.SendSleep();
        }

        /// <summary>The page on top handles back first; otherwise the activity goes away.</summary>
        public override void OnBackPressed()
        {
            if (application?.MainPage == null) { base.OnBackPressed(); return; }
            var modal = application.MainPage.Navigation.ModalStack.LastOrDefault();
            if (modal != null)
            {
                if (!modal.SendBackButtonPressed())
                    application.MainPage.Navigation.PopModalAsync();
                return;
            }
            if (!application.MainPage.SendBackButtonPressed())
                base.OnBackPressed();
        }
    }
}
