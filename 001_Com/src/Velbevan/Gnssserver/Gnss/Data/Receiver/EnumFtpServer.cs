/*
 * Wraps a Java enum whose constants are FTP_SERVER_1, FTP_SERVER_2, FTP_SERVER_3 and
 * FTP_SERVER_NONE, giving managed code a static property for each. Every property reads its Java
 * static field through JNI on each call. ValueOf resolves a constant from its exact name, and
 * Values returns all constants as a managed array. JNI IDs are resolved the first time they are
 * needed and kept in static IntPtr fields, where IntPtr.Zero marks an ID not yet looked up.
 * Returned references go to GetObject or GetArray with TransferLocalRef, which take ownership.
 */
using System;
using Android.Runtime;

// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFtpServer']"
namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFtpServer']"
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumFtpServer", DoNotGenerateAcw=true)]
	public sealed partial class EnumFtpServer : global::Java.Lang.Enum {

		/// <summary>
		/// Metadata shared by class_ref and the peer overrides, so every lookup uses the same Java
		/// class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumFtpServer", typeof (EnumFtpServer));

		/// <summary>
		/// Hides the inherited class_ref so lookups target this enum class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared metadata to the base class; it is hidden from debugger displays and
		/// IntelliSense.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This property and ThresholdType give the base class this Java class handle and managed
		/// type, both drawn from _members.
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
		/// Cached ID of the static field FTP_SERVER_1, filled on first access.
		/// </summary>
		static IntPtr id_FTP_SERVER_1;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFtpServer']/field[@name='FTP_SERVER_1']"
		[Register ("FTP_SERVER_1")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFtpServer FtpServer1 {
			get {
				// The one-time lookup uses the field's exact JNI type signature.
				if (id_FTP_SERVER_1 == IntPtr.Zero)
					id_FTP_SERVER_1 = JNIEnv.GetStaticFieldID (class_ref, "FTP_SERVER_1", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFtpServer;");
				// GetObject receives the field's local reference under TransferLocalRef and owns
				// it from then on.
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFtpServer> (JNIEnv.GetStaticObjectField (class_ref, id_FTP_SERVER_1), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, for FTP_SERVER_2.
		/// </summary>
		static IntPtr id_FTP_SERVER_2;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFtpServer']/field[@name='FTP_SERVER_2']"
		[Register ("FTP_SERVER_2")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFtpServer FtpServer2 {
			get {
				if (id_FTP_SERVER_2 == IntPtr.Zero)
					id_FTP_SERVER_2 = JNIEnv.GetStaticFieldID (class_ref, "FTP_SERVER_2", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFtpServer;");
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFtpServer> (JNIEnv.GetStaticObjectField (class_ref, id_FTP_SERVER_2), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, for FTP_SERVER_3.
		/// </summary>
		static IntPtr id_FTP_SERVER_3;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFtpServer']/field[@name='FTP_SERVER_3']"
		[Register ("FTP_SERVER_3")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFtpServer FtpServer3 {
			get {
				if (id_FTP_SERVER_3 == IntPtr.Zero)
					id_FTP_SERVER_3 = JNIEnv.GetStaticFieldID (class_ref, "FTP_SERVER_3", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFtpServer;");
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFtpServer> (JNIEnv.GetStaticObjectField (class_ref, id_FTP_SERVER_3), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, for FTP_SERVER_NONE.
		/// </summary>
		static IntPtr id_FTP_SERVER_NONE;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFtpServer']/field[@name='FTP_SERVER_NONE']"
		[Register ("FTP_SERVER_NONE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFtpServer FtpServerNone {
			get {
				if (id_FTP_SERVER_NONE == IntPtr.Zero)
					id_FTP_SERVER_NONE = JNIEnv.GetStaticFieldID (class_ref, "FTP_SERVER_NONE", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFtpServer;");
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFtpServer> (JNIEnv.GetStaticObjectField (class_ref, id_FTP_SERVER_NONE), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// The internal constructor adopts an existing Java reference, so the four Java constants
		/// are the only values this type can hold.
		/// </summary>
		internal EnumFtpServer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cache for the string overload of valueOf.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFtpServer']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFtpServer;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFtpServer ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFtpServer;");
			// Creates a Java string local reference for the name; the finally block releases it.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFtpServer __ret;
				// Names must match exactly, as in ValueOf("FTP_SERVER_NONE"), which returns the
				// same constant as FtpServerNone. Any other text makes Java throw
				// IllegalArgumentException.
				__ret = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFtpServer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the argument string on every path out of the method.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for values().
		/// </summary>
		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFtpServer']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFtpServer;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFtpServer[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFtpServer;");
			try {
				// Each call yields a new Java array. GetArray converts it into managed peers and
				// owns its reference.
				return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFtpServer[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFtpServer));
			} finally {
			}
		}

	}
}
