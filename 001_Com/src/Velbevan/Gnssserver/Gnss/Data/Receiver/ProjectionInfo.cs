/*
 * Wraps Java ProjectionInfo, delivered by getProjectionInfo; the constructor forwards the JNI
 * reference and ownership flag to the base class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/ProjectionInfo", DoNotGenerateAcw=true)]
	public partial class ProjectionInfo : global::Java.Lang.Object {
		protected ProjectionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
