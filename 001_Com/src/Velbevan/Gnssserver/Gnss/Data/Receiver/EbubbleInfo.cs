/*
 * Wraps Java EbubbleInfo, delivered by the getEbubbleInfo callback; the protected constructor
 * forwards the JNI reference and ownership to Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EbubbleInfo", DoNotGenerateAcw=true)]
	public partial class EbubbleInfo : global::Java.Lang.Object {
		protected EbubbleInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
