/*
 * Mirrors a four-constant Java enum in C#, with each member forwarding over JNI to the Java class
 * com/velbevan/gnssserver/gnss/data/receiver/EnumCalibrationQuality. The static _members table
 * finds every field and method by name plus JNI signature. Constant properties read Java static
 * fields, Value calls getValue on the instance, and ValueOf and Values call the Java static
 * methods. Every returned handle is wrapped with ownership of its local reference passed to the
 * wrapper, and no constant is cached on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumCalibrationQuality", DoNotGenerateAcw=true)]
	public sealed class EnumCalibrationQuality : global::Java.Lang.Enum
	{
		/// <summary>
		/// The lookup string is the Java field name, a dot, then the field's JNI type signature. It
		/// must name the same field as the Register attribute above it.
		/// </summary>
		[Register ("CALIBRATION_QUALITY_NONE")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality CalibrationQualityNone {
			get {
				// TransferLocalRef lets the wrapper own the local reference from the field read,
				// so the getter itself deletes nothing.
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality> (_members.StaticFields.GetObjectValue ("CALIBRATION_QUALITY_NONE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumCalibrationQuality;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CALIBRATION_QUALITY_GOOD")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality CalibrationQualityGood {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality> (_members.StaticFields.GetObjectValue ("CALIBRATION_QUALITY_GOOD.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumCalibrationQuality;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CALIBRATION_QUALITY_NORMAL")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality CalibrationQualityNormal {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality> (_members.StaticFields.GetObjectValue ("CALIBRATION_QUALITY_NORMAL.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumCalibrationQuality;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CALIBRATION_QUALITY_BAD")]
		public static Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality CalibrationQualityBad {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality> (_members.StaticFields.GetObjectValue ("CALIBRATION_QUALITY_BAD.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumCalibrationQuality;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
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
		/// Hands the base Java.Lang.Object this type's member table, so inherited calls resolve
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle that the base Java.Lang.Object uses as this type's
		/// reference point, read from _members like every other lookup here.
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
		/// Wraps an existing Java object handle, and transfer decides whether the wrapper takes
		/// over the caller's reference.
		/// </summary>
		internal EnumCalibrationQuality (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// All field and method lookups in this class go through this table. Its Java class name
		/// must match the one in the Register attribute on the type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumCalibrationQuality", typeof (EnumCalibrationQuality));
		/// <summary>
		/// Returns whatever int the Java getValue reports for this constant. The call dispatches
		/// virtually, so a Java body on an individual constant can supply its own value.
		/// </summary>
		public unsafe int Value {
			[Register ("getValue", "()I", "")]
			get {
				// In the signature ()I, the method takes no parameters and returns an int.
				const string __id = "getValue.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumCalibrationQuality']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumCalibrationQuality;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality ValueOf (int p0)
		{
			// The Java static valueOf(int) maps p0 to a constant. The int is passed in a single
			// stack-allocated slot, and the returned local reference is owned by the wrapper.
			const string __id = "valueOf.(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumCalibrationQuality;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumCalibrationQuality']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumCalibrationQuality;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality ValueOf (string p0)
		{
			// Looks up a constant by its exact Java name, for example "CALIBRATION_QUALITY_GOOD".
			// Java's enum valueOf throws for any other string.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumCalibrationQuality;";
			// The Java string is created before the try block so the finally block below can
			// always release it.
			var p0_ptr = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_ptr);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if valueOf throws, which frees the local string reference on every
				// path.
				JNIEnv.DeleteLocalRef (p0_ptr);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumCalibrationQuality']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumCalibrationQuality;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality[] Values ()
		{
			// Returns a managed array of every constant in Java declaration order. GetArray takes
			// over the array's local reference.
			const string __id = "values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumCalibrationQuality;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumCalibrationQuality));
			} finally {
			}
		}

	}
}
