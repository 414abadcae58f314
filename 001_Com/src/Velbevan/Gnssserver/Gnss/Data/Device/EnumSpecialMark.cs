/*
 * Represents the Java enum EnumSpecialMark as a .NET peer deriving from Java.Lang.Enum, created
 * from a raw JNI reference and ownership flag.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Device
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/device/EnumSpecialMark", DoNotGenerateAcw=true)]
	public partial class EnumSpecialMark : global::Java.Lang.Enum {
		protected EnumSpecialMark (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
