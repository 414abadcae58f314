/*
 * Peer for Java DataSourceList, which the getSourceTable callback receives; the constructor adopts
 * a JNI reference under the chosen ownership.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/DataSourceList", DoNotGenerateAcw=true)]
	public partial class DataSourceList : global::Java.Lang.Object {
		protected DataSourceList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
