/*
 * Gives .NET code a typed peer for the Java class PdaDiffStatus, built by the runtime from a JNI
 * handle and transfer mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Diff
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/diff/PdaDiffStatus", DoNotGenerateAcw=true)]
	public partial class PdaDiffStatus : global::Java.Lang.Object {
		protected PdaDiffStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
