/*
 * Managed peer for the Java TraceLocation class; its constructor wraps a Java reference that
 * already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Trace
{
	[global::Android.Runtime.Register ("com/amap/api/trace/TraceLocation", DoNotGenerateAcw=true)]
	public partial class TraceLocation : global::Java.Lang.Object {
		protected TraceLocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
