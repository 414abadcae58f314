/*
 * Managed view of Java Course objects, which arrive as the second argument of getPositionEx
 * alongside a PositionInfo.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/Course", DoNotGenerateAcw=true)]
	public partial class Course : global::Java.Lang.Object {
		protected Course (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
