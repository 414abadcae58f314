/*
 * Exposes the Java enum EnumRecordTimeLenght to managed code. Its nine constants, each constant's
 * Minute value and the Java valueOf(String) and values() lookups are all forwarded over JNI, and
 * none of them is stored in C#. Every member goes through the static _members table, which finds
 * the Java class, fields and methods by JNI name and signature when they are first used. Static
 * getters read a Java static field, and Minute calls a method on the wrapped Java object. Each
 * Java reference that comes back is handed to a managed wrapper, which takes over its local
 * reference.
 */
using System;

using Java.Interop;
using Android.Runtime;
using Java.Lang;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRecordTimeLenght']"
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght", DoNotGenerateAcw=true)]
	public sealed unsafe class EnumRecordTimeLenght : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRecordTimeLenght']/field[@name='TIME_12H']"
		[Register ("TIME_12H")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght Time12h {
			// Each of the nine constant getters, this one included, works the same way; only the
			// field name inside the id string differs.
			get {
				// The id joins the Java field name and its JNI type descriptor with a dot, so
				// "TIME_12H" is looked up as a static field whose type is this enum's own class.
				// The string must match the Java field exactly, and a mismatch shows up only when
				// the getter is first read.
				const string __id = "TIME_12H.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght;";
				// The static field is read through JNI on every access; no managed copy of the
				// constant is kept.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// releases it. The trailing ! only silences the nullable warning and checks
				// nothing.
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRecordTimeLenght']/field[@name='TIME_1DAY']"
		[Register ("TIME_1DAY")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght Time1day {
			get {
				const string __id = "TIME_1DAY.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRecordTimeLenght']/field[@name='TIME_1H']"
		[Register ("TIME_1H")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght Time1h {
			get {
				const string __id = "TIME_1H.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRecordTimeLenght']/field[@name='TIME_1WEEK']"
		[Register ("TIME_1WEEK")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght Time1week {
			get {
				const string __id = "TIME_1WEEK.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRecordTimeLenght']/field[@name='TIME_2DAY']"
		[Register ("TIME_2DAY")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght Time2day {
			get {
				const string __id = "TIME_2DAY.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRecordTimeLenght']/field[@name='TIME_2H']"
		[Register ("TIME_2H")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght Time2h {
			get {
				const string __id = "TIME_2H.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRecordTimeLenght']/field[@name='TIME_3H']"
		[Register ("TIME_3H")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght Time3h {
			get {
				const string __id = "TIME_3H.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRecordTimeLenght']/field[@name='TIME_6H']"
		[Register ("TIME_6H")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght Time6h {
			get {
				const string __id = "TIME_6H.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRecordTimeLenght']/field[@name='TIME_MANUAL']"
		[Register ("TIME_MANUAL")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght TimeManual {
			get {
				const string __id = "TIME_MANUAL.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI handle of the Java class, taken from the class lookup that _members holds, for code
		/// in this assembly that needs the raw class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the inherited Java.Lang.Object and Enum members resolve their calls through this
		/// class's _members table; the attributes hide it from the debugger and the editor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this reports this binding's Java class and managed type to
		/// the runtime, which compares an instance's actual type against them when it picks virtual
		/// or non-virtual dispatch.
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
		/// Managed code cannot create new constants, because the only constructor wraps an existing
		/// Java reference with a given ownership mode; wrappers come from GetObject when a getter,
		/// ValueOf or Values returns a Java instance.
		/// </summary>
		internal EnumRecordTimeLenght (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Minute is fetched from Java on every read, and nothing in this class maps a constant to
		/// a number of minutes.
		/// </summary>
		public int Minute {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRecordTimeLenght']/method[@name='getMinute' and count(parameter)=0]"
			[Register ("getMinute", "()I", "")]
			get {
				// "()I" is the JNI signature for a method with no parameters that returns int.
				const string __id = "getMinute.()I";
				try {
					// The call dispatches virtually on the Java object behind this wrapper, so the
					// Java getMinute implementation decides the result.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRecordTimeLenght']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght ValueOf (string p0)
		{
			// Copies the managed string into a new Java string; the returned local reference is
			// owned by this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The single argument travels in a one-slot buffer on the stack that holds only
				// the handle, so native_p0 must stay alive until the call returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java enum valueOf(String) matches the exact constant name: "TIME_1H" gives
				// Time1h, but "Time1h" matches nothing, and the Java exception surfaces in the
				// caller.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The finally block frees the string's local reference on success and on exception
				// alike, so repeated lookups do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRecordTimeLenght']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght[] Values ()
		{
			// Java's values() returns a new array of every constant of the enum, in the order they
			// are declared in Java.
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght;", null);
				// GetArray builds a managed array of wrappers from the Java array and takes over
				// the array's local reference. The cast is needed because GetArray returns a plain
				// Array.
				return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght));
			} finally {
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type for every member above. As a static
		/// readonly initializer, it is set before any static getter or method can use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght", typeof (EnumRecordTimeLenght));
	}
}
