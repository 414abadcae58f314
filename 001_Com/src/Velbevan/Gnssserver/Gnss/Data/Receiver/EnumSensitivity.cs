/*
 * Gives managed code the Java enum EnumSensitivity: its four constants, each constant's int Value,
 * lookups by int or by name, and the full list from values(). Both Value and ValueOf(int) are
 * answered by Java, so a round trip such as ValueOf(RadioSensitivityLow.Value) returns
 * RadioSensitivityLow only if the Java side keeps the two consistent. Every member goes through
 * the static _members table, which resolves JNI names and signatures against the Java class. Each
 * returned reference is handed to a managed wrapper that owns it from then on.
 */
using System;

using Java.Interop;
using Android.Runtime;
using Java.Lang;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSensitivity']"
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumSensitivity", DoNotGenerateAcw=true)]
	public sealed unsafe class EnumSensitivity : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSensitivity']/field[@name='RADIO_SENSITIVITY_HIGH']"
		[Register ("RADIO_SENSITIVITY_HIGH")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity RadioSensitivityHigh {
			// The four constant getters repeat this body; only the field name in the id differs.
			get {
				// The id is the field name "RADIO_SENSITIVITY_HIGH" followed by the JNI descriptor
				// of this enum type, which marks a static field that holds an instance of the enum
				// itself.
				const string __id = "RADIO_SENSITIVITY_HIGH.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSensitivity;";
				// Nothing is cached here: each read asks JNI for the field again.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef makes the wrapper responsible for releasing the local
				// reference; the ! performs no null check.
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSensitivity']/field[@name='RADIO_SENSITIVITY_LOW']"
		[Register ("RADIO_SENSITIVITY_LOW")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity RadioSensitivityLow {
			get {
				const string __id = "RADIO_SENSITIVITY_LOW.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSensitivity;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSensitivity']/field[@name='RADIO_SENSITIVITY_MIDDLE']"
		[Register ("RADIO_SENSITIVITY_MIDDLE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity RadioSensitivityMiddle {
			get {
				const string __id = "RADIO_SENSITIVITY_MIDDLE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSensitivity;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSensitivity']/field[@name='RADIO_SENSITIVITY_NONE']"
		[Register ("RADIO_SENSITIVITY_NONE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity RadioSensitivityNone {
			get {
				const string __id = "RADIO_SENSITIVITY_NONE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSensitivity;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI class handle, read from the lookup state that _members keeps.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the inherited Java.Lang.Object and Enum members at this class's _members table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class to the runtime, which compares it against an instance's type when
		/// deciding how to dispatch.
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
		/// Wraps an existing Java reference; instances reach managed code only through the getters,
		/// ValueOf and Values.
		/// </summary>
		internal EnumSensitivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Value is read from Java on every access, and this class holds no table of sensitivity
		/// numbers.
		/// </summary>
		public int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSensitivity']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "")]
			get {
				// JNI signature for a method with no parameters that returns int.
				const string __id = "getValue.()I";
				try {
					// Dispatches virtually on the Java object behind this wrapper, so the Java
					// class decides the number.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSensitivity']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSensitivity;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity ValueOf (int p0)
		{
			// The int goes into the argument slot as a primitive, and no reference has to be freed
			// afterwards.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The mapping from number to constant lives in the Java valueOf(int), as does the
				// outcome for a number it does not recognize.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSensitivity;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSensitivity']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSensitivity;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity ValueOf (string p0)
		{
			// Turns p0 into a Java string whose local reference must be deleted by this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The lookup uses the Java constant name, for example "RADIO_SENSITIVITY_NONE"
				// yields RadioSensitivityNone.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSensitivity;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs even if valueOf throws, so the string reference never outlives the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSensitivity']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSensitivity;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity[] Values ()
		{
			try {
				// values() returns a new Java array holding every constant of the enum.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSensitivity;", null);
				// GetArray builds managed wrappers for the elements and takes over the array
				// reference; the cast narrows the returned Array to the typed array.
				return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity));
			} finally {
			}
		}

		/// <summary>
		/// Ties the JNI class name to this managed type. Every member above depends on it, and it
		/// is initialized before any of them runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumSensitivity", typeof (EnumSensitivity));
	}
}
