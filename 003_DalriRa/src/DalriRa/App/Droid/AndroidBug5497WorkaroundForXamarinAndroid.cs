/*
 * Keeps an activity's content view clear of the on-screen keyboard by resizing it to the visible
 * window height whenever a layout pass changes that height. AssistActivity builds an instance that
 * reads the status and navigation bar heights, and registers a window-insets listener that can
 * later replace the navigation height. It then hooks the global layout event of the content root's
 * first child. On each layout pass, PossiblyResizeChildOfContent compares the visible display
 * frame with the screen height minus both bars, and sets the child's layout height to match.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Java.Lang.Reflect;
using System;
using static Android.Views.View;

namespace DalriRa.App.Droid
{
    /// <summary>
    ///解决Android虚拟键盘键盘遮挡的问题。参考链接：https://developer.xamarin.com/recipes/android/other_ux/keyboard/adjustable_pan/ 
    /// </summary>
    public class AndroidBug5497WorkaroundForXamarinAndroid
    {
        #region 定义

        /// <summary>
        /// Receives whether the bottom system inset equals the navigation bar height, and the inset
        /// itself in pixels.
        /// </summary>
        public delegate void OnNavigationState(bool isShowing,int height);

        #endregion

        #region 兼容导航栏显示/隐藏 监听器
        /// <summary>
        /// Forwards bottom-inset changes from the decor view to an OnNavigationState callback,
        /// judged against the navigation bar height fixed at construction.
        /// </summary>
        public class OnApplyWindowInsetsListener : Java.Lang.Object, IOnApplyWindowInsetsListener
        {
            private readonly OnNavigationState listerner;
            private readonly int height;
            public OnApplyWindowInsetsListener(OnNavigationState listerner,int height) 
            {
                this.listerner = listerner;
                this.height = height;
            }

            #region IOnApplyWindowInsetsListener

            /// <summary>
            /// Example with height 126: an inset of 126 calls listerner(true, 126) and an inset of
            /// 0 calls listerner(false, 0). A larger inset, for example 800, skips the callback.
            /// The insets are returned unchanged, so the view's default handling still receives
            /// them.
            /// </summary>
            public WindowInsets OnApplyWindowInsets(View v, WindowInsets windowInsets)
            {
                bool showing = false;
                int sbh = 0;
                if (windowInsets != null)
                {
                    sbh = windowInsets.SystemWindowInsetBottom;
                    //不同手机 navH 会不一致，由（getNavH()）获取的 navH 为基础做判断
                    showing = sbh == height;
                }
                if (listerner != null && sbh<=height) {
                    listerner(showing, sbh);
                }
                return windowInsets;
            }

            #endregion
        }

        #endregion

        #region public API methods

        /// <summary>
        /// Construction alone does the work, because the constructor registers the layout handler
        /// that calls back into the new object; the reference is not kept.
        /// </summary>
        public static void AssistActivity(Activity activity, IWindowManager windowManager)
        {
            new AndroidBug5497WorkaroundForXamarinAndroid(activity, windowManager);
        }

        #endregion

        /// <summary>
        /// The first child of the activity's content FrameLayout; it is the view that gets resized.
        /// </summary>
        private readonly View mChildOfContent;
        /// <summary>
        /// Starts at 0, so the first layout pass with a non-zero visible height always resizes.
        /// </summary>
        private int usableHeightPrevious;
        private FrameLayout.LayoutParams frameLayoutParams;

        private AndroidBug5497WorkaroundForXamarinAndroid(Activity activity, IWindowManager windowManager)
        {
            //默认参数
            bool isShowing = false;
            var statusBarHeight = GetStatusBarHeight(activity);
            var softButtonsHeight = GetNavigationHeight(activity);

            //更新参数
            IsNavigationBarExist(activity, (showing, height) => {
                // The layout handler below closes over the same local variable, so a height
                // reported here is the value later resize calls use.
                isShowing = showing;
                softButtonsHeight = height;
            });

            FrameLayout content = (FrameLayout)activity.FindViewById(Android.Resource.Id.Content);
            // Assumes the activity has already set its content view; otherwise there is no child
            // at index 0.
            mChildOfContent = content.GetChildAt(0);

            mChildOfContent.ViewTreeObserver.GlobalLayout += (sender, e) => PossiblyResizeChildOfContent(statusBarHeight,softButtonsHeight);
            // The cast holds because the child's parent is the content FrameLayout.
            frameLayoutParams = (FrameLayout.LayoutParams)mChildOfContent.LayoutParameters;
        }

        private void PossiblyResizeChildOfContent(int statusBarHeight,int softButtonsHeight)
        {
            //监听Content布局变化
            int usableHeightNow = ComputeUsableHeight();
            // Only acts when the visible height changed since the last resize, so the
            // RequestLayout it triggers does not loop.
            if (usableHeightNow != usableHeightPrevious)
            {
                int usableHeightSansKeyboard = mChildOfContent.RootView.Height - statusBarHeight-softButtonsHeight;
                int heightDifference = usableHeightSansKeyboard - usableHeightNow;
                // More than a quarter of the usable height missing counts as the keyboard being
                // open. Example: root 2000, status 60, nav 120 gives 1820; visible 1000 gives a
                // difference of 820 > 455, so the height becomes 1000. Visible 1760 gives 60, so
                // the height becomes 1820.
                if (heightDifference > (usableHeightSansKeyboard / 4))
                {
                    // 开键盘
                    frameLayoutParams.Height = usableHeightSansKeyboard - heightDifference;
                }
                else
                {
                    // 关键盘
                    frameLayoutParams.Height = usableHeightSansKeyboard;
                }
                mChildOfContent.RequestLayout();
                usableHeightPrevious = usableHeightNow;
            }

        }

        private int ComputeUsableHeight()
        {
            Rect r = new Rect();
            mChildOfContent.GetWindowVisibleDisplayFrame(r);
            // Height of the window area not covered by system decorations or the keyboard, in
            // pixels.
            return (r.Bottom - r.Top);
        }


        /// <summary>
        /// 获取状态栏高度
        /// </summary>
        /// <param name="activity"></param>
        /// <returns></returns>
        public static int GetStatusBarHeight(Context activity)
        {
            if (activity == null)
            {
                return 0;
            }
            Android.Content.Res.Resources resources = activity.Resources;
            // GetIdentifier returns 0 when the system dimension does not exist, and that leaves
            // the height at 0.
            int resourceId = resources.GetIdentifier("status_bar_height", "dimen", "android");
            int height = 0;
            if (resourceId > 0)
            {
                height = resources.GetDimensionPixelSize(resourceId);
            }
            return height;
        }

        /*以下为导航栏隐藏功能*/
        /// <summary>
        /// 获取导航栏高度
        /// </summary>
        /// <param name="activity"></param>
        /// <returns></returns>
        public static int GetNavigationHeight(Context activity)
        {
            if (activity == null)
            {
                return 0;
            }
            Android.Content.Res.Resources resources = activity.Resources;
            // Same lookup as the status bar height. Devices without the dimension yield 0.
            int resourceId = resources.GetIdentifier("navigation_bar_height",
                "dimen", "android");
            int height = 0;
            if (resourceId > 0)
            {
                height = resources.GetDimensionPixelSize(resourceId);
            }
            return height;
        }

        private static int GetSoftbuttonsbarHeight(IWindowManager windowManager)
        {
            // Example: a real height of 2160 and a reported height of 2040 give 120. Before
            // Lollipop, and when the heights match, this returns 0.
            if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.Lollipop)
            {
                //手机UI界面显示的实际高度
                DisplayMetrics metrics = new DisplayMetrics();
                windowManager.DefaultDisplay.GetMetrics(metrics);

                int usableHeight = metrics.HeightPixels;


                //手机屏幕真实显示高度(包含底部系统功能条

                
                windowManager.DefaultDisplay.GetRealMetrics(metrics);
                int realHeight = metrics.HeightPixels;
                if (realHeight > usableHeight)
                {
                    return realHeight - usableHeight;
                }
                return 0;
            }
            return 0;
        }

        /// <summary>
        /// Below API 20 no listener is set, so the callback never runs and callers keep their
        /// default values.
        /// </summary>
        public static void IsNavigationBarExist(Activity activity, OnNavigationState onNavigationStateListener)
        {
            if (activity == null)
            {
                return;
            }

            //定义初始的长度
            int navigationHeight = GetNavigationHeight(activity);
            //再判断导航栏的手机显示

            if ((int)Android.OS.Build.VERSION.SdkInt >= 20)
            {
                // Replaces any insets listener already on the decor view, because a view holds
                // only one.
                activity.Window.DecorView.SetOnApplyWindowInsetsListener(new OnApplyWindowInsetsListener(onNavigationStateListener, navigationHeight));
            }
        }
    }
}
