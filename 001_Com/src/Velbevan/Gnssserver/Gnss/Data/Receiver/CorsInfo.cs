/*
 * Binds Java CorsInfo, the argument type of the getCorsInfo callback, wrapping an existing Java
 * instance under the supplied ownership mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/CorsInfo", DoNotGenerateAcw=true)]
	public partial class CorsInfo : global::Java.Lang.Object {
		protected CorsInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
