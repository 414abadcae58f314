/*
 * Exposes the static int fields of a Java class as C# static properties, each tied by name to a
 * Java field of the same name. Every getter reads the current value from the Java side through the
 * shared _members table on each access, and every setter writes it back, so nothing is cached in
 * managed code and a write is seen by Java callers too. The _members table is built once for the
 * type from the Java class's JNI name. It serves the field accessors, the class handle and the
 * constructor. Creating an instance makes a matching Java object and binds this wrapper to it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='ReceiverConstants']"
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/ReceiverConstants", DoNotGenerateAcw=true)]
	public class ReceiverConstants : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='ReceiverConstants']/field[@name='GARVIVEX_RADIO_OPRT_GET_BAUDRATE']"
		[Register ("GARVIVEX_RADIO_OPRT_GET_BAUDRATE")]
		public static int GarvivexRadioOprtGetBaudrate {
			get {
				// The id joins the Java field name to the JNI type signature I, which means a
				// 32-bit int. If it does not match the real Java field's name or type, the lookup
				// fails at run time, not at compile time.
				const string __id = "GARVIVEX_RADIO_OPRT_GET_BAUDRATE.I";
			
				try {
					// Goes through JNI on every call, so a value changed on the Java side is
					// returned right away.
					int __ret = _members.StaticFields.GetInt32Value (__id);
					return __ret;
				} finally {
				}
			}
			set {
				// Must stay identical to the getter's id so that reads and writes reach the same
				// Java field.
				const string __id = "GARVIVEX_RADIO_OPRT_GET_BAUDRATE.I";
			
				try { 
					// Changes the Java static field itself, so the new value is seen by every
					// caller in the process, managed or Java.
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='ReceiverConstants']/field[@name='GARVIVEX_RADIO_OPRT_GET_CALLSIGN']"
		[Register ("GARVIVEX_RADIO_OPRT_GET_CALLSIGN")]
		public static int GarvivexRadioOprtGetCallsign {
			get {
				// Follows the same read pattern as GarvivexRadioOprtGetBaudrate; only the field
				// name in the id differs.
				const string __id = "GARVIVEX_RADIO_OPRT_GET_CALLSIGN.I";
			
				try {
					int __ret = _members.StaticFields.GetInt32Value (__id);
					return __ret;
				} finally {
				}
			}
			set {
				const string __id = "GARVIVEX_RADIO_OPRT_GET_CALLSIGN.I";
			
				try { 
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='ReceiverConstants']/field[@name='GARVIVEX_RADIO_OPRT_GET_FEC']"
		[Register ("GARVIVEX_RADIO_OPRT_GET_FEC")]
		public static int GarvivexRadioOprtGetFec {
			get {
				const string __id = "GARVIVEX_RADIO_OPRT_GET_FEC.I";
			
				try {
					int __ret = _members.StaticFields.GetInt32Value (__id);
					return __ret;
				} finally {
				}
			}
			set {
				const string __id = "GARVIVEX_RADIO_OPRT_GET_FEC.I";
			
				try { 
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='ReceiverConstants']/field[@name='GARVIVEX_RADIO_OPRT_GET_FREQUENCY']"
		[Register ("GARVIVEX_RADIO_OPRT_GET_FREQUENCY")]
		public static int GarvivexRadioOprtGetFrequency {
			get {
				const string __id = "GARVIVEX_RADIO_OPRT_GET_FREQUENCY.I";
			
				try {
					int __ret = _members.StaticFields.GetInt32Value (__id);
					return __ret;
				} finally {
				}
			}
			set {
				const string __id = "GARVIVEX_RADIO_OPRT_GET_FREQUENCY.I";
			
				try { 
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='ReceiverConstants']/field[@name='GARVIVEX_RADIO_OPRT_GET_POWER']"
		[Register ("GARVIVEX_RADIO_OPRT_GET_POWER")]
		public static int GarvivexRadioOprtGetPower {
			get {
				const string __id = "GARVIVEX_RADIO_OPRT_GET_POWER.I";
			
				try {
					int __ret = _members.StaticFields.GetInt32Value (__id);
					return __ret;
				} finally {
				}
			}
			set {
				const string __id = "GARVIVEX_RADIO_OPRT_GET_POWER.I";
			
				try { 
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='ReceiverConstants']/field[@name='GARVIVEX_RADIO_OPRT_GET_SENSITIVITY']"
		[Register ("GARVIVEX_RADIO_OPRT_GET_SENSITIVITY")]
		public static int GarvivexRadioOprtGetSensitivity {
			get {
				const string __id = "GARVIVEX_RADIO_OPRT_GET_SENSITIVITY.I";
			
				try {
					int __ret = _members.StaticFields.GetInt32Value (__id);
					return __ret;
				} finally {
				}
			}
			set {
				const string __id = "GARVIVEX_RADIO_OPRT_GET_SENSITIVITY.I";
			
				try { 
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='ReceiverConstants']/field[@name='GARVIVEX_RADIO_OPRT_GET_STEPPER']"
		[Register ("GARVIVEX_RADIO_OPRT_GET_STEPPER")]
		public static int GarvivexRadioOprtGetStepper {
			get {
				const string __id = "GARVIVEX_RADIO_OPRT_GET_STEPPER.I";
			
				try {
					int __ret = _members.StaticFields.GetInt32Value (__id);
					return __ret;
				} finally {
				}
			}
			set {
				const string __id = "GARVIVEX_RADIO_OPRT_GET_STEPPER.I";
			
				try { 
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='ReceiverConstants']/field[@name='GARVIVEX_RADIO_OPRT_SET_BAUDRATE']"
		[Register ("GARVIVEX_RADIO_OPRT_SET_BAUDRATE")]
		public static int GarvivexRadioOprtSetBaudrate {
			// Each SET_ property maps to its own Java field, separate from the matching GET_
			// field. Writing one leaves the other unchanged.
			get {
				const string __id = "GARVIVEX_RADIO_OPRT_SET_BAUDRATE.I";
			
				try {
					int __ret = _members.StaticFields.GetInt32Value (__id);
					return __ret;
				} finally {
				}
			}
			set {
				const string __id = "GARVIVEX_RADIO_OPRT_SET_BAUDRATE.I";
			
				try { 
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='ReceiverConstants']/field[@name='GARVIVEX_RADIO_OPRT_SET_CALLSIGN']"
		[Register ("GARVIVEX_RADIO_OPRT_SET_CALLSIGN")]
		public static int GarvivexRadioOprtSetCallsign {
			get {
				const string __id = "GARVIVEX_RADIO_OPRT_SET_CALLSIGN.I";
			
				try {
					int __ret = _members.StaticFields.GetInt32Value (__id);
					return __ret;
				} finally {
				}
			}
			set {
				const string __id = "GARVIVEX_RADIO_OPRT_SET_CALLSIGN.I";
			
				try { 
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='ReceiverConstants']/field[@name='GARVIVEX_RADIO_OPRT_SET_FEC']"
		[Register ("GARVIVEX_RADIO_OPRT_SET_FEC")]
		public static int GarvivexRadioOprtSetFec {
			get {
				const string __id = "GARVIVEX_RADIO_OPRT_SET_FEC.I";
			
				try {
					int __ret = _members.StaticFields.GetInt32Value (__id);
					return __ret;
				} finally {
				}
			}
			set {
				const string __id = "GARVIVEX_RADIO_OPRT_SET_FEC.I";
			
				try { 
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='ReceiverConstants']/field[@name='GARVIVEX_RADIO_OPRT_SET_FREQUENCY']"
		[Register ("GARVIVEX_RADIO_OPRT_SET_FREQUENCY")]
		public static int GarvivexRadioOprtSetFrequency {
			get {
				const string __id = "GARVIVEX_RADIO_OPRT_SET_FREQUENCY.I";
			
				try {
					int __ret = _members.StaticFields.GetInt32Value (__id);
					return __ret;
				} finally {
				}
			}
			set {
				const string __id = "GARVIVEX_RADIO_OPRT_SET_FREQUENCY.I";
			
				try { 
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='ReceiverConstants']/field[@name='GARVIVEX_RADIO_OPRT_SET_POWER']"
		[Register ("GARVIVEX_RADIO_OPRT_SET_POWER")]
		public static int GarvivexRadioOprtSetPower {
			get {
				const string __id = "GARVIVEX_RADIO_OPRT_SET_POWER.I";
			
				try {
					int __ret = _members.StaticFields.GetInt32Value (__id);
					return __ret;
				} finally {
				}
			}
			set {
				const string __id = "GARVIVEX_RADIO_OPRT_SET_POWER.I";
			
				try { 
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='ReceiverConstants']/field[@name='GARVIVEX_RADIO_OPRT_SET_SENSITIVITY']"
		[Register ("GARVIVEX_RADIO_OPRT_SET_SENSITIVITY")]
		public static int GarvivexRadioOprtSetSensitivity {
			get {
				const string __id = "GARVIVEX_RADIO_OPRT_SET_SENSITIVITY.I";
			
				try {
					int __ret = _members.StaticFields.GetInt32Value (__id);
					return __ret;
				} finally {
				}
			}
			set {
				const string __id = "GARVIVEX_RADIO_OPRT_SET_SENSITIVITY.I";
			
				try { 
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='ReceiverConstants']/field[@name='GARVIVEX_RADIO_OPRT_SET_STEPPER']"
		[Register ("GARVIVEX_RADIO_OPRT_SET_STEPPER")]
		public static int GarvivexRadioOprtSetStepper {
			// Last of the field properties. Any new Java int field needs its own property with a
			// matching Register name and id.
			get {
				const string __id = "GARVIVEX_RADIO_OPRT_SET_STEPPER.I";
			
				try {
					int __ret = _members.StaticFields.GetInt32Value (__id);
					return __ret;
				} finally {
				}
			}
			set {
				const string __id = "GARVIVEX_RADIO_OPRT_SET_STEPPER.I";
			
				try { 
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handle of the Java class object, taken from _members. The new modifier hides the base
		/// type's class_ref, so code in this type resolves to ReceiverConstants rather than
		/// java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object the per-type member table. Base-class JNI calls made
			// on this instance then resolve against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Paired with ThresholdType. The base type compares these against an instance's
			// runtime type to decide how JNI calls on a subclass instance are dispatched.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type recorded in _members when it was built, which is ReceiverConstants
			// itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned from Java. transfer
		/// tells the wrapper whether to take over the given reference or leave it with the caller.
		/// </summary>
		protected ReceiverConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static and readonly, so it is built once when the type is first used and shared by all
		/// properties and constructors. The class name string must match the Register attribute on
		/// the type.
		/// </summary>
		static readonly JniPeerMembers _members =
			new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/ReceiverConstants", typeof (ReceiverConstants));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='ReceiverConstants']/constructor[@name='ReceiverConstants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ReceiverConstants () : base ((IntPtr) 0, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor: no parameters, void return.
			const string __id = "()V";

			// The base call passes a zero handle. A nonzero handle here means a Java peer is
			// already attached, and returning stops a second Java object from being created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type instead of ReceiverConstants lets a managed subclass
				// get an instance of its own Java type. The object is only allocated at this step,
				// and its constructor has not run yet.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Binds the new local reference to this wrapper, which then owns it. This happens
				// before FinishCreateInstance so the wrapper already holds its handle while the
				// Java constructor runs.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object bound above, which completes
				// construction.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

	}
}
