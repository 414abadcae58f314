/*
 * Sends a tap, a swipe and a long press to gesture-aware controls through GestureHandler and
 * records which events and commands fire. Each test checks both that the expected events fire and
 * that the others stay silent. The long press finishes after GestureHandler.LongPress returns, so
 * that test waits on an event for its second half.
 */
using System.Collections.Generic;
using System.Threading;
using Android.App;
using DalriRa.App.Gestures;
using DalriRa.App.UIControlViews;
using Xamarin.Forms;
using Xunit;

namespace DalriRa.Tests
{
    // Touches reach gesture-aware controls through GestureHandler's platform entries.
    [Collection("Phone")]
    public class GestureTests
    {
        [Fact]
        public void TapRunsTappedCommandWithTheEventOrItsParameter()
        {
            object received = null;
            int doubleTaps = 0;
            var button = new DalriRa.App.Gestures.Button { TappedCommand = new Command(p => received = p) };
            button.DoubleTapped += (s, e) => doubleTaps++;

            Assert.True(GestureHandler.Tap(button));
            // With no parameter set, the command receives the TapEventArgs itself, whose Sender is
            // the tapped button.
            Assert.Same(button, Assert.IsAssignableFrom<TapEventArgs>(received).Sender);
            Assert.Equal(0, doubleTaps);

            button.TappedCommandParameter = "item";
            // This second tap raises DoubleTapped once, so the count goes from 0 to 1, and the
            // command now receives the parameter instead of the event.
            GestureHandler.Tap(button);
            Assert.Equal("item", received);
            Assert.Equal(1, doubleTaps);
        }

        [Fact]
        public void SwipeLeftRaisesSwipeLeftOnly()
        {
            var seen = new List<string>();
            var view = new ViewGestures();
            view.SwipeLeft += (s, e) => seen.Add("left");
            view.SwipeRight += (s, e) => seen.Add("right");
            view.Tap += (s, e) => seen.Add("tap");

            GestureHandler.Swipe(view, Direction.Left);

            // Only the left handler runs; neither the right swipe nor the tap handler is raised.
            Assert.Equal(new[] { "left" }, seen);
        }

        [Fact]
        public void LongPressRaisesPressingAtOnceAndPressedWhenTheFingerLifts()
        {
            // This test initialises Forms with an Activity, unlike the tap and swipe tests.
            Forms.Init(new Activity(), null);
            var seen = new List<string>();
            var lifted = new ManualResetEventSlim();
            var grid = new DalriRa.App.Gestures.Grid();
            grid.LongPressing += (s, e) => seen.Add("pressing");
            grid.LongPressed += (s, e) => { seen.Add("pressed"); lifted.Set(); };
            grid.Tapping += (s, e) => seen.Add("tap");

            Assert.True(GestureHandler.LongPress(grid, duration: 300));
            // LongPressing has fired by the time LongPress returns, and LongPressed has not fired
            // yet.
            Assert.Equal(new[] { "pressing" }, seen);
            // LongPressed comes after the 300 ms press ends, so the test waits up to five seconds
            // for it; no tap is raised.
            Assert.True(lifted.Wait(5000));
            Assert.Equal(new[] { "pressing", "pressed" }, seen);
        }
    }
}
