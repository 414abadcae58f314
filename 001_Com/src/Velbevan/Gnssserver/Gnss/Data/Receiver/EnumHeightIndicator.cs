/*
 * Binds a Java enum from the com.velbevan.gnssserver receiver package to C# as a sealed
 * Java.Lang.Enum peer. Each static property reads one Java static field through the shared
 * _members table and wraps the reference it gets back. ValueOf and Values call the Java enum's own
 * static valueOf and values methods through that same table. Nothing is cached on the managed
 * side, so each access makes a fresh JNI call. There is no public constructor: instances only come
 * from Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	/// <summary>
	/// DoNotGenerateAcw=true stops the build from emitting a Java callable wrapper, because the
	/// Java class already exists and this type only binds to it. The registered name must equal
	/// that class's JNI name.
	/// </summary>
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator", DoNotGenerateAcw=true)]
	public sealed class EnumHeightIndicator : global::Java.Lang.Enum {
		/// <summary>
		/// Hides the inherited class_ref with this type's JNI class handle, read from the same
		/// _members table that serves every other member.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the per-type table to the Java.Lang.Object base, so JNI calls the base makes on an
		/// instance use this class's lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the base, so its member resolution is done against this class.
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
		/// Used when an existing Java object is wrapped, as GetObject does in the getters below.
		/// With TransferLocalRef the wrapper takes over the incoming reference.
		/// </summary>
		internal EnumHeightIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once for the type. Field and method lookups through it go by string, so a wrong
		/// JNI class name fails only at runtime, not at compile time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator", typeof (EnumHeightIndicator));

		/// <summary>
		/// The getter reads the static field by name plus JNI type descriptor (NAME.Lclass;).
		/// GetObject with TransferLocalRef then releases the local reference once it is wrapped, so
		/// repeated reads do not pile up references.
		/// </summary>
		[Register ("HEIGHT_INDICATOR_GEOMETRIC_HEIGHTS_RESULT")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator HeightIndicatorGeometricHeightsResult {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator> (_members.StaticFields.GetObjectValue ("HEIGHT_INDICATOR_GEOMETRIC_HEIGHTS_RESULT.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HEIGHT_INDICATOR_PHYSICAL_HEIGHTS_RESULT_SOURCE_SYSTEM")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator HeightIndicatorPhysicalHeightsResultSourceSystem {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator> (_members.StaticFields.GetObjectValue ("HEIGHT_INDICATOR_PHYSICAL_HEIGHTS_RESULT_SOURCE_SYSTEM.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Only the string in the getter ties this property to the Java field. The managed name can
		/// change, but the field string must keep the Java spelling TAEGET.
		/// </summary>
		[Register ("HEIGHT_INDICATOR_PHYSICAL_HEIGHTS_RESULT_TAEGET_SYSTEM")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator HeightIndicatorPhysicalHeightsResultTaegetSystem {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator> (_members.StaticFields.GetObjectValue ("HEIGHT_INDICATOR_PHYSICAL_HEIGHTS_RESULT_TAEGET_SYSTEM.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HEIGHT_INDICATOR_UNKNOWN")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator HeightIndicatorUnknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator> (_members.StaticFields.GetObjectValue ("HEIGHT_INDICATOR_UNKNOWN.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumHeightIndicator']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator ValueOf (string p0)
		{
			// Makes a Java string local reference from the C# argument. This method owns it and
			// frees it in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack slot is enough for the single String parameter and avoids a heap
				// allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's valueOf needs the exact, case-sensitive constant name, e.g.
				// "HEIGHT_INDICATOR_UNKNOWN". An unmatched name makes Java throw
				// IllegalArgumentException, which reaches the caller.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so the argument string's reference is always
				// released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumHeightIndicator']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator[] Values ()
		{
			try {
				// Java's values() returns a new array in the Java declaration order, which need
				// not match the order of the properties above.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator;", null);
				// Converts the Java array into a managed EnumHeightIndicator[] and, via
				// TransferLocalRef, releases the Java array's local reference.
				return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator));
			} finally {
			}
		}

	}
}
