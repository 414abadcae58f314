using Android.Graphics;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace BrataLix.Droid
{
    /// <summary>
    /// Layout view Renderer.
    /// </summary>
    public class LayoutViewRenderer : ViewRenderer
    {
        /// <summary>
        /// Disables splitting of motion events across child views.
        /// </summary>
        /// <param name="e">E.</param>
        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.View> e)
        {
            base.OnElementChanged(e);
            // With splitting off, every finger of a gesture goes to the child that got the first
            // touch.
            this.MotionEventSplittingEnabled = false;
        }
    }

}
