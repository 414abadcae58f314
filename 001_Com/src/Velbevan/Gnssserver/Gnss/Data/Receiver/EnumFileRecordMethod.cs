/*
 * Exposes a Java enum of file-record methods to managed code as a sealed wrapper whose members all
 * read from the Java class rather than holding managed values. The three static properties fetch
 * the enum's static fields, ValueOf resolves a constant from its exact Java name, and Values
 * returns every constant. Each of these looks up its JNI field or method ID on first use and
 * caches it in a static IntPtr, with IntPtr.Zero meaning not yet resolved. Each one then passes
 * the returned local reference to Java.Lang.Object.GetObject or JNIEnv.GetArray, which wraps it in
 * managed peers.
 */
using System;
using Android.Runtime;

// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordMethod']"
namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordMethod']"
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordMethod", DoNotGenerateAcw=true)]
	public sealed partial class EnumFileRecordMethod : global::Java.Lang.Enum {

		/// <summary>
		/// Shared peer metadata for the Java class. class_ref, JniPeerMembers and both threshold
		/// properties read from this single instance, so the JNI class handle is resolved in one
		/// place and every lookup below uses the same class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordMethod", typeof (EnumFileRecordMethod));

		/// <summary>
		/// Hides the inherited class_ref, so the GetStaticFieldID and GetStaticMethodID calls below
		/// search this enum class and not java.lang.Enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared metadata to the Java.Lang.Object base, so inherited members resolve
		/// against this class. The attributes keep it out of debugger views and IntelliSense.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This property and ThresholdType report this class's Java handle and managed type to the
		/// base class. Both read the same _members, so they cannot disagree with class_ref.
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
		/// Cached field ID for FILE_RECORD_METHOD_AUTO. It stays IntPtr.Zero until the property is
		/// first read and is reused on every later read.
		/// </summary>
		static IntPtr id_FILE_RECORD_METHOD_AUTO;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordMethod']/field[@name='FILE_RECORD_METHOD_AUTO']"
		[Register ("FILE_RECORD_METHOD_AUTO")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordMethod FileRecordMethodAuto {
			get {
				// The lookup runs once per process. The type signature must match the Java field's
				// declared type exactly, or GetStaticFieldID fails.
				if (id_FILE_RECORD_METHOD_AUTO == IntPtr.Zero)
					id_FILE_RECORD_METHOD_AUTO = JNIEnv.GetStaticFieldID (class_ref, "FILE_RECORD_METHOD_AUTO", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordMethod;");
				// GetStaticObjectField yields a new local reference. TransferLocalRef gives
				// ownership to GetObject, so no DeleteLocalRef follows. Each read goes back to the
				// Java field; this property does not keep the managed peer.
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordMethod> (JNIEnv.GetStaticObjectField (class_ref, id_FILE_RECORD_METHOD_AUTO), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Backs FileRecordMethodDisable with the same one-time lookup as the AUTO property.
		/// </summary>
		static IntPtr id_FILE_RECORD_METHOD_DISABLE;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordMethod']/field[@name='FILE_RECORD_METHOD_DISABLE']"
		[Register ("FILE_RECORD_METHOD_DISABLE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordMethod FileRecordMethodDisable {
			get {
				if (id_FILE_RECORD_METHOD_DISABLE == IntPtr.Zero)
					id_FILE_RECORD_METHOD_DISABLE = JNIEnv.GetStaticFieldID (class_ref, "FILE_RECORD_METHOD_DISABLE", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordMethod;");
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordMethod> (JNIEnv.GetStaticObjectField (class_ref, id_FILE_RECORD_METHOD_DISABLE), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Backs FileRecordMethodManual in the same way.
		/// </summary>
		static IntPtr id_FILE_RECORD_METHOD_MANUAL;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordMethod']/field[@name='FILE_RECORD_METHOD_MANUAL']"
		[Register ("FILE_RECORD_METHOD_MANUAL")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordMethod FileRecordMethodManual {
			get {
				if (id_FILE_RECORD_METHOD_MANUAL == IntPtr.Zero)
					id_FILE_RECORD_METHOD_MANUAL = JNIEnv.GetStaticFieldID (class_ref, "FILE_RECORD_METHOD_MANUAL", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordMethod;");
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordMethod> (JNIEnv.GetStaticObjectField (class_ref, id_FILE_RECORD_METHOD_MANUAL), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// This is the only constructor, and it is internal. It wraps a Java reference that already
		/// exists, and transfer tells it whether to take ownership. Managed callers therefore
		/// cannot create new constants; every instance comes from the Java side.
		/// </summary>
		internal EnumFileRecordMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordMethod']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordMethod;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordMethod ValueOf (string p0)
		{
			// This cache belongs to the string overload's signature only.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordMethod;");
			// Creates a Java string local reference for the argument. The finally block deletes it
			// even when the Java call throws.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordMethod __ret;
				// Java's valueOf matches names exactly, including case.
				// ValueOf("FILE_RECORD_METHOD_AUTO") yields the same constant as
				// FileRecordMethodAuto, whereas "auto" or an unknown name makes Java throw
				// IllegalArgumentException, which is raised in managed code.
				__ret = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordMethod> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees only the argument string. The result's reference already belongs to
				// GetObject.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordMethod']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordMethod;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordMethod[] Values ()
		{
			// The values() method ID is cached with the same pattern as the fields.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordMethod;");
			try {
				// Java's values() builds a new array on each call. GetArray takes over that
				// array's local reference and converts each element into a managed peer, so
				// changing the returned array does not affect later calls.
				return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordMethod[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordMethod));
			} finally {
			}
		}

	}
}
