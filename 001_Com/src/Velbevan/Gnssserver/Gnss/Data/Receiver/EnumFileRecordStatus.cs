/*
 * Wraps a Java enum of file-record statuses, so managed code can read its ERR, OFF and ON
 * constants, convert between constants and int codes, and list constants or look them up by name.
 * The static properties fetch the enum's static fields. Value calls the instance method getValue
 * on the wrapped Java object. ValueOf has two overloads, one taking the int code and one taking
 * the constant name, and they call separate Java static methods. All JNI IDs are looked up on
 * first use and cached in static IntPtr fields where IntPtr.Zero means unresolved, and every
 * returned object reference goes to GetObject or GetArray with TransferLocalRef.
 */
using System;
using Android.Runtime;

// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordStatus']"
namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordStatus']"
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordStatus", DoNotGenerateAcw=true)]
	public sealed partial class EnumFileRecordStatus : global::Java.Lang.Enum {

		/// <summary>
		/// One metadata instance serves class_ref, JniPeerMembers and both threshold properties,
		/// which keeps every lookup tied to the same Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordStatus", typeof (EnumFileRecordStatus));

		/// <summary>
		/// The `new` modifier hides the base class_ref, so all lookups below search this enum
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's member table; it is hidden from the
		/// debugger and the editor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports this class's Java handle and managed type to the
		/// base class, both taken from _members.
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
		/// Cached field ID for FILE_RECORD_STATUS_ERR; IntPtr.Zero until the first read.
		/// </summary>
		static IntPtr id_FILE_RECORD_STATUS_ERR;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordStatus']/field[@name='FILE_RECORD_STATUS_ERR']"
		[Register ("FILE_RECORD_STATUS_ERR")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordStatus FileRecordStatusErr {
			get {
				// The field is resolved against class_ref once, using the exact Java type
				// signature.
				if (id_FILE_RECORD_STATUS_ERR == IntPtr.Zero)
					id_FILE_RECORD_STATUS_ERR = JNIEnv.GetStaticFieldID (class_ref, "FILE_RECORD_STATUS_ERR", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordStatus;");
				// TransferLocalRef passes the local reference from GetStaticObjectField to
				// GetObject, which then owns it, so nothing is deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordStatus> (JNIEnv.GetStaticObjectField (class_ref, id_FILE_RECORD_STATUS_ERR), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same one-time lookup, for the OFF constant.
		/// </summary>
		static IntPtr id_FILE_RECORD_STATUS_OFF;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordStatus']/field[@name='FILE_RECORD_STATUS_OFF']"
		[Register ("FILE_RECORD_STATUS_OFF")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordStatus FileRecordStatusOff {
			get {
				if (id_FILE_RECORD_STATUS_OFF == IntPtr.Zero)
					id_FILE_RECORD_STATUS_OFF = JNIEnv.GetStaticFieldID (class_ref, "FILE_RECORD_STATUS_OFF", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordStatus> (JNIEnv.GetStaticObjectField (class_ref, id_FILE_RECORD_STATUS_OFF), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same one-time lookup, for the ON constant.
		/// </summary>
		static IntPtr id_FILE_RECORD_STATUS_ON;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordStatus']/field[@name='FILE_RECORD_STATUS_ON']"
		[Register ("FILE_RECORD_STATUS_ON")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordStatus FileRecordStatusOn {
			get {
				if (id_FILE_RECORD_STATUS_ON == IntPtr.Zero)
					id_FILE_RECORD_STATUS_ON = JNIEnv.GetStaticFieldID (class_ref, "FILE_RECORD_STATUS_ON", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordStatus> (JNIEnv.GetStaticObjectField (class_ref, id_FILE_RECORD_STATUS_ON), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for the instance method getValue. It is resolved with GetMethodID, not
		/// GetStaticMethodID, because it is invoked on a particular constant.
		/// </summary>
		static IntPtr id_getValue;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordStatus']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[Register ("getValue", "()I", "")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
				try {
					// Calls getValue on the Java object behind this.Handle. The int comes back as
					// a JNI primitive, so the empty finally has no reference to release.
					return JNIEnv.CallIntMethod (this.Handle, id_getValue);
				} finally {
				}
			}
		}
		/// <summary>
		/// The only constructor is internal and wraps an existing Java reference, so status
		/// instances come only from the Java side: the properties, ValueOf or Values.
		/// </summary>
		internal EnumFileRecordStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Kept separate from id_valueOf_Ljava_lang_String_ because the two overloads have
		/// different JNI signatures and therefore different method IDs.
		/// </summary>
		static IntPtr id_valueOf_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordStatus;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordStatus ValueOf (int p0)
		{
			if (id_valueOf_I == IntPtr.Zero)
				id_valueOf_I = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordStatus;");
			try {
				// The single argument goes into a one-slot JValue buffer on the stack. An int
				// creates no local reference, so unlike the string overload there is nothing to
				// delete afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// This is the Java-side counterpart of Value. Which code maps to which constant,
				// and what an unmatched code returns, is decided by the Java method.
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordStatus __ret = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cache for the name-based overload.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordStatus;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordStatus ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordStatus;");
			// Creates a Java string local reference for the name; the finally block below always
			// deletes it.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordStatus __ret;
				// Matches the Java constant name exactly. "FILE_RECORD_STATUS_ON" gives the same
				// constant as FileRecordStatusOn, while an unknown name makes Java's valueOf throw
				// IllegalArgumentException.
				__ret = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the argument string whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for the enum's static values() method.
		/// </summary>
		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordStatus;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordStatus[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordStatus;");
			try {
				// Each call gets a new Java array, which GetArray turns into a managed array of
				// peers while owning the array's local reference.
				return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordStatus));
			} finally {
			}
		}

	}
}
