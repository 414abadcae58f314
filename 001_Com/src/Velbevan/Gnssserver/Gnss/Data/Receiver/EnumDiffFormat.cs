/*
 * Peer for the Java enum EnumDiffFormat; it derives from Java.Lang.Enum and wraps an existing enum
 * constant's JNI reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumDiffFormat", DoNotGenerateAcw=true)]
	public partial class EnumDiffFormat : global::Java.Lang.Enum {
		protected EnumDiffFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
