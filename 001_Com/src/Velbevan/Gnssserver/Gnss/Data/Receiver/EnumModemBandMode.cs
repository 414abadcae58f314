/*
 * Binds a Java enum of modem band modes to C# as a sealed Java.Lang.Enum subclass. The shared
 * _members table resolves the Java class, its static fields and its static methods by string name
 * and JNI signature. Each getter reads one constant field, and ValueOf and Values call the
 * matching Java static methods. Every result is wrapped from a local reference whose ownership
 * passes to the wrapper. No managed caching happens, so each use is a JNI round trip.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	/// <summary>
	/// Registers this class against the existing Java enum. Its Java wrapper generation is turned
	/// off.
	/// </summary>
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumModemBandMode", DoNotGenerateAcw=true)]
	public sealed class EnumModemBandMode : global::Java.Lang.Enum {
		/// <summary>
		/// Provides the class handle under the hidden class_ref name, sourced from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base reuse this type's table for any JNI calls it makes on an instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify this Java class and managed type to the base
		/// for member resolution.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. With TransferLocalRef, the wrapper assumes responsibility
		/// for releasing the reference it is given.
		/// </summary>
		internal EnumModemBandMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI class name here anchors every string-based lookup in the type. Getting it wrong
		/// compiles fine and fails on first use.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumModemBandMode", typeof (EnumModemBandMode));

		/// <summary>
		/// Fetches the static field by name and descriptor on every access. GetObject with
		/// TransferLocalRef releases the fetched reference after wrapping.
		/// </summary>
		[Register ("MODEM_BAND_MODE_2G")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemBandMode ModemBandMode2g {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemBandMode> (_members.StaticFields.GetObjectValue ("MODEM_BAND_MODE_2G.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemBandMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The field string must list the Java name exactly, including the 2G_3G_AUTO suffix order.
		/// No compiler check covers it.
		/// </summary>
		[Register ("MODEM_BAND_MODE_2G_3G_AUTO")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemBandMode ModemBandMode2g3gAuto {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemBandMode> (_members.StaticFields.GetObjectValue ("MODEM_BAND_MODE_2G_3G_AUTO.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemBandMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MODEM_BAND_MODE_3G")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemBandMode ModemBandMode3g {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemBandMode> (_members.StaticFields.GetObjectValue ("MODEM_BAND_MODE_3G.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemBandMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The NONE constant goes through the same field lookup as the others.
		/// </summary>
		[Register ("MODEM_BAND_MODE_NONE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemBandMode ModemBandModeNone {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemBandMode> (_members.StaticFields.GetObjectValue ("MODEM_BAND_MODE_NONE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemBandMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumModemBandMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemBandMode;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemBandMode ValueOf (string p0)
		{
			// Allocates a Java string local reference for the argument, which this method must
			// free.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's valueOf accepts only an exact constant name, e.g. "MODEM_BAND_MODE_3G".
				// Any other name causes an IllegalArgumentException that reaches the caller.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemBandMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemBandMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The finally block guarantees the argument reference is deleted even when valueOf
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumModemBandMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemBandMode;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemBandMode[] Values ()
		{
			try {
				// Calls values() with no arguments. Java returns a new array in declaration order.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemBandMode;", null);
				// Converts to EnumModemBandMode[] and releases the Java array reference.
				return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemBandMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemBandMode));
			} finally {
			}
		}

	}
}
