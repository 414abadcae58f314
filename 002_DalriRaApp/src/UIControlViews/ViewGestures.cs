/*
 * Wraps a GestureHandler that is created on first access with this view as its target. Its Tapped
 * and Swiped events are raised again as Tap, SwipeLeft and SwipeRight, with this view as the
 * sender.
 */
using System;
using DalriRa.App.Gestures;
using Xamarin.Forms;

namespace DalriRa.App.UIControlViews
{
    /// <summary>
    /// A content view that reports taps and left or right swipes on it, from the touches its
    /// GestureHandler is handed.
    /// </summary>
    public class ViewGestures : ContentView, IGestureAwareControl
    {
        private GestureHandler gestureHandler;
        public GestureHandler GestureHandler { get { if (gestureHandler == null) gestureHandler = new GestureHandler(this); return gestureHandler; } }

        /// <summary>
        /// The value is stored on this view under the bindable property that GestureHandler
        /// exposes.
        /// </summary>
        public object LongPressingCommandParameter { get => GetValue(GestureHandler.LongPressingCommandParameterProperty); set => SetValue(GestureHandler.LongPressingCommandParameterProperty, value); }

        public event EventHandler Tap;
        public event EventHandler SwipeLeft;
        public event EventHandler SwipeRight;

        public ViewGestures()
        {
            GestureHandler.Tapped += (s, e) => Tap?.Invoke(this, e);
            GestureHandler.Swiped += (s, e) =>
            {
                // Only left and right swipes are forwarded; a swipe in any other direction raises
                // nothing.
                if (e.Direction == Direction.Left)
                    SwipeLeft?.Invoke(this, e);
                else if (e.Direction == Direction.Right)
                    SwipeRight?.Invoke(this, e);
            };
        }
    }
}
