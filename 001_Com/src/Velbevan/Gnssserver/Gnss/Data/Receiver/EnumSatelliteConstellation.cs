/*
 * Wraps the Java enum EnumSatelliteConstellation so managed code can read its five constants and
 * look one up in either of two ways: by int, through a valueOf(int) declared on the Java class, or
 * by name, through the standard valueOf(String). Values lists every constant. Unlike
 * EnumSensitivity and EnumSolveStatus, this type has no int getter, so managed code cannot read
 * back the number that ValueOf(int) accepts for a constant. Every member is resolved at call time
 * through the static _members table, and each returned Java reference is passed to a managed
 * wrapper that takes over its local reference.
 */
using System;

using Java.Interop;
using Android.Runtime;
using Java.Lang;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSatelliteConstellation']"
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumSatelliteConstellation", DoNotGenerateAcw=true)]
	public sealed class EnumSatelliteConstellation : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSatelliteConstellation']/field[@name='SATELLITE_CONSTELLAION_CAMPUSE']"
		[Register ("SATELLITE_CONSTELLAION_CAMPUSE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation SatelliteConstellaionCampuse {
			// The five constant getters share this body and differ only in the field name inside
			// the id.
			get {
				// The id must match the Java field name character by character, including the
				// "SATELLITE_CONSTELLAION_" spelling that the C# property names also follow.
				const string __id = "SATELLITE_CONSTELLAION_CAMPUSE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSatelliteConstellation;";
				// Reads the static field through JNI on each access, so every read crosses into
				// the Java runtime.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// The wrapper takes ownership of the local reference; the ! suppresses the
				// nullable warning without testing for null.
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSatelliteConstellation']/field[@name='SATELLITE_CONSTELLAION_GALILEO']"
		[Register ("SATELLITE_CONSTELLAION_GALILEO")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation SatelliteConstellaionGalileo {
			get {
				const string __id = "SATELLITE_CONSTELLAION_GALILEO.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSatelliteConstellation;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSatelliteConstellation']/field[@name='SATELLITE_CONSTELLAION_GLONASS']"
		[Register ("SATELLITE_CONSTELLAION_GLONASS")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation SatelliteConstellaionGlonass {
			get {
				const string __id = "SATELLITE_CONSTELLAION_GLONASS.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSatelliteConstellation;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSatelliteConstellation']/field[@name='SATELLITE_CONSTELLAION_GPS']"
		[Register ("SATELLITE_CONSTELLAION_GPS")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation SatelliteConstellaionGps {
			get {
				const string __id = "SATELLITE_CONSTELLAION_GPS.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSatelliteConstellation;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSatelliteConstellation']/field[@name='SATELLITE_CONSTELLAION_SBAS']"
		[Register ("SATELLITE_CONSTELLAION_SBAS")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation SatelliteConstellaionSbas {
			get {
				const string __id = "SATELLITE_CONSTELLAION_SBAS.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSatelliteConstellation;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members for code in this assembly that
		/// works with the class directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the inherited Java.Lang.Enum members dispatch through this class's _members table
		/// rather than the base class's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify this binding's Java class and managed type for
		/// the runtime's dispatch checks.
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
		/// Called only by the wrapping machinery with an existing Java reference; there is no
		/// public way to construct a constant.
		/// </summary>
		internal EnumSatelliteConstellation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSatelliteConstellation']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSatelliteConstellation;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation ValueOf (int p0)
		{
			// The int is passed as a JNI primitive, so unlike the string overload there is no
			// local reference to free. Which constant a number maps to, and what happens for a
			// number outside that mapping, is decided entirely by the Java method.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Both overloads share the Java name valueOf and are told apart only by their
				// signatures: "(I)" here and "(Ljava/lang/String;)" below.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSatelliteConstellation;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSatelliteConstellation']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSatelliteConstellation;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation ValueOf (string p0)
		{
			// Creates a Java string from p0; its local reference belongs to this method until the
			// finally block deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A name such as "SATELLITE_CONSTELLAION_GPS" resolves to
				// SatelliteConstellaionGps; the C# property name "SatelliteConstellaionGps" would
				// not match.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSatelliteConstellation;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the string reference whether or not valueOf threw, which keeps JNI local
				// references from piling up across calls.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSatelliteConstellation']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSatelliteConstellation;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation[] Values ()
		{
			try {
				// Java enum values() allocates a new array on every call, so Values copies all
				// five bound constants each time it runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSatelliteConstellation;", null);
				// The Java array's elements are wrapped into a managed array, the array's local
				// reference is released, and the result is cast from Array to the typed array.
				return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation));
			} finally {
			}
		}

		/// <summary>
		/// The shared JNI lookup table for this class, initialized before any static member of the
		/// type can be used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumSatelliteConstellation", typeof (EnumSatelliteConstellation));
	}
}
