/*
 * Exposes a Java enum of baud-rate constants to C#, with every member forwarding over JNI to the
 * Java class com/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate. All lookups go through the
 * one static _members table, which is keyed by that Java class name and finds fields and methods
 * by name plus JNI signature. The constant properties read Java static fields, Value calls the
 * instance method getValue, and ValueOf and Values call the Java static methods. Each returned
 * handle is wrapped as a managed EnumBaudrate, and ownership of the local reference passes to that
 * wrapper. Nothing is cached on the managed side, so every property read makes a fresh JNI field
 * lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	/// <summary>
	/// The Register attribute ties this managed class to the Java class path. DoNotGenerateAcw=true
	/// tells the Android build not to create a Java callable wrapper, because the Java class
	/// already exists and this type only mirrors it.
	/// </summary>
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate", DoNotGenerateAcw=true)]
	public sealed class EnumBaudrate : global::Java.Lang.Enum
	{
		/// <summary>
		/// The string passed to GetObjectValue is the Java field name, a dot, then the field's JNI
		/// type signature. If either part does not match the Java class, the lookup fails at
		/// runtime rather than at compile time.
		/// </summary>
		[Register ("BAUDRATE_2400")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate2400 {
			get {
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// which then owns it, so this getter releases nothing itself.
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_2400.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each constant property repeats the Baudrate2400 pattern. Only the field name changes,
		/// and it appears twice: once in the Register attribute and once in the lookup string. Both
		/// must name the same Java field.
		/// </summary>
		[Register ("BAUDRATE_4800")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate4800 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_4800.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BAUDRATE_9600")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate9600 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_9600.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BAUDRATE_12000")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate12000 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_12000.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BAUDRATE_14400")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate14400 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_14400.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BAUDRATE_16800")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate16800 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_16800.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BAUDRATE_19200")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate19200 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_19200.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BAUDRATE_21600")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate21600 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_21600.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BAUDRATE_24000")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate24000 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_24000.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BAUDRATE_26400")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate26400 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_26400.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BAUDRATE_28800")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate28800 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_28800.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BAUDRATE_31200")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate31200 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_31200.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BAUDRATE_33600")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate33600 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_33600.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BAUDRATE_36000")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate36000 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_36000.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BAUDRATE_38400")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate38400 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_38400.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BAUDRATE_56000")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate56000 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_56000.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BAUDRATE_57600")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate57600 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_57600.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BAUDRATE_115200")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate115200 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_115200.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BAUDRATE_128000")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate128000 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_128000.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BAUDRATE_256000")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate256000 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_256000.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// To add a constant, add a property in the same form whose Register name and lookup string
		/// both match the new Java field exactly, including case.
		/// </summary>
		[Register ("BAUDRATE_512000")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate Baudrate512000 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (_members.StaticFields.GetObjectValue ("BAUDRATE_512000.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the JNI handle of the Java class, taken from the peer type held by _members.
		/// Because it is internal, only code in this assembly can read it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery this type's member table, so inherited calls
		/// resolve against the EnumBaudrate Java class and not a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle that the base Java.Lang.Object uses as this type's
		/// reference point. It comes from _members, so it matches every other lookup in the class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type paired with that Java class; like the class handle above, it is
		/// read from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle, where transfer says whether the wrapper takes over
		/// the caller's reference. The constructor is internal, so code outside the assembly
		/// normally gets instances from the constant properties, ValueOf or Values.
		/// </summary>
		internal EnumBaudrate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared lookup table for the named Java class, and every property and method here
		/// resolves its field or method IDs through it. The class name in this string must match
		/// the one in the Register attribute on the type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate", typeof (EnumBaudrate));
		/// <summary>
		/// Calls the Java instance method getValue on the wrapped object and returns its int
		/// unchanged. The number tied to each constant is decided on the Java side.
		/// </summary>
		public unsafe int Value {
			[Register ("getValue", "()I", "")]
			get {
				const string __id = "getValue.()I";
				try {
					// InvokeAbstractInt32Method dispatches virtually on the Java object, so if a
					// particular constant's Java body overrides getValue, that override is the
					// code that runs.
					int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumBaudrate']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate ValueOf (int p0)
		{
			// The signature (I)L…; takes one Java int and returns an EnumBaudrate reference. The
			// Java valueOf decides which constant matches p0, and the returned handle is wrapped
			// below.
			const string __id = "valueOf.(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;";
			try {
				// A single stack-allocated argument slot holds p0. It only needs to live for the
				// duration of this JNI call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef gives GetObject ownership of the returned local reference, so
				// nothing is left for the finally block to release.
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumBaudrate']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate ValueOf (string p0)
		{
			// Looks up a constant by its exact Java name, for example "BAUDRATE_9600", through
			// Java's enum valueOf(String). Java throws for a name that matches no constant.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;";
			// NewString creates a Java string local reference from p0 before the try block, so the
			// finally block can always release it.
			var p0_ptr = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_ptr);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs even when valueOf throws, which keeps repeated calls from filling the
				// JNI local reference table.
				JNIEnv.DeleteLocalRef (p0_ptr);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumBaudrate']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate[] Values ()
		{
			// Java values() returns a new array of every constant in the Java enum's declaration
			// order.
			const string __id = "values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumBaudrate;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray converts the Java array into a managed EnumBaudrate array and takes
				// over the array's local reference.
				return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumBaudrate));
			} finally {
			}
		}

	}
}
