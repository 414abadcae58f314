// Stand-in for Android.Views' window and window manager: the window holds its decor view, whose
// content frame (Android.Resource.Id.Content) holds the content view.
using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
    public partial class Window : Java.Lang.Object
    {
        readonly FrameLayout content;

        public Window(Context context)
        {
            var decor = new FrameLayout(context);
            content = new FrameLayout(context) { Id = Android.Resource.Id.Content };
            decor.AddView(content);
            DecorView = decor;
        }

        public View DecorView { get; }

        public SoftInput SoftInputMode { get; private set; }

        /// <summary>
        /// The mode is only kept, and nothing here resizes or pans for the keyboard.
        /// </summary>
        public void SetSoftInputMode(SoftInput mode) => SoftInputMode = mode;

        public void SetBackgroundDrawable(Drawable drawable) => DecorView.SetBackground(drawable);

        public void SetContentView(View view)
        {
            content.RemoveAllViews();
            // A view's own layout params are kept, while Android's window gives it match-parent
            // params in every case.
            view.LayoutParameters = view.LayoutParameters ?? new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            content.AddView(view);
        }
    }

    public partial interface IWindowManager
    {
        Display DefaultDisplay { get; }
    }

    public partial class WindowManager : Java.Lang.Object, IWindowManager
    {
        public Display DefaultDisplay { get; } = new Display();
    }

    /// <summary>The stand-in phone's screen has no system bars taking room: usable and real sizes agree.</summary>
    public partial class Display : Java.Lang.Object
    {
        public void GetMetrics(DisplayMetrics outMetrics) => Copy(outMetrics);

        public void GetRealMetrics(DisplayMetrics outMetrics) => Copy(outMetrics);

        static void Copy(DisplayMetrics m)
        {
            var s = Android.Content.Res.Resources.System.DisplayMetrics;
            m.Density = s.Density;
            m.WidthPixels = s.WidthPixels;
            m.HeightPixels = s.HeightPixels;
            m.Xdpi = s.Xdpi;
        }
    }
}
