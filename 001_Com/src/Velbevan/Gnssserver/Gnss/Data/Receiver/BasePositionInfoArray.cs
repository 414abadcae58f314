/*
 * Wraps the Java class BasePositionInfoArray, which the listener stub receives in
 * getBasePositionList; construction takes a JNI reference and its ownership mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/BasePositionInfoArray", DoNotGenerateAcw=true)]
	public partial class BasePositionInfoArray : global::Java.Lang.Object {
		protected BasePositionInfoArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
