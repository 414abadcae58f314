/*
 * Wraps a Java Parcelable object holding two EnumGnssIoId values (SrcIo and TgtIo), an
 * EnumDataFrequency and an EnumGnssData, so managed code can create it, read and change those
 * values, and move it through an Android Parcel. Each managed member forwards to the Java method
 * named in its Register attribute, looked up through the shared _members table. Reference
 * arguments cross as their JNI handles, or as a zero handle for null. In the other direction, each
 * static n_ method is the entry point Java calls when a managed subclass overrides a member; it
 * turns raw handles back into wrappers and calls the virtual member. The Get...Handler methods
 * build those entry-point delegates on first request and cache them in the static cb_ fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='DataRoutingInfo']"
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/DataRoutingInfo", DoNotGenerateAcw=true)]
	public class DataRoutingInfo : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Each cb_ field caches one delegate built by its matching Get...Handler method. A field
		/// stays null until Java first asks for that handler, and later requests reuse the same
		/// delegate.
		/// </summary>
		static Delegate? cb_getEnumDataFrequency;
		static Delegate? cb_setEnumDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumDataFrequency_;
		static Delegate? cb_getEnumGnssData;
		static Delegate? cb_setEnumGnssData_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssData_;
		static Delegate? cb_getSrcIo;
		static Delegate? cb_setSrcIo_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_;
		static Delegate? cb_getTgtIo;
		static Delegate? cb_setTgtIo_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_;
		static Delegate? cb_describeContents;
		static Delegate? cb_readFromParcel_Landroid_os_Parcel_;
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
		/// <summary>
		/// Reads the Java static CREATOR field on every access rather than caching it. The local
		/// reference that comes back is handed to the wrapper with TransferLocalRef, so the wrapper
		/// owns it and releases it.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef) ;
			}
		}
		/// <summary>
		/// Exposes the JNI class handle from _members for code in the same assembly that needs the
		/// Java class of this type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared _members table so the base Java.Lang.Object code resolves fields and
		/// methods against this Java class, not against a parent class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the Java class handle it compares against when deciding how to
		/// dispatch calls for this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base class the managed type paired with the Java class. Together with
		/// ThresholdClass, it lets a call from a managed subclass override reach the Java
		/// implementation instead of looping back into the override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor when a Java object already exists and only a managed
		/// wrapper is needed. The transfer argument says whether the wrapper takes ownership of the
		/// handle it is given.
		/// </summary>
		protected DataRoutingInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor and binds this wrapper to
		/// it.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DataRoutingInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set here when the runtime is creating the wrapper for an
			// object Java built. Creating a second Java object in that case would orphan the
			// first, so construction stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed so that, for a managed subclass, the Java object created
				// matches that subclass rather than the base Java class.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The new object's local reference becomes owned by this wrapper before the
				// constructor finishes. FinishCreateInstance must follow, because it runs the Java
				// constructor on the object that now has a handle.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Creates the Java object from all four routing values at once. The two EnumGnssIoId
		/// arguments come first, then the frequency, then the data kind, matching the order of the
		/// Java constructor signature.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;)V", "")]
		public unsafe DataRoutingInfo (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId? p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId? p1, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency? p2, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData? p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The JNI argument array lives on the stack. It is valid only until this
				// constructor returns, which is long enough because both JNI calls below finish
				// before then.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null managed argument is passed to Java as a zero handle, so the Java
				// constructor receives null for that slot rather than failing here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;)V", this, __args);
			} finally {
				// Keeps each argument wrapper reachable until the JNI calls are done. Without
				// this, a wrapper the garbage collector had already finalized could release its
				// handle while Java is still reading it.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Rebuilds an object from a Parcel by calling the Java constructor that takes a Parcel.
		/// Whatever order that constructor reads in must match the order WriteToParcel writes.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe DataRoutingInfo (global::Android.OS.Parcel? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Java requests this handler, by the name given in the getter's Register attribute, when
		/// binding the getter of a managed subclass. The delegate is built once and then reused.
		/// </summary>
		static Delegate GetGetEnumDataFrequencyHandler ()
		{
			if (cb_getEnumDataFrequency is null)
				cb_getEnumDataFrequency = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnumDataFrequency);
			return cb_getEnumDataFrequency;
		}

		/// <summary>
		/// Called from Java on a subclass instance. It finds the managed wrapper for native__this
		/// without taking ownership, reads the virtual property, and returns the result as a JNI
		/// handle.
		/// </summary>
		static IntPtr n_GetEnumDataFrequency (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataRoutingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataRoutingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a local reference it can use after this method returns;
			// a null property value comes back as a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.EnumDataFrequency);
		}

		/// <summary>
		/// Same lazy caching as the getter handler, but for the setter's entry point, which takes
		/// one reference argument and returns nothing.
		/// </summary>
		static Delegate GetSetEnumDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumDataFrequency_Handler ()
		{
			if (cb_setEnumDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumDataFrequency_ is null)
				cb_setEnumDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumDataFrequency_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEnumDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumDataFrequency_);
			return cb_setEnumDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumDataFrequency_;
		}

		/// <summary>
		/// Turns the incoming Java frequency handle into a managed wrapper without taking
		/// ownership, because Java still owns that reference, then assigns it through the virtual
		/// property so any override runs.
		/// </summary>
		static void n_SetEnumDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumDataFrequency_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataRoutingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataRoutingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.EnumDataFrequency = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='DataRoutingInfo']/method[@name='getEnumDataFrequency' and count(parameter)=0]"
		public virtual unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency? EnumDataFrequency {
			// The third Register argument names the handler method Java uses to reach a managed
			// override of this getter.
			[Register ("getEnumDataFrequency", "()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;", "GetGetEnumDataFrequencyHandler")]
			get {
				const string __id = "getEnumDataFrequency.()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;";
				try {
					// Calls the Java getter on this object; the returned local reference is
					// wrapped on the next line.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the returned wrapper own and later release the local
					// reference from the call. If the Java method returned null, the result here
					// is null.
					return Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setEnumDataFrequency", "(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;)V", "GetSetEnumDataFrequency_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumDataFrequency_Handler")]
			set {
				const string __id = "setEnumDataFrequency.(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;)V";
				try {
					// One stack slot holds the single argument for the Java setter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the value wrapper alive until the Java setter has returned, so its
					// handle stays valid during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Caches the entry point Java uses to reach a managed override of the EnumGnssData getter.
		/// </summary>
		static Delegate GetGetEnumGnssDataHandler ()
		{
			if (cb_getEnumGnssData is null)
				cb_getEnumGnssData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnumGnssData);
			return cb_getEnumGnssData;
		}

		/// <summary>
		/// Reads EnumGnssData through the virtual property and returns it to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetEnumGnssData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataRoutingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataRoutingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EnumGnssData);
		}

		static Delegate GetSetEnumGnssData_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssData_Handler ()
		{
			if (cb_setEnumGnssData_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssData_ is null)
				cb_setEnumGnssData_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEnumGnssData_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssData_);
			return cb_setEnumGnssData_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssData_;
		}

		/// <summary>
		/// Wraps the incoming handle without taking ownership and assigns it through the
		/// EnumGnssData property.
		/// </summary>
		static void n_SetEnumGnssData_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataRoutingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataRoutingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.EnumGnssData = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='DataRoutingInfo']/method[@name='getEnumGnssData' and count(parameter)=0]"
		public virtual unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData? EnumGnssData {
			[Register ("getEnumGnssData", "()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;", "GetGetEnumGnssDataHandler")]
			get {
				const string __id = "getEnumGnssData.()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
				try {
					// Calls the Java getEnumGnssData method and wraps the returned reference in
					// the next line.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setEnumGnssData", "(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;)V", "GetSetEnumGnssData_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssData_Handler")]
			set {
				const string __id = "setEnumGnssData.(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Caches the entry point for a managed override of the SrcIo getter.
		/// </summary>
		static Delegate GetGetSrcIoHandler ()
		{
			if (cb_getSrcIo is null)
				cb_getSrcIo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSrcIo);
			return cb_getSrcIo;
		}

		/// <summary>
		/// Java-side entry for reading SrcIo on a subclass instance; it returns the property value
		/// as a local handle.
		/// </summary>
		static IntPtr n_GetSrcIo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataRoutingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataRoutingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SrcIo);
		}

		static Delegate GetSetSrcIo_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_Handler ()
		{
			if (cb_setSrcIo_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_ is null)
				cb_setSrcIo_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSrcIo_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_);
			return cb_setSrcIo_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_;
		}

		/// <summary>
		/// Java-side entry for setting SrcIo; the incoming reference stays owned by Java.
		/// </summary>
		static void n_SetSrcIo_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataRoutingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataRoutingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SrcIo = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='DataRoutingInfo']/method[@name='getSrcIo' and count(parameter)=0]"
		public virtual unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId? SrcIo {
			[Register ("getSrcIo", "()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;", "GetGetSrcIoHandler")]
			get {
				const string __id = "getSrcIo.()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;";
				try {
					// Invokes the Java getSrcIo method. The result is an EnumGnssIoId wrapper or
					// null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setSrcIo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;)V", "GetSetSrcIo_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_Handler")]
			set {
				const string __id = "setSrcIo.(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value's handle, or a zero handle for null, is the only argument to the
					// Java setter.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Caches the entry point for a managed override of the TgtIo getter.
		/// </summary>
		static Delegate GetGetTgtIoHandler ()
		{
			if (cb_getTgtIo is null)
				cb_getTgtIo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTgtIo);
			return cb_getTgtIo;
		}

		/// <summary>
		/// Java-side entry for reading TgtIo on a subclass instance.
		/// </summary>
		static IntPtr n_GetTgtIo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataRoutingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataRoutingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TgtIo);
		}

		static Delegate GetSetTgtIo_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_Handler ()
		{
			if (cb_setTgtIo_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_ is null)
				cb_setTgtIo_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTgtIo_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_);
			return cb_setTgtIo_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_;
		}

		/// <summary>
		/// Java-side entry for setting TgtIo. It uses the same wrapping rules as SrcIo, since both
		/// properties carry EnumGnssIoId.
		/// </summary>
		static void n_SetTgtIo_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataRoutingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataRoutingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId? p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.TgtIo = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='DataRoutingInfo']/method[@name='getTgtIo' and count(parameter)=0]"
		public virtual unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId? TgtIo {
			[Register ("getTgtIo", "()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;", "GetGetTgtIoHandler")]
			get {
				const string __id = "getTgtIo.()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;";
				try {
					// Invokes the Java getTgtIo method and wraps the returned reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssIoId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setTgtIo", "(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;)V", "GetSetTgtIo_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_Handler")]
			set {
				const string __id = "setTgtIo.(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssIoId;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value's handle, or a zero handle for null, is passed to the Java
					// setTgtIo method.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Caches the entry point for a managed override of DescribeContents, which takes no
		/// arguments and returns an int.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents is null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Forwards a Java describeContents call to the virtual managed method and returns its int
		/// unchanged.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataRoutingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataRoutingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='DataRoutingInfo']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// Returns whatever int the Java describeContents method returns; no conversion is
			// applied.
			const string __id = "describeContents.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Caches the entry point for a managed override of ReadFromParcel.
		/// </summary>
		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_readFromParcel_Landroid_os_Parcel_ is null)
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadFromParcel_Landroid_os_Parcel_);
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		/// <summary>
		/// Wraps the Parcel handle without taking ownership, so Java still owns the Parcel after
		/// this returns, then calls the virtual ReadFromParcel.
		/// </summary>
		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataRoutingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataRoutingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ReadFromParcel (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='DataRoutingInfo']/method[@name='readFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe void ReadFromParcel (global::Android.OS.Parcel? p0)
		{
			// Fills this existing object from a Parcel through the Java readFromParcel method,
			// instead of building a new object as the Parcel constructor does.
			const string __id = "readFromParcel.(Landroid/os/Parcel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until the Java call has finished reading from it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the entry point for a managed override of WriteToParcel, which takes a reference
		/// and an int.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I is null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java passes the write flags as a plain int. Both arguments are converted before the
		/// virtual WriteToParcel is called.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataRoutingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.DataRoutingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Casts the raw int straight to ParcelableWriteFlags, so bits with no named enum
			// member are kept rather than rejected.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='DataRoutingInfo']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			// Writes this object's state into the Parcel through the Java writeToParcel method.
			// The order written must match what the Parcel constructor and ReadFromParcel read
			// back.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The flags enum is sent as its underlying int, which mirrors the cast in
				// n_WriteToParcel_Landroid_os_Parcel_I.
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The single member table for this class, keyed by the Java class name. Every field,
		/// constructor and method lookup above goes through it, so the name must match the Java
		/// class exactly or those lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/DataRoutingInfo", typeof (DataRoutingInfo));
	}
}
