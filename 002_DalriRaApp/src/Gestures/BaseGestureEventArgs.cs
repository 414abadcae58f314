/*
 * Carries one gesture event to handlers: the sending control, the touch points, the view's
 * rectangle, and the cancel and handled flags. The touch count and the center are derived from the
 * touch points.
 */
using System;
using Xamarin.Forms;

namespace DalriRa.App.Gestures
{
    public class BaseGestureEventArgs : EventArgs
    {
        Point center;
        public virtual IGestureAwareControl Sender { get; set; }
        public virtual bool Cancelled { get; protected set; }

        public virtual Rectangle ViewPosition { get; protected set; }

        public virtual Point[] Touches { get; protected set; }

        public virtual int NumberOfTouches
        {
            get { return (Touches == null) ? 0 : Touches.Length; }
        }

        public virtual Point Center
        {
            get
            {
                // Xamarin.Forms Point.IsEmpty is true only at (0,0). So the center is computed
                // from Touches on first read unless a nonzero value was set, and a real center of
                // exactly (0,0) is recomputed on every read.
                if (center.IsEmpty)
                    center = Touches.Center();

                return center;
            }
            protected set
            {
                center = value;
            }
        }

        public bool Handled { get; set; } = true;

        public override bool Equals(object obj)
        {
            var e = obj as BaseGestureEventArgs;
            return e != null && Equals(e);
        }

        /// <summary>
        /// Two args are equal when neither has a touch array, or when both hold the same points in
        /// the same order.
        /// </summary>
        public bool Equals(BaseGestureEventArgs other)
        {
            if (other == null)
                return false;
            if (Touches == null && other.Touches == null)
                return true;
            if (Touches == null || other.Touches == null)
                return false;
            if (Touches.Length != other.Touches.Length)
                return false;
            for (int i = 0; i < Touches.Length; i++)
            {
                if (!Touches[i].Equals(other.Touches[i]))
                    return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            return Touches.GetHashCode();
        }
    }
}
