/*
 * Mirrors a five-constant Java enum in C#, forwarding each member over JNI to the Java class
 * com/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator. The static _members table
 * finds fields and methods by name plus JNI signature. Constant properties read Java static
 * fields, and lookup goes through the constant name with ValueOf or through the full array from
 * Values. Each returned handle is wrapped with ownership of its local reference passed to the
 * wrapper, and nothing is cached on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator", DoNotGenerateAcw=true)]
	public sealed class EnumComputationIndicator : global::Java.Lang.Enum
	{
		/// <summary>
		/// The lookup string is the Java field name, a dot, then the field's JNI type signature. A
		/// mismatch with the Java class fails at runtime.
		/// </summary>
		[Register ("COMPUTATION_INDICATOR_MOLODENSKI_ABRIDGED")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator ComputationIndicatorMolodenskiAbridged {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator> (_members.StaticFields.GetObjectValue ("COMPUTATION_INDICATOR_MOLODENSKI_ABRIDGED.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("COMPUTATION_INDICATOR_MOLODENSKI_BADEKAS")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator ComputationIndicatorMolodenskiBadekas {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator> (_members.StaticFields.GetObjectValue ("COMPUTATION_INDICATOR_MOLODENSKI_BADEKAS.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The property name, the Register name and the lookup string must keep the exact spelling
		/// they have in the Java class, even where it differs from nearby names. Otherwise the
		/// field lookup fails.
		/// </summary>
		[Register ("COMPUTATION_INDICATOR_STANDARD_SEVEM_PARAM_APPROXIMATION")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator ComputationIndicatorStandardSevemParamApproximation {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator> (_members.StaticFields.GetObjectValue ("COMPUTATION_INDICATOR_STANDARD_SEVEM_PARAM_APPROXIMATION.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("COMPUTATION_INDICATOR_STANDARD_SEVEN_PARAM_STRICT_FORMULA")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator ComputationIndicatorStandardSevenParamStrictFormula {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator> (_members.StaticFields.GetObjectValue ("COMPUTATION_INDICATOR_STANDARD_SEVEN_PARAM_STRICT_FORMULA.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("COMPUTATION_INDICATOR_UNKNOWN")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator ComputationIndicatorUnknown {
			get {
				// TransferLocalRef gives the wrapper ownership of the field's local reference, so
				// this getter releases nothing.
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator> (_members.StaticFields.GetObjectValue ("COMPUTATION_INDICATOR_UNKNOWN.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the JNI class handle held by _members; because it is internal, only this
		/// assembly can read it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this type's member table, so inherited calls resolve
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps an existing Java object handle, where transfer decides whether the wrapper takes
		/// over the caller's reference.
		/// </summary>
		internal EnumComputationIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every field and method lookup in this class goes through this table. Its class name must
		/// match the Register attribute on the type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator", typeof (EnumComputationIndicator));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumComputationIndicator']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator ValueOf (string p0)
		{
			// Resolves a constant from its exact Java name, for example
			// "COMPUTATION_INDICATOR_UNKNOWN". Java's enum valueOf throws for a string that names
			// no constant.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;";
			// Creates the Java string before the try block so the finally block can always delete
			// it.
			var p0_ptr = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_ptr);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so the string's local reference is released on
				// every path.
				JNIEnv.DeleteLocalRef (p0_ptr);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumComputationIndicator']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator[] Values ()
		{
			// Java values() returns a new array of all five constants in declaration order.
			const string __id = "values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds the managed array and takes over the Java array's local
				// reference.
				return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator));
			} finally {
			}
		}

	}
}
