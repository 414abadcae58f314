/*
 * Binds Java's GnssInfo class to .NET; DoNotGenerateAcw marks the Java type as already existing,
 * so no Java wrapper is emitted for it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/GnssInfo", DoNotGenerateAcw=true)]
	public partial class GnssInfo : global::Java.Lang.Object {
		protected GnssInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
