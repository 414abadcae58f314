// Stand-in for Android.Widget: plain views that keep their text, image and layout (the stand-in phone
// draws nothing), and toasts, which the phone shows.
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public partial class TextView : View
    {
        public TextView(Context context) : base(context) { }

        /// <summary>
        /// Text starts null here; Android's text is empty, never null.
        /// </summary>
        public string Text { get; set; }

        public string Hint { get; set; }

        public float TextSize { get; private set; }

        public GravityFlags Gravity { get; set; }

        public Color TextColor { get; private set; }

        public Color HintTextColor { get; private set; }

        /// <summary>
        /// The unit is ignored and the number is kept as given; Android converts it to pixels,
        /// which TextSize then reports.
        /// </summary>
        public void SetTextSize(ComplexUnitType unit, float size) => TextSize = size;

        public void SetTextColor(Color color) => TextColor = color;

        public void SetHintTextColor(Color color) => HintTextColor = color;

        /// <summary>The texts of the text views in a tree of views, in order.</summary>
        public static List<string> TextsOf(View view)
        {
            var texts = new List<string>();
            Collect(view, texts);
            return texts;
        }

        static void Collect(View view, List<string> texts)
        {
            if (view is TextView t && !string.IsNullOrEmpty(t.Text))
                texts.Add(t.Text);
            if (view is ViewGroup g)
                for (int i = 0; i < g.ChildCount; i++)
                    Collect(g.GetChildAt(i), texts);
        }
    }

    public partial class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
    }

    public partial class AutoCompleteTextView : EditText
    {
        public AutoCompleteTextView(Context context) : base(context) { }
    }

    public partial class ImageView : View
    {
        public ImageView(Context context) : base(context) { }

        public int ImageResource { get; private set; }

        public Bitmap ImageBitmap { get; private set; }

        public ScaleType Scale { get; private set; }

        /// <summary>
        /// Setting a resource leaves ImageBitmap as it was; in Android the new image replaces the
        /// old.
        /// </summary>
        public void SetImageResource(int resId) => ImageResource = resId;

        public void SetImageBitmap(Bitmap bitmap) => ImageBitmap = bitmap;

        public void SetScaleType(ScaleType scaleType) => Scale = scaleType;

        public sealed partial class ScaleType : Java.Lang.Object
        {
            readonly string name;

            ScaleType(string name) { this.name = name; }

            /// <summary>
            /// Only three of Android's eight scale types exist here.
            /// </summary>
            public static ScaleType Center { get; } = new ScaleType("CENTER");

            public static ScaleType CenterInside { get; } = new ScaleType("CENTER_INSIDE");

            public static ScaleType FitCenter { get; } = new ScaleType("FIT_CENTER");

            public override string ToString() => name;
        }
    }

    public partial class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
    }

    public partial class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }

        public new partial class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
        }
    }

    /// <summary>A search field: its magnifier icon, and its plate holding the text field, found by the framework's ids.</summary>
    public partial class SearchView : LinearLayout
    {
        public SearchView(Context context) : base(context)
        {
            var res = context.Resources;
            AddView(new ImageView(context) { Id = res.GetIdentifier("android:id/search_mag_icon", null, null) });
            var plate = new LinearLayout(context) { Id = res.GetIdentifier("android:id/search_plate", null, null) };
            plate.AddView(new AutoCompleteTextView(context) { Id = res.GetIdentifier("android:id/search_src_text", null, null) });
            AddView(plate);
        }

        public bool Iconified { get; set; }

        public bool IconifiedByDefault { get; private set; } = true;

        public void SetIconifiedByDefault(bool iconified) => IconifiedByDefault = iconified;
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1
    }

    /// <summary>A plain stand-in of the phone's toasts: showing one prints its text.</summary>
    public partial class Toast : Java.Lang.Object
    {
        string text;

        Toast(string text) { this.text = text; }

        /// <summary>
        /// The context and the duration are ignored.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);

        public void SetText(string s) => text = s;

        public void Show() => Phone.Show("toast", text);
    }
}
