/*
 * Peer type for the Java class QxDiffInfo; the protected constructor hands the JNI reference and
 * ownership choice to Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Diff
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/diff/QxDiffInfo", DoNotGenerateAcw=true)]
	public partial class QxDiffInfo : global::Java.Lang.Object {
		protected QxDiffInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
