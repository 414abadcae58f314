/*
 * Wraps a Java enum of modem communication modes as a sealed C# Java.Lang.Enum binding. All Java
 * access goes through one static JniPeerMembers table keyed by the class's JNI name. Constant
 * getters read static fields, while ValueOf and Values invoke Java's static valueOf and values
 * methods. Each hands the returned local reference to the runtime for wrapping, with ownership
 * transferred. Nothing is stored between calls, so each access reaches into Java again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	/// <summary>
	/// Ties the managed class to the existing Java enum. No Android callable wrapper is generated.
	/// </summary>
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumModemCommunicationMode", DoNotGenerateAcw=true)]
	public sealed class EnumModemCommunicationMode : global::Java.Lang.Enum {
		/// <summary>
		/// Returns this enum's JNI class handle from the shared table, hiding the inherited
		/// class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the type's table so the base performs its JNI work against this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType below, this identifies the bound Java class and managed type to the
		/// base.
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
		/// Only wrapping creates instances. GetObject supplies the Java reference, and the transfer
		/// value sets whether the wrapper owns it.
		/// </summary>
		internal EnumModemCommunicationMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every field and method lookup in this class is resolved by name through this table, so
		/// the JNI class name must match exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumModemCommunicationMode", typeof (EnumModemCommunicationMode));

		/// <summary>
		/// Reads the constant's static field fresh on each call. TransferLocalRef lets the wrapper
		/// free the local reference, avoiding buildup when the property is read in loops.
		/// </summary>
		[Register ("MODEM_COMMUNICATION_MODE_CSD")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemCommunicationMode ModemCommunicationModeCsd {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemCommunicationMode> (_members.StaticFields.GetObjectValue ("MODEM_COMMUNICATION_MODE_CSD.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemCommunicationMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MODEM_COMMUNICATION_MODE_GPRS")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemCommunicationMode ModemCommunicationModeGprs {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemCommunicationMode> (_members.StaticFields.GetObjectValue ("MODEM_COMMUNICATION_MODE_GPRS.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemCommunicationMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// NONE is looked up by its exact Java field name, the same as CSD and GPRS.
		/// </summary>
		[Register ("MODEM_COMMUNICATION_MODE_NONE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemCommunicationMode ModemCommunicationModeNone {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemCommunicationMode> (_members.StaticFields.GetObjectValue ("MODEM_COMMUNICATION_MODE_NONE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemCommunicationMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumModemCommunicationMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemCommunicationMode;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemCommunicationMode ValueOf (string p0)
		{
			// Creates the Java string argument as a local reference owned here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single stack slot carries the string, matching valueOf's one parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Looks up valueOf by name and signature and calls it. The argument must be an
				// exact constant name, e.g. "MODEM_COMMUNICATION_MODE_GPRS". An unknown name makes
				// Java throw IllegalArgumentException, which propagates.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemCommunicationMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemCommunicationMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument string whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumModemCommunicationMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemCommunicationMode;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemCommunicationMode[] Values ()
		{
			try {
				// No arguments are needed, so null is passed. Java's values() yields a fresh array
				// in declaration order.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumModemCommunicationMode;", null);
				// Converts the Java array to EnumModemCommunicationMode[], releasing the Java
				// array reference through TransferLocalRef.
				return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemCommunicationMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumModemCommunicationMode));
			} finally {
			}
		}

	}
}
