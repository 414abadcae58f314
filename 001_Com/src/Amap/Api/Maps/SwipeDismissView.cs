/*
 * Wraps Java SwipeDismissView instances for managed code without generating a Java callable
 * wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps
{
	[global::Android.Runtime.Register ("com/amap/api/maps/SwipeDismissView", DoNotGenerateAcw=true)]
	public partial class SwipeDismissView : global::Java.Lang.Object {
		protected SwipeDismissView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
