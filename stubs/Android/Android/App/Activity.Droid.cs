// Stand-in for Android.App.Activity (the start's piece): its window, its lifecycle as the launcher runs
// it, and the attribute that marks the activity the launcher starts.
using System;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public partial class Activity
    {
        Window window;

        public Window Window => window ?? (window = new Window(this));

        public Android.Content.Intent Intent { get; set; }

        public bool IsFinishing { get; private set; }

        public View FindViewById(int id) => Window.DecorView.FindViewById(id);

        public void SetContentView(View view) => Window.SetContentView(view);

        public virtual void Finish()
        {
            IsFinishing = true;
            Phone.Show("finish", GetType().Name);
        }

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        protected virtual void OnStart() { }

        protected virtual void OnResume() { Phone.Foreground = true; }

        protected virtual void OnPause() { Phone.Foreground = false; }

        protected virtual void OnStop() { }

        protected virtual void OnDestroy() { }

        public virtual void OnBackPressed() => Finish();

        protected virtual void OnNewIntent(Android.Content.Intent intent) { }

        // What the phone's system calls, in this order, to run the activity.
        public void PerformCreate(Bundle savedInstanceState)
        {
            Phone.CurrentActivity = this;
            OnCreate(savedInstanceState);
        }

        public void PerformStart() => OnStart();

        /// <summary>An intent for the running activity, as another app of the phone hands it on.</summary>
        public void PerformNewIntent(Android.Content.Intent intent)
        {
            Intent = intent;
            OnNewIntent(intent);
        }

        public void PerformResume()
        {
            Phone.CurrentActivity = this;
            OnResume();
        }

        public void PerformPause() => OnPause();

        public void PerformStop() => OnStop();

        public void PerformDestroy() => OnDestroy();
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed partial class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }

        public string Label { get; set; }

        public string Icon { get; set; }

        public string Theme { get; set; }
    }

    public static partial class Phone
    {
        /// <summary>True while an activity of the app is resumed.</summary>
        public static bool Foreground { get; set; }

        /// <summary>The activity created or resumed last.</summary>
        public static Activity CurrentActivity { get; set; }
    }
}
