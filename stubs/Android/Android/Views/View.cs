// Stand-in for Android.Views: a plain tree of views that keeps what is set on it (the stand-in phone
// draws nothing; its screen is read from the Forms pages).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace Android.Views
{
    public partial class View : Java.Lang.Object
    {
        public View(Context context) { Context = context; }

        protected View() { }

        public Context Context { get; }

        public int Id { get; set; }

        public ViewGroup Parent { get; internal set; }

        public View RootView => Parent == null ? this : Parent.RootView;

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        /// <summary>
        /// Android gives the laid-out width, 0 before layout; here it is the set positive width, or
        /// else the screen's.
        /// </summary>
        public int Width => LayoutParameters != null && LayoutParameters.Width > 0 ? LayoutParameters.Width : Context.Resources.DisplayMetrics.WidthPixels;

        public int Height => LayoutParameters != null && LayoutParameters.Height > 0 ? LayoutParameters.Height : Context.Resources.DisplayMetrics.HeightPixels;

        public float X { get; set; }

        public float Y { get; set; }

        public void SetX(float x) => X = x;

        public void SetY(float y) => Y = y;

        public Drawable Background { get; private set; }

        public void SetBackground(Drawable background) => Background = background;

        public void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);

        public bool WillNotDraw { get; private set; }

        public void SetWillNotDraw(bool willNotDraw) => WillNotDraw = willNotDraw;

        public ViewTreeObserver ViewTreeObserver { get; } = new ViewTreeObserver();

        /// <summary>
        /// This fires GlobalLayout at once; Android only requests a pass, and the listeners run
        /// after it.
        /// </summary>
        public void RequestLayout() => ViewTreeObserver.DispatchGlobalLayout(this);

        public void GetDrawingRect(Rect outRect)
        {
            outRect.Left = 0;
            outRect.Top = 0;
            outRect.Right = Width;
            outRect.Bottom = Height;
        }

        public void GetWindowVisibleDisplayFrame(Rect outRect)
        {
            var m = Context.Resources.DisplayMetrics;
            outRect.Left = 0;
            outRect.Top = 0;
            outRect.Right = m.WidthPixels;
            outRect.Bottom = m.HeightPixels;
        }

        protected virtual void OnDraw(Canvas canvas) { }

        public event EventHandler Click;

        public bool PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }

        IOnApplyWindowInsetsListener insetsListener;

        /// <summary>
        /// The listener is only stored, and nothing here calls it.
        /// </summary>
        public void SetOnApplyWindowInsetsListener(IOnApplyWindowInsetsListener listener) => insetsListener = listener;

        public virtual View FindViewById(int id) => Id == id ? this : null;

        public T FindViewById<T>(int id) where T : View => FindViewById(id) as T;

        public partial interface IOnApplyWindowInsetsListener
        {
            WindowInsets OnApplyWindowInsets(View v, WindowInsets insets);
        }
    }

    public partial class ViewTreeObserver : Java.Lang.Object
    {
        public event EventHandler GlobalLayout;

        internal void DispatchGlobalLayout(View view) => GlobalLayout?.Invoke(view, EventArgs.Empty);
    }

    public partial class WindowInsets : Java.Lang.Object
    {
        public int SystemWindowInsetBottom { get; set; }
    }

    public partial class ViewGroup : View
    {
        readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context) { }

        public int ChildCount => children.Count;

        public bool MotionEventSplittingEnabled { get; set; } = true;

        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;

        /// <summary>
        /// A child that already has a parent is not rejected, as Android rejects it with an
        /// exception.
        /// </summary>
        public void AddView(View child)
        {
            child.Parent = this;
            children.Add(child);
        }

        /// <summary>
        /// Children keep their Parent here, while Android detaches them.
        /// </summary>
        public void RemoveAllViews() => children.Clear();

        public override View FindViewById(int id)
        {
            var found = base.FindViewById(id);
            foreach (var child in children)
                found = found ?? child.FindViewById(id);
            return found;
        }

        public partial class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }

        public partial class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }
        }
    }

    public partial class MotionEvent : Java.Lang.Object
    {
    }

    [Flags]
    public enum SoftInput
    {
        AdjustUnspecified = 0,
        AdjustResize = 16,
        AdjustPan = 32,
        AdjustNothing = 48
    }

    [Flags]
    public enum GravityFlags
    {
        NoGravity = 0,
        Left = 3,
        Right = 5,
        CenterVertical = 16,
        Center = 17,
        Start = 8388611,
        End = 8388613
    }
}
