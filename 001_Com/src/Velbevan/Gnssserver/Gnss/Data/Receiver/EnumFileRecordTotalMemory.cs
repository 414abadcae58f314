/*
 * Wraps a Java enum of file-record total-memory options whose constants are named 4G, 8G, 16G, 32G
 * and 64M, exposing each as a static property. The enum's constants and their order are defined in
 * Java; managed code only reaches them. A read of any property fetches the matching static field
 * through JNI. ValueOf resolves a constant by its exact Java name, and Values lists all constants.
 * The field and method IDs are looked up lazily, stored in static IntPtr fields that start at
 * IntPtr.Zero, and shared by later calls. Returned local references are handed to GetObject or
 * GetArray with TransferLocalRef, so this class never deletes them itself.
 */
using System;
using Android.Runtime;

// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordTotalMemory']"
namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordTotalMemory']"
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordTotalMemory", DoNotGenerateAcw=true)]
	public sealed partial class EnumFileRecordTotalMemory : global::Java.Lang.Enum {

		/// <summary>
		/// Single metadata object for the Java class; class_ref and the overridden peer properties
		/// all read from it, so they always agree on the class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordTotalMemory", typeof (EnumFileRecordTotalMemory));

		/// <summary>
		/// Declared `new` to hide the base class_ref, which points every lookup here at this enum's
		/// Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets inherited Java.Lang.Object members resolve through this class's metadata; it is
		/// hidden from the debugger and the editor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Along with ThresholdType, tells the base class which Java class and managed type this
		/// peer represents, using the same _members data.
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
		/// Cached field ID for FILE_RECORD_TOTAL_MEMORY_16G, filled on the first read of
		/// FileRecordTotalMemory16g.
		/// </summary>
		static IntPtr id_FILE_RECORD_TOTAL_MEMORY_16G;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordTotalMemory']/field[@name='FILE_RECORD_TOTAL_MEMORY_16G']"
		[Register ("FILE_RECORD_TOTAL_MEMORY_16G")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory FileRecordTotalMemory16g {
			get {
				// The ID is resolved once, and the signature must match the Java field's type
				// exactly.
				if (id_FILE_RECORD_TOTAL_MEMORY_16G == IntPtr.Zero)
					id_FILE_RECORD_TOTAL_MEMORY_16G = JNIEnv.GetStaticFieldID (class_ref, "FILE_RECORD_TOTAL_MEMORY_16G", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordTotalMemory;");
				// The local reference from GetStaticObjectField passes to GetObject under
				// TransferLocalRef, which makes GetObject responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory> (JNIEnv.GetStaticObjectField (class_ref, id_FILE_RECORD_TOTAL_MEMORY_16G), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy lookup, for FILE_RECORD_TOTAL_MEMORY_32G.
		/// </summary>
		static IntPtr id_FILE_RECORD_TOTAL_MEMORY_32G;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordTotalMemory']/field[@name='FILE_RECORD_TOTAL_MEMORY_32G']"
		[Register ("FILE_RECORD_TOTAL_MEMORY_32G")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory FileRecordTotalMemory32g {
			get {
				if (id_FILE_RECORD_TOTAL_MEMORY_32G == IntPtr.Zero)
					id_FILE_RECORD_TOTAL_MEMORY_32G = JNIEnv.GetStaticFieldID (class_ref, "FILE_RECORD_TOTAL_MEMORY_32G", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordTotalMemory;");
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory> (JNIEnv.GetStaticObjectField (class_ref, id_FILE_RECORD_TOTAL_MEMORY_32G), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy lookup, for FILE_RECORD_TOTAL_MEMORY_4G.
		/// </summary>
		static IntPtr id_FILE_RECORD_TOTAL_MEMORY_4G;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordTotalMemory']/field[@name='FILE_RECORD_TOTAL_MEMORY_4G']"
		[Register ("FILE_RECORD_TOTAL_MEMORY_4G")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory FileRecordTotalMemory4g {
			get {
				if (id_FILE_RECORD_TOTAL_MEMORY_4G == IntPtr.Zero)
					id_FILE_RECORD_TOTAL_MEMORY_4G = JNIEnv.GetStaticFieldID (class_ref, "FILE_RECORD_TOTAL_MEMORY_4G", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordTotalMemory;");
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory> (JNIEnv.GetStaticObjectField (class_ref, id_FILE_RECORD_TOTAL_MEMORY_4G), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy lookup, for FILE_RECORD_TOTAL_MEMORY_64M.
		/// </summary>
		static IntPtr id_FILE_RECORD_TOTAL_MEMORY_64M;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordTotalMemory']/field[@name='FILE_RECORD_TOTAL_MEMORY_64M']"
		[Register ("FILE_RECORD_TOTAL_MEMORY_64M")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory FileRecordTotalMemory64m {
			get {
				if (id_FILE_RECORD_TOTAL_MEMORY_64M == IntPtr.Zero)
					id_FILE_RECORD_TOTAL_MEMORY_64M = JNIEnv.GetStaticFieldID (class_ref, "FILE_RECORD_TOTAL_MEMORY_64M", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordTotalMemory;");
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory> (JNIEnv.GetStaticObjectField (class_ref, id_FILE_RECORD_TOTAL_MEMORY_64M), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy lookup, for FILE_RECORD_TOTAL_MEMORY_8G. The properties are listed
		/// alphabetically (16G before 4G), so their order here does not show the Java ordinals.
		/// </summary>
		static IntPtr id_FILE_RECORD_TOTAL_MEMORY_8G;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordTotalMemory']/field[@name='FILE_RECORD_TOTAL_MEMORY_8G']"
		[Register ("FILE_RECORD_TOTAL_MEMORY_8G")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory FileRecordTotalMemory8g {
			get {
				if (id_FILE_RECORD_TOTAL_MEMORY_8G == IntPtr.Zero)
					id_FILE_RECORD_TOTAL_MEMORY_8G = JNIEnv.GetStaticFieldID (class_ref, "FILE_RECORD_TOTAL_MEMORY_8G", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordTotalMemory;");
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory> (JNIEnv.GetStaticObjectField (class_ref, id_FILE_RECORD_TOTAL_MEMORY_8G), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// The only constructor is internal and wraps a Java reference that already exists, so
		/// managed code can only obtain the constants Java defines.
		/// </summary>
		internal EnumFileRecordTotalMemory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cache for the string overload of valueOf.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordTotalMemory']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordTotalMemory;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory ValueOf (string p0)
		{
			// Resolved once per process with the full JNI signature of the static method.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordTotalMemory;");
			// The name becomes a Java string local reference; the finally block below deletes it
			// whether or not valueOf succeeds.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory __ret;
				// The match is exact and case-sensitive. ValueOf("FILE_RECORD_TOTAL_MEMORY_8G")
				// returns the same constant as FileRecordTotalMemory8g, but "8G" alone is not a
				// constant name, so Java throws IllegalArgumentException.
				__ret = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Only the argument string is deleted here; the result's reference now belongs to
				// GetObject.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the values() method ID.
		/// </summary>
		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordTotalMemory']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordTotalMemory;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordTotalMemory;");
			try {
				// Java's values() returns a fresh array in declaration order. GetArray converts it
				// to managed peers and takes over its local reference, so callers may modify the
				// result freely.
				return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory));
			} finally {
			}
		}

	}
}
