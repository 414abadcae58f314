/*
 * Wraps a Java enum that lists five survey methods for file recording: BOTTOM, PHASE_CENTER,
 * SLANT, TOP and VERTICAL. The enum lives entirely on the Java side, and each managed member
 * reaches it through JNI. Each static property reads one static field of the Java class. ValueOf
 * asks Java's valueOf to resolve a constant from its exact name, and Values returns a managed
 * array of all constants. Every call site resolves its field or method ID on first use, caches it
 * in a static IntPtr keyed by IntPtr.Zero, and hands the returned local reference to GetObject or
 * GetArray, which take ownership. A constant's name and ordinal come from the Java.Lang.Enum base.
 */
using System;
using Android.Runtime;

// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordSurveyMethod']"
namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordSurveyMethod']"
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordSurveyMethod", DoNotGenerateAcw=true)]
	public sealed partial class EnumFileRecordSurveyMethod : global::Java.Lang.Enum {

		/// <summary>
		/// All class-level lookups go through this metadata: class_ref, JniPeerMembers,
		/// ThresholdClass and ThresholdType read the Java handle or managed type from here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordSurveyMethod", typeof (EnumFileRecordSurveyMethod));

		/// <summary>
		/// Hides the base class_ref, so field and method IDs are resolved on this enum's Java
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies this class's member table to inherited Java.Lang.Object members; it is kept out
		/// of debugger views and IntelliSense.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This property and the next expose the Java class handle and the managed type to the base
		/// class. Both come from _members, matching class_ref.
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
		/// Cached ID of the static field FILE_RECORD_SURVEY_METHOD_BOTTOM. It stays IntPtr.Zero
		/// until the getter first runs.
		/// </summary>
		static IntPtr id_FILE_RECORD_SURVEY_METHOD_BOTTOM;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordSurveyMethod']/field[@name='FILE_RECORD_SURVEY_METHOD_BOTTOM']"
		[Register ("FILE_RECORD_SURVEY_METHOD_BOTTOM")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod FileRecordSurveyMethodBottom {
			get {
				// The lookup happens once. The signature names this enum type as the field's type
				// and must match the Java declaration exactly.
				if (id_FILE_RECORD_SURVEY_METHOD_BOTTOM == IntPtr.Zero)
					id_FILE_RECORD_SURVEY_METHOD_BOTTOM = JNIEnv.GetStaticFieldID (class_ref, "FILE_RECORD_SURVEY_METHOD_BOTTOM", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordSurveyMethod;");
				// The getter reads the Java field on every call. TransferLocalRef makes GetObject
				// the owner of the new local reference, so no explicit delete is required.
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod> (JNIEnv.GetStaticObjectField (class_ref, id_FILE_RECORD_SURVEY_METHOD_BOTTOM), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, for FILE_RECORD_SURVEY_METHOD_PHASE_CENTER.
		/// </summary>
		static IntPtr id_FILE_RECORD_SURVEY_METHOD_PHASE_CENTER;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordSurveyMethod']/field[@name='FILE_RECORD_SURVEY_METHOD_PHASE_CENTER']"
		[Register ("FILE_RECORD_SURVEY_METHOD_PHASE_CENTER")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod FileRecordSurveyMethodPhaseCenter {
			get {
				if (id_FILE_RECORD_SURVEY_METHOD_PHASE_CENTER == IntPtr.Zero)
					id_FILE_RECORD_SURVEY_METHOD_PHASE_CENTER = JNIEnv.GetStaticFieldID (class_ref, "FILE_RECORD_SURVEY_METHOD_PHASE_CENTER", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordSurveyMethod;");
				// Returns the managed peer of the PHASE_CENTER constant. Like the other getters,
				// it fetches the field again on each call rather than storing the peer.
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod> (JNIEnv.GetStaticObjectField (class_ref, id_FILE_RECORD_SURVEY_METHOD_PHASE_CENTER), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, for FILE_RECORD_SURVEY_METHOD_SLANT.
		/// </summary>
		static IntPtr id_FILE_RECORD_SURVEY_METHOD_SLANT;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordSurveyMethod']/field[@name='FILE_RECORD_SURVEY_METHOD_SLANT']"
		[Register ("FILE_RECORD_SURVEY_METHOD_SLANT")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod FileRecordSurveyMethodSlant {
			get {
				if (id_FILE_RECORD_SURVEY_METHOD_SLANT == IntPtr.Zero)
					id_FILE_RECORD_SURVEY_METHOD_SLANT = JNIEnv.GetStaticFieldID (class_ref, "FILE_RECORD_SURVEY_METHOD_SLANT", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordSurveyMethod;");
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod> (JNIEnv.GetStaticObjectField (class_ref, id_FILE_RECORD_SURVEY_METHOD_SLANT), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, for FILE_RECORD_SURVEY_METHOD_TOP.
		/// </summary>
		static IntPtr id_FILE_RECORD_SURVEY_METHOD_TOP;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordSurveyMethod']/field[@name='FILE_RECORD_SURVEY_METHOD_TOP']"
		[Register ("FILE_RECORD_SURVEY_METHOD_TOP")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod FileRecordSurveyMethodTop {
			get {
				if (id_FILE_RECORD_SURVEY_METHOD_TOP == IntPtr.Zero)
					id_FILE_RECORD_SURVEY_METHOD_TOP = JNIEnv.GetStaticFieldID (class_ref, "FILE_RECORD_SURVEY_METHOD_TOP", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordSurveyMethod;");
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod> (JNIEnv.GetStaticObjectField (class_ref, id_FILE_RECORD_SURVEY_METHOD_TOP), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, for FILE_RECORD_SURVEY_METHOD_VERTICAL. The properties appear here in
		/// alphabetical order, which does not tell you the Java ordinals or the order Values
		/// returns.
		/// </summary>
		static IntPtr id_FILE_RECORD_SURVEY_METHOD_VERTICAL;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordSurveyMethod']/field[@name='FILE_RECORD_SURVEY_METHOD_VERTICAL']"
		[Register ("FILE_RECORD_SURVEY_METHOD_VERTICAL")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod FileRecordSurveyMethodVertical {
			get {
				if (id_FILE_RECORD_SURVEY_METHOD_VERTICAL == IntPtr.Zero)
					id_FILE_RECORD_SURVEY_METHOD_VERTICAL = JNIEnv.GetStaticFieldID (class_ref, "FILE_RECORD_SURVEY_METHOD_VERTICAL", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordSurveyMethod;");
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod> (JNIEnv.GetStaticObjectField (class_ref, id_FILE_RECORD_SURVEY_METHOD_VERTICAL), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// This internal constructor is the only one. It adopts an existing Java reference
		/// according to transfer, so no survey method can be created from managed code.
		/// </summary>
		internal EnumFileRecordSurveyMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID for the string overload of valueOf, cached after the first lookup.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordSurveyMethod']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordSurveyMethod;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordSurveyMethod;");
			// Converts the name into a Java string local reference, which must be freed; the
			// finally block does that.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod __ret;
				// Java's valueOf needs the exact constant name. "FILE_RECORD_SURVEY_METHOD_SLANT"
				// returns the same constant as FileRecordSurveyMethodSlant, while "slant" or any
				// unknown text makes Java throw IllegalArgumentException, which surfaces in
				// managed code.
				__ret = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs on both success and failure, so the argument string never outlives the
				// call. The result's reference is already owned by GetObject.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for values(), resolved on the first call to Values.
		/// </summary>
		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordSurveyMethod']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordSurveyMethod;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordSurveyMethod;");
			try {
				// Java creates a new array of all constants, in Java declaration order, on each
				// call. GetArray owns that reference and builds a managed array of peers, so a
				// caller's changes to one result do not carry over to the next.
				return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod));
			} finally {
			}
		}

	}
}
