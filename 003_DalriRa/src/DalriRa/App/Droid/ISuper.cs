/*
 * Declares two Android gesture-callback interfaces for taps, long presses and multi-touch moves.
 * Each callback receives a MotionEvent or touch points and returns a bool.
 */
using Android.Views;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DalriRa.App.Droid
{
    interface ITapGestureListener
    {
        bool OnTapping(MotionEvent current);
        bool OnLongPressing(MotionEvent current);
        bool OnLongPressing(IEnumerable<Point> touches, long duration);
        bool OnLongPressed(MotionEvent current, bool cancel);
    }

    interface IMultiTouchGestureListener
    {
        bool OnMoved(MotionEvent current);
        bool OnMoving(MotionEvent current);
    }
}
