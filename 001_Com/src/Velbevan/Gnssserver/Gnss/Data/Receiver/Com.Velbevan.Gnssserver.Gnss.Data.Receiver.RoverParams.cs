/*
 * Wraps a Java RoverParams object that holds an int ElevateAngle and a double Pdoplimist. Managed
 * code can build it, read and change both values, and write it to an Android Parcel. All calls go
 * through the static _members table, keyed by JNI name and signature. Each Java method listed in a
 * Register attribute is paired with a cached handler delegate and a static n_ callback, so Java
 * can reach managed overrides. Both values are primitives, so they travel as plain JNI arguments
 * with no references to create or release.
 */
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='RoverParams']"
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/RoverParams", DoNotGenerateAcw=true)]
	public class RoverParams : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Raw JNI handle of the Java RoverParams class, read from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Makes inherited base-class calls resolve against RoverParams through this class's member
		/// table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the bound Java class and managed type, both
		/// taken from _members, for the base class's dispatch.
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

		// The following are fields from: android.os.Parcelable

		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Fetches the static CREATOR field on each access. The wrapper takes ownership of the
			// local reference through TransferLocalRef.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps an existing Java object without running any Java constructor. transfer decides
		/// whether the reference is taken over.
		/// </summary>
		protected RoverParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='RoverParams']/constructor[@name='RoverParams' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RoverParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java peer already exists for this managed object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Stores the handle before FinishCreateInstance so that callbacks made from the
				// Java constructor find this object.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='RoverParams']/constructor[@name='RoverParams' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double']]"
		[Register (".ctor", "(ID)V", "")]
		public unsafe RoverParams (int p0, double p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// "(ID)V" is the JNI signature for an int and a double with no result. The primitives
			// go straight into the argument array, which is why the finally block has nothing to
			// free.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __o = _members.InstanceMethods.StartCreateInstance ("(ID)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ID)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='RoverParams']/constructor[@name='RoverParams' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe RoverParams (global::Android.OS.Parcel? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel is sent as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until the Java constructor has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for getElevateAngle. It is null until first requested and reused after
		/// that.
		/// </summary>
		static Delegate? cb_getElevateAngle;
		static Delegate GetGetElevateAngleHandler ()
		{
			if (cb_getElevateAngle is null)
				cb_getElevateAngle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetElevateAngle);
			return cb_getElevateAngle;
		}

		static int n_GetElevateAngle (IntPtr jnienv, IntPtr native__this)
		{
			// The caller owns the this reference, so the peer is looked up with DoNotTransfer.
			var __this = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RoverParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual property, so a subclass override supplies the int returned
			// to Java.
			return __this.ElevateAngle;
		}

		static Delegate? cb_setElevateAngle_I;
		static Delegate GetSetElevateAngle_IHandler ()
		{
			if (cb_setElevateAngle_I is null)
				cb_setElevateAngle_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetElevateAngle_I);
			return cb_setElevateAngle_I;
		}

		static void n_SetElevateAngle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RoverParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual setter, so a managed override runs when Java calls
			// setElevateAngle.
			__this.ElevateAngle = p0;
		}

		public unsafe virtual int ElevateAngle
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='RoverParams']/method[@name='getElevateAngle' and count(parameter)=0]"
			[Register ("getElevateAngle", "()I", "GetGetElevateAngleHandler")]
			get {
				try {
					// Calls getElevateAngle virtually and returns the Java int unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getElevateAngle.()I", this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='RoverParams']/method[@name='setElevateAngle' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setElevateAngle", "(I)V", "GetSetElevateAngle_IHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is passed by value, so no JNI reference is involved.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setElevateAngle.(I)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getPdoplimist. The _JniMarshal_PP_D cast gives it a double result.
		/// </summary>
		static Delegate? cb_getPdoplimist;
		static Delegate GetGetPdoplimistHandler ()
		{
			if (cb_getPdoplimist is null)
				cb_getPdoplimist = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetPdoplimist);
			return cb_getPdoplimist;
		}

		static double n_GetPdoplimist (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RoverParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual Pdoplimist, so a subclass override supplies the double
			// returned to Java.
			return __this.Pdoplimist;
		}

		static Delegate? cb_setPdoplimist_D;
		static Delegate GetSetPdoplimist_DHandler ()
		{
			if (cb_setPdoplimist_D is null)
				cb_setPdoplimist_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetPdoplimist_D);
			return cb_setPdoplimist_D;
		}

		static void n_SetPdoplimist_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RoverParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual setter, so an override sees values that Java writes.
			__this.Pdoplimist = p0;
		}

		public unsafe virtual double Pdoplimist
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='RoverParams']/method[@name='getPdoplimist' and count(parameter)=0]"
			[Register ("getPdoplimist", "()D", "GetGetPdoplimistHandler")]
			get {
				try {
					// Calls getPdoplimist virtually and returns the Java double as is.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getPdoplimist.()D", this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='RoverParams']/method[@name='setPdoplimist' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setPdoplimist", "(D)V", "GetSetPdoplimist_DHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The double is passed by value, matching the D in "(D)V".
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPdoplimist.(D)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for describeContents, built on first request.
		/// </summary>
		static Delegate? cb_describeContents;
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents is null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RoverParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches through the virtual method, so a managed override answers Java.
			return __this.DescribeContents ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='RoverParams']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public unsafe virtual int DescribeContents ()
		{
			try {
				// Returns whatever int the Java describeContents gives.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I is null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			// Both the this reference and the Parcel reference belong to the caller, so both are
			// wrapped with DoNotTransfer.
			var __this = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RoverParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Flags arrive as a plain int and are cast back to the enum with every bit kept.
			var p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='RoverParams']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public unsafe virtual void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Parcel becomes a zero handle, that is Java null.
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until Java has finished writing into it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Single member table shared by every RoverParams instance. It pairs the Java class path
		/// with the managed type, and all lookups above go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/RoverParams", typeof (RoverParams));

	}
}
