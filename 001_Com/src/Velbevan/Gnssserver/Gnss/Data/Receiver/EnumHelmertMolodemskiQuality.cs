/*
 * Presents a Java enum of Helmert-Molodemski quality constants to C# as a sealed Java.Lang.Enum
 * binding. One static JniPeerMembers table serves the whole type. Every constant getter, ValueOf
 * and Values resolve their Java field or method by name and JNI signature through it, then hand
 * the returned local reference to the runtime for wrapping. The C# side keeps no copies of the
 * constants, so a read always goes back to the Java class. Wrappers come only from existing Java
 * references through the internal (IntPtr, JniHandleOwnership) constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	/// <summary>
	/// Maps this managed type to the existing Java class. No Java wrapper class is generated for
	/// it.
	/// </summary>
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality", DoNotGenerateAcw=true)]
	public sealed class EnumHelmertMolodemskiQuality : global::Java.Lang.Enum {
		/// <summary>
		/// Exposes the Java class handle to other code in the assembly under the usual class_ref
		/// name, taken from _members rather than looked up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the static table, so instance-level JNI work done by the base class targets this
		/// enum's class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base the JNI class this binding stands for, so its method resolution stops at
		/// this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, naming EnumHelmertMolodemskiQuality as the
		/// peer type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Reached through GetObject when a Java reference has no wrapper yet. The transfer
		/// argument decides whether the new wrapper owns that reference.
		/// </summary>
		internal EnumHelmertMolodemskiQuality (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// All JNI lookups in this type resolve through this name-based table. If the JNI class
		/// name here drifts from the Java class, every member fails when first used.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality", typeof (EnumHelmertMolodemskiQuality));

		/// <summary>
		/// Reads the Java static field named in the string together with its JNI type descriptor.
		/// TransferLocalRef makes the wrapper release the field's local reference after wrapping,
		/// and each call repeats the field read.
		/// </summary>
		[Register ("HELMERT_MOLODEMSKI_QUALITY_0")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality HelmertMolodemskiQuality0 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality> (_members.StaticFields.GetObjectValue ("HELMERT_MOLODEMSKI_QUALITY_0.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HELMERT_MOLODEMSKI_QUALITY_20")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality HelmertMolodemskiQuality20 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality> (_members.StaticFields.GetObjectValue ("HELMERT_MOLODEMSKI_QUALITY_20.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HELMERT_MOLODEMSKI_QUALITY_200")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality HelmertMolodemskiQuality200 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality> (_members.StaticFields.GetObjectValue ("HELMERT_MOLODEMSKI_QUALITY_200.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HELMERT_MOLODEMSKI_QUALITY_2000")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality HelmertMolodemskiQuality2000 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality> (_members.StaticFields.GetObjectValue ("HELMERT_MOLODEMSKI_QUALITY_2000.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The properties are listed in string order of their Java names, so 0, 20, 200, 2000 come
		/// before 50, 500 and 5000. That listing says nothing about the constants' ordinal()
		/// values.
		/// </summary>
		[Register ("HELMERT_MOLODEMSKI_QUALITY_50")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality HelmertMolodemskiQuality50 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality> (_members.StaticFields.GetObjectValue ("HELMERT_MOLODEMSKI_QUALITY_50.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HELMERT_MOLODEMSKI_QUALITY_500")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality HelmertMolodemskiQuality500 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality> (_members.StaticFields.GetObjectValue ("HELMERT_MOLODEMSKI_QUALITY_500.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HELMERT_MOLODEMSKI_QUALITY_5000")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality HelmertMolodemskiQuality5000 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality> (_members.StaticFields.GetObjectValue ("HELMERT_MOLODEMSKI_QUALITY_5000.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The UNKNOWN constant is fetched the same way as the numbered ones, by its exact Java
		/// field name.
		/// </summary>
		[Register ("HELMERT_MOLODEMSKI_QUALITY_UNKNOWN")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality HelmertMolodemskiQualityUnknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality> (_members.StaticFields.GetObjectValue ("HELMERT_MOLODEMSKI_QUALITY_UNKNOWN.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumHelmertMolodemskiQuality']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality ValueOf (string p0)
		{
			// Creates a Java string local reference from p0 for the call. The finally block frees
			// it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The args array holds exactly one JniArgumentValue, matching the one String
				// parameter in the valueOf signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls the Java enum's static valueOf, which takes the exact constant name, e.g.
				// "HELMERT_MOLODEMSKI_QUALITY_50". A name with no matching constant makes Java
				// throw IllegalArgumentException, which propagates to the caller.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releasing the string here, not after the return, keeps the reference from
				// leaking when valueOf throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumHelmertMolodemskiQuality']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality[] Values ()
		{
			try {
				// values() takes no arguments, so a null argument pointer is passed. On the Java
				// side it returns a fresh array each call, in declaration order.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;", null);
				// Turns the Java array into a managed array of wrappers. TransferLocalRef lets the
				// conversion release the Java array reference.
				return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality));
			} finally {
			}
		}

	}
}
