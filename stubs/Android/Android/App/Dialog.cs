// Stand-in for Android.App's dialogs: a plain stand-in of the phone's dialogs. A dialog shows the texts
// of its views; an alert dialog waits for one of its buttons (Phone.AnswerAlert); the date dialog shows its date.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public partial class Dialog : Java.Lang.Object
    {
        static long handles;

        public Dialog(Context context)
        {
            Context = context;
            Window = new Window(context);
            Handle = new IntPtr(System.Threading.Interlocked.Increment(ref handles));
        }

        public Context Context { get; }

        public Window Window { get; }

        /// <summary>Zero once the dialog is disposed.</summary>
        public IntPtr Handle { get; private set; }

        protected bool Cancelable { get; private set; } = true;

        public bool RequestWindowFeature(int featureId) => true;

        public void SetCancelable(bool flag) => Cancelable = flag;

        public void SetContentView(View view) => Window.SetContentView(view);

        static readonly List<Dialog> showing = new List<Dialog>();

        /// <summary>The dialogs on the screen, oldest first.</summary>
        public static List<Dialog> Showing { get { lock (showing) return new List<Dialog>(showing); } }

        public string Text => string.Join(" ", TextView.TextsOf(Window.DecorView));

        public bool IsShowing
        {
            get { lock (showing) return showing.Contains(this); }
            protected set { lock (showing) { showing.Remove(this); if (value) showing.Add(this); } }
        }

        public virtual void Show()
        {
            IsShowing = true;
            Phone.Show("dialog", Text);
        }

        public virtual void Dismiss() => IsShowing = false;

        public void Hide() => Dismiss();

        /// <summary>Raised when the dialog is cancelled (back, or its cancel button).</summary>
        public event EventHandler CancelEvent;

        public void Cancel()
        {
            CancelEvent?.Invoke(this, EventArgs.Empty);
            Dismiss();
        }

        protected override void Dispose(bool disposing)
        {
            Handle = IntPtr.Zero;
            IsShowing = false;
            base.Dispose(disposing);
        }
    }

    public partial class AlertDialog : Dialog
    {
        protected string title, message;
        protected readonly List<(string text, EventHandler<DialogClickEventArgs> handler)> buttons = new List<(string, EventHandler<DialogClickEventArgs>)>();

        public AlertDialog(Context context) : base(context) { }

        public void SetTitle(string title) => this.title = title;

        public void SetMessage(string message) => this.message = message;

        public void SetButton(string text, EventHandler<DialogClickEventArgs> handler) => buttons.Add((text, handler));

        protected PhoneAlert alert;

        /// <summary>A dismissed or hidden dialog leaves the screen with its buttons.</summary>
        public override void Dismiss()
        {
            base.Dismiss();
            Phone.CloseAlert(alert);
        }

        public override void Show()
        {
            // printed as an alert, with its buttons, not as a plain dialog
            IsShowing = true;
            var alert = this.alert = new PhoneAlert { Title = title, Message = message, Buttons = buttons.ConvertAll(b => b.text) };
            alert.Answer = chosen =>
            {
                var i = alert.Buttons.IndexOf(chosen);
                if (i < 0) { Cancel(); return; }
                buttons[i].handler?.Invoke(this, new DialogClickEventArgs(-1 - i));
                Dismiss();
            };
            Phone.ShowAlert("alert", alert);
        }

        public partial class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog;

            public Builder(Context context) { dialog = new AlertDialog(context); }

            public Builder SetTitle(string title) { dialog.SetTitle(title); return this; }

            public Builder SetMessage(string message) { dialog.SetMessage(message); return this; }

            /// <summary>
            /// In this stub each call adds another button, so calling it twice gives two buttons.
            /// On Android a second call replaces the single positive button.
            /// </summary>
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.SetButton(text, handler); return this; }

            public AlertDialog Show() { dialog.Show(); return dialog; }
        }
    }

    /// <summary>The phone's date dialog: it shows its date (set with UpdateDate) and closes with OK or Cancel.</summary>
    public partial class DatePickerDialog : AlertDialog
    {
        public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context)
        {
            UpdateDate(year, monthOfYear, dayOfMonth);
            SetButton("OK", (s, e) => callBack?.Invoke(this, new DateSetEventArgs(date)));
            SetButton("Cancel", (s, e) => Cancel());
        }

        DateTime date;

        /// <summary>Sets the date shown; the month counts from 0, as on Android.</summary>
        public void UpdateDate(int year, int month, int dayOfMonth)
        {
            date = new DateTime(year, month + 1, dayOfMonth);
            SetTitle(date.ToString("yyyy-MM-dd"));
            if (alert != null) alert.Title = title;
        }

        public partial class DateSetEventArgs : EventArgs
        {
            public DateSetEventArgs(DateTime date) { Date = date; }

            public DateTime Date { get; }
        }
    }

    public enum ProgressDialogStyle
    {
        Spinner = 0,
        Horizontal = 1
    }

    public partial class ProgressDialog : AlertDialog
    {
        int progress;

        public ProgressDialog(Context context) : base(context) { }

        public int Max { get; set; }

        public int Progress
        {
            get { return progress; }
            set { progress = value; }
        }

        /// <summary>
        /// Both setters are ignored in this stub, while on Android they change how the progress
        /// count and bar are drawn.
        /// </summary>
        public void SetProgressNumberFormat(string format) { }

        public void SetProgressStyle(ProgressDialogStyle style) { }

        public override void Show()
        {
            // Without buttons this stub only prints the message and Progress/Max, and IsShowing
            // stays false. On Android, Show puts the dialog on screen and IsShowing becomes true.
            if (buttons.Count > 0)
                base.Show();
            else
                Phone.Show("progress", message + " " + Progress + "/" + Max);
        }
    }
}
