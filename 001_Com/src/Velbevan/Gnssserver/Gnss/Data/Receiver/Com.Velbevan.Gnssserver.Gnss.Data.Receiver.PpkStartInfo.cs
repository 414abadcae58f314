/*
 * Wraps a Java class that bundles three parts (basic, antenna and point info) and implements
 * Android's Parcelable, so managed code can create, read, write and parcel it over JNI. Managed
 * calls pack their arguments into JniArgumentValue slots, invoke the Java method by name and
 * signature through the shared _members table, and wrap any returned reference as a managed peer.
 * In the other direction, each Java method has a static n_ callback that turns the Java this and
 * arguments back into managed objects and calls the matching virtual member. Those callback
 * delegates are built on first request and cached in static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='PpkStartInfo']"
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/PpkStartInfo", DoNotGenerateAcw=true)]
	public partial class PpkStartInfo : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Per-class JNI lookup table keyed by the Java class name and this managed type. Every
		/// field read, constructor and method call below resolves through it, so the Java name here
		/// must match the one in the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/PpkStartInfo", typeof (PpkStartInfo));

		/// <summary>
		/// Each read fetches the static CREATOR field anew; the text after the dot is the field's
		/// type signature, which JNI needs to find it. TransferLocalRef gives the returned local
		/// reference to the wrapper, so nothing else must free it.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			get { return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		/// <summary>
		/// Raw JNI class handle taken from the same peer type as the members table, for code that
		/// needs the class reference itself.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the shared table so that members inherited from Java.Lang.Object look up methods
		/// on this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java handle; together with ThresholdType it marks the level of the
		/// hierarchy to which the bindings in this class belong.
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
		/// Wraps a Java object that already exists instead of creating one; the GetObject calls
		/// below rely on it to build a peer when a Java reference of this type first reaches
		/// managed code.
		/// </summary>
		protected PpkStartInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='PpkStartInfo']/constructor[@name='PpkStartInfo' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe PpkStartInfo (global::Android.OS.Parcel? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the object was built around an existing Java reference;
			// creating a second Java instance would replace it, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Only one argument slot is needed, matching the single Parcel in the signature; a
				// null parcel is passed as IntPtr.Zero, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// GetType() is passed rather than this class so that a managed subclass gets its
				// own Java class created, not the base one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				// The handle must be attached between the start and finish steps so the managed
				// peer is bound to the new Java object before creation completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the parcel wrapper reachable until the JNI call has used its raw handle;
				// otherwise it could be collected and its reference released mid-call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='PpkStartInfo']/constructor[@name='PpkStartInfo' and count(parameter)=3 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.PpkBasicInfo'] and parameter[2][@type='com.velbevan.gnssserver.gnss.data.receiver.PpkAntenaInfo'] and parameter[3][@type='com.velbevan.gnssserver.gnss.data.receiver.PpkPointInfo']]"
		[Register (".ctor", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PpkBasicInfo;Lcom/velbevan/gnssserver/gnss/data/receiver/PpkAntenaInfo;Lcom/velbevan/gnssserver/gnss/data/receiver/PpkPointInfo;)V", "")]
		public unsafe PpkStartInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkBasicInfo? p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkAntenaInfo? p1, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the Parcel constructor: an existing handle means the Java object is
			// already in place.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three slots in the order basic, antenna, point, matching the descriptor below;
				// any of them may be null and then reaches Java as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The descriptor's parameter order must stay in step with the __args slots, or JNI
				// would pass each object to the wrong parameter.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/velbevan/gnssserver/gnss/data/receiver/PpkBasicInfo;Lcom/velbevan/gnssserver/gnss/data/receiver/PpkAntenaInfo;Lcom/velbevan/gnssserver/gnss/data/receiver/PpkPointInfo;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/velbevan/gnssserver/gnss/data/receiver/PpkBasicInfo;Lcom/velbevan/gnssserver/gnss/data/receiver/PpkAntenaInfo;Lcom/velbevan/gnssserver/gnss/data/receiver/PpkPointInfo;)V", this, __args);
			} finally {
				// All three arguments are kept alive until both creation steps have finished with
				// their handles.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='PpkStartInfo']/constructor[@name='PpkStartInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PpkStartInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The ()V constructor takes no arguments, so a null argument pointer is passed to
				// both creation steps.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getAntenaInfo callback; null until the handler
		/// below is first asked for it.
		/// </summary>
		static Delegate? cb_getAntenaInfo;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the AntenaInfo getter names this method; it creates the
		/// wrapper delegate once and returns the cached one on later calls.
		/// </summary>
		static Delegate GetGetAntenaInfoHandler ()
		{
			if (cb_getAntenaInfo == null)
				cb_getAntenaInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAntenaInfo);
			return cb_getAntenaInfo;
		}

		/// <summary>
		/// Entry point when Java calls getAntenaInfo on an object backed by managed code.
		/// DoNotTransfer leaves the incoming reference owned by the JNI frame, and the result is
		/// handed back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetAntenaInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkStartInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the property virtually, so a managed override of AntenaInfo is what Java
			// receives.
			return JNIEnv.ToLocalJniHandle (__this.AntenaInfo);
		}
#pragma warning restore 0169

		static Delegate? cb_setAntenaInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkAntenaInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy create-and-cache pattern, for the setter callback named in the setter's
		/// Register attribute.
		/// </summary>
		static Delegate GetSetAntenaInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkAntenaInfo_Handler ()
		{
			if (cb_setAntenaInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkAntenaInfo_ == null)
				cb_setAntenaInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkAntenaInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAntenaInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkAntenaInfo_);
			return cb_setAntenaInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkAntenaInfo_;
		}

		/// <summary>
		/// Java-to-managed path for setAntenaInfo: resolves both this and the argument to managed
		/// peers, then assigns through the virtual property.
		/// </summary>
		static void n_SetAntenaInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkAntenaInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkStartInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null arrives as IntPtr.Zero and yields a null value; the ! operator only
			// affects nullable analysis and adds no check.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkAntenaInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AntenaInfo = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='PpkStartInfo']/method[@name='getAntenaInfo' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='PpkStartInfo']/method[@name='setAntenaInfo' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.PpkAntenaInfo']]"
		public virtual unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkAntenaInfo? AntenaInfo {
			// The third Register argument names the handler method that supplies the callback for
			// Java calls to this getter.
			[Register ("getAntenaInfo", "()Lcom/velbevan/gnssserver/gnss/data/receiver/PpkAntenaInfo;", "GetGetAntenaInfoHandler")]
			get {
				try {
					// The key joins method name and JNI signature with a dot; virtual invocation
					// lets an override on the Java side run.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAntenaInfo.()Lcom/velbevan/gnssserver/gnss/data/receiver/PpkAntenaInfo;", this, null);
					// Takes ownership of the returned local reference; a Java null becomes a null
					// result.
					return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkAntenaInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAntenaInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PpkAntenaInfo;)V", "GetSetAntenaInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkAntenaInfo_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is passed by handle, with null mapped to IntPtr.Zero so Java
					// receives null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAntenaInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/PpkAntenaInfo;)V", this, __args);
				} finally {
					// Keeps the argument's wrapper reachable until the Java setter has received
					// its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getBasicInfo callback, filled on first use in the same way as
		/// the antenna one.
		/// </summary>
		static Delegate? cb_getBasicInfo;
#pragma warning disable 0169
		static Delegate GetGetBasicInfoHandler ()
		{
			if (cb_getBasicInfo == null)
				cb_getBasicInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBasicInfo);
			return cb_getBasicInfo;
		}

		/// <summary>
		/// Hands the managed BasicInfo value back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetBasicInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkStartInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.BasicInfo);
		}
#pragma warning restore 0169

		static Delegate? cb_setBasicInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkBasicInfo_;
#pragma warning disable 0169
		static Delegate GetSetBasicInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkBasicInfo_Handler ()
		{
			if (cb_setBasicInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkBasicInfo_ == null)
				cb_setBasicInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkBasicInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBasicInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkBasicInfo_);
			return cb_setBasicInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkBasicInfo_;
		}

		/// <summary>
		/// Assigns through the virtual BasicInfo property, so a managed override sees values Java
		/// sets.
		/// </summary>
		static void n_SetBasicInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkBasicInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkStartInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkBasicInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.BasicInfo = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='PpkStartInfo']/method[@name='getBasicInfo' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='PpkStartInfo']/method[@name='setBasicInfo' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.PpkBasicInfo']]"
		public virtual unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkBasicInfo? BasicInfo {
			[Register ("getBasicInfo", "()Lcom/velbevan/gnssserver/gnss/data/receiver/PpkBasicInfo;", "GetGetBasicInfoHandler")]
			get {
				try {
					// Calls getBasicInfo by name and signature; the returned local reference is
					// then owned by the wrapper.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBasicInfo.()Lcom/velbevan/gnssserver/gnss/data/receiver/PpkBasicInfo;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkBasicInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setBasicInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PpkBasicInfo;)V", "GetSetBasicInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkBasicInfo_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null maps to IntPtr.Zero before the call, as in the other setters.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setBasicInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/PpkBasicInfo;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getPointInfo callback, created on first request.
		/// </summary>
		static Delegate? cb_getPointInfo;
#pragma warning disable 0169
		static Delegate GetGetPointInfoHandler ()
		{
			if (cb_getPointInfo == null)
				cb_getPointInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPointInfo);
			return cb_getPointInfo;
		}

		/// <summary>
		/// Java-to-managed getter path for point info; the result goes back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetPointInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkStartInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PointInfo);
		}
#pragma warning restore 0169

		static Delegate? cb_setPointInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkPointInfo_;
#pragma warning disable 0169
		static Delegate GetSetPointInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkPointInfo_Handler ()
		{
			if (cb_setPointInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkPointInfo_ == null)
				cb_setPointInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkPointInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPointInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkPointInfo_);
			return cb_setPointInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkPointInfo_;
		}

		/// <summary>
		/// Java-to-managed setter path for point info; a Java null reaches the property as null.
		/// </summary>
		static void n_SetPointInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkPointInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkStartInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.PointInfo = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='PpkStartInfo']/method[@name='getPointInfo' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='PpkStartInfo']/method[@name='setPointInfo' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.receiver.PpkPointInfo']]"
		public virtual unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo? PointInfo {
			[Register ("getPointInfo", "()Lcom/velbevan/gnssserver/gnss/data/receiver/PpkPointInfo;", "GetGetPointInfoHandler")]
			get {
				try {
					// Calls getPointInfo virtually and wraps the result; null stays null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPointInfo.()Lcom/velbevan/gnssserver/gnss/data/receiver/PpkPointInfo;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPointInfo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/PpkPointInfo;)V", "GetSetPointInfo_Lcom_velbevan_gnssserver_gnss_data_receiver_PpkPointInfo_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is passed by handle, with null sent as IntPtr.Zero.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPointInfo.(Lcom/velbevan/gnssserver/gnss/data/receiver/PpkPointInfo;)V", this, __args);
				} finally {
					// Keeps the value alive for the length of the JNI call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the describeContents callback; its signature returns an int in place
		/// of a handle.
		/// </summary>
		static Delegate? cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Returns the managed result directly, since an int crosses JNI with no handle conversion.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkStartInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='PpkStartInfo']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			try {
				// Returns whatever int the Java describeContents yields, with no translation into
				// a managed type.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the readFromParcel callback.
		/// </summary>
		static Delegate? cb_readFromParcel_Landroid_os_Parcel_;
#pragma warning disable 0169
		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_readFromParcel_Landroid_os_Parcel_ == null)
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReadFromParcel_Landroid_os_Parcel_);
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		/// <summary>
		/// Java-to-managed path for readFromParcel: wraps the incoming parcel without taking
		/// ownership and calls the virtual method.
		/// </summary>
		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkStartInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ReadFromParcel (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='PpkStartInfo']/method[@name='readFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe void ReadFromParcel (global::Android.OS.Parcel? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the parcel's handle is passed; a null parcel becomes a Java null argument.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("readFromParcel.(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// The parcel wrapper must remain reachable until Java has finished with its
				// handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for writeToParcel; its Action type carries the extra int flags argument.
		/// </summary>
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkStartInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The raw int becomes the flags enum by a plain cast, with no range check: for example
			// native_p1 = 1 becomes flags holding bit 1, and an undefined value passes through
			// unchanged.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='PpkStartInfo']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Flags are sent back as a plain int because the JNI signature declares I; for
				// example the value 1 from the callback above returns to Java as 1.
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Only the parcel needs keeping alive; the flags were copied into the argument
				// slot by value.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
