/*
 * Wraps Java FileRecordStatus, the argument of getFileRecordStatus; the protected constructor
 * hands the JNI handle and ownership to the base class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/FileRecordStatus", DoNotGenerateAcw=true)]
	public partial class FileRecordStatus : global::Java.Lang.Object {
		protected FileRecordStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
