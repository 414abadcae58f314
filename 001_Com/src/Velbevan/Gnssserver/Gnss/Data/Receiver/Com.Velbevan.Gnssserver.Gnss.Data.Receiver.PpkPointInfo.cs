/*
 * Exposes a Java Parcelable point record to .NET through JNI: constructors, properties and Parcel
 * methods all forward to the Java class through the shared static _members table, which finds each
 * Java member by its name and signature. Calls also run the other way through the static n_
 * methods: when Java calls one of these methods on an object whose managed type overrides it, the
 * handler delegate named in the Register attribute is fetched, the managed peer is recovered from
 * the JNI handle, and the call re-enters the managed property or method. No field values are kept
 * on the managed side; every property read and write crosses into Java.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.RegisterAttribute("com/velbevan/gnssserver/gnss/data/receiver/PpkPointInfo", DoNotGenerateAcw=true)]
	public partial class PpkPointInfo : global::Java.Lang.Object, global::Android.OS.IParcelable
	{

		/// <summary>
		/// Reads the Java static CREATOR field on every access rather than caching it. The local
		/// reference returned by the field read is handed to the wrapper with TransferLocalRef, so
		/// no separate delete is needed. Android uses this creator to rebuild instances from a
		/// Parcel.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI class reference for the Java type, taken from the type held by _members; it is
		/// owned there, so callers must not delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the same static table that every member here uses, binding instances of this
		/// class to the Java class named in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the base runtime the Java class and the managed type
		/// at which this binding's members are declared.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The body is empty, but an explicit static constructor makes the runtime run the static
		/// initializers before the first access to any static member. This includes _members, which
		/// is declared at the end of the class.
		/// </summary>
		unsafe static PpkPointInfo ()
		{
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value
		/// decides whether this wrapper takes over the given reference; for example,
		/// TransferLocalRef consumes the local reference.
		/// </summary>
		protected PpkPointInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java object through its Parcel constructor. A null parcel is passed as a
		/// zero handle, which Java sees as null.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe PpkPointInfo (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this managed object is already bound to a Java instance, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// For this exact class, the Java object is fully constructed here. For a subclass
				// type, it is only allocated, and the constructor runs in FinishCreateInstance.
				// SetHandle binds the reference in between so that constructor call has a target.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Only the parcel's raw handle was passed, so the managed Parcel wrapper, and with
				// it its Java reference, is kept alive until the JNI call has finished.
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;I)V", "")]
		public unsafe PpkPointInfo (string? p0, int p1, string? p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become new Java string local references before the call; a null
			// argument becomes a zero handle, which Java reads as null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILjava/lang/String;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILjava/lang/String;I)V", this, __args);
			} finally {
				// The Java constructor has the strings by now, so both local references are
				// released here on success or failure, keeping the JNI local reference table from
				// filling up.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PpkPointInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {

				// The no-argument Java constructor needs no argument array, so null is passed in
				// its place.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getPointDescription, built on first use by the handler
		/// method below and reused afterwards.
		/// </summary>
		static Delegate? cb_getPointDescription;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the getter's Register attribute; the runtime calls it when it
		/// registers native methods for a managed subclass that overrides PointDescription.
		/// </summary>
		static Delegate GetGetPointDescriptionHandler ()
		{
			if (cb_getPointDescription == null)
				cb_getPointDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPointDescription);
			return cb_getPointDescription;
		}

		/// <summary>
		/// Java calls this entry point. It recovers the managed peer from the JNI handle without
		/// taking ownership and reads the property, which may be a managed override. It then
		/// returns a new Java string local reference as the result.
		/// </summary>
		static IntPtr n_GetPointDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PointDescription);
		}
#pragma warning restore 0169

		static Delegate? cb_setPointDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPointDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setPointDescription_Ljava_lang_String_ == null)
				cb_setPointDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPointDescription_Ljava_lang_String_);
			return cb_setPointDescription_Ljava_lang_String_;
		}

		static void n_SetPointDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string and leaves Java's reference alone,
			// since Java still owns it. A null Java string yields null, and the setter receives it
			// despite the ! operator.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PointDescription = p0!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Every get and set crosses into Java, and no copy of the value is kept here.
		/// </summary>
		public virtual unsafe string? PointDescription {
			[global::Android.Runtime.Register ("getPointDescription", "()Ljava/lang/String;", "GetGetPointDescriptionHandler")]
			get {
				try {
					// The method is looked up by its name.signature key. When the object is a
					// managed subclass, the Java implementation is called non-virtually, so a
					// managed override that calls base does not loop back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPointDescription.()Ljava/lang/String;", this, null);
					// GetString takes over the returned local reference and deletes it after
					// copying; a null Java result gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setPointDescription", "(Ljava/lang/String;)V", "GetSetPointDescription_Ljava_lang_String_Handler")]
			set {
				// A null value becomes a zero handle, so Java receives null. The reference is
				// deleted in the finally block once Java has it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPointDescription.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getPointDescriptionLength;
#pragma warning disable 0169
		static Delegate GetGetPointDescriptionLengthHandler ()
		{
			if (cb_getPointDescriptionLength == null)
				cb_getPointDescriptionLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPointDescriptionLength);
			return cb_getPointDescriptionLength;
		}

		/// <summary>
		/// Lets Java reach a managed override of the length getter; the int passes through with no
		/// conversion.
		/// </summary>
		static int n_GetPointDescriptionLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PointDescriptionLength;
		}
#pragma warning restore 0169

		static Delegate? cb_setPointDescriptionLength_I;
#pragma warning disable 0169
		static Delegate GetSetPointDescriptionLength_IHandler ()
		{
			if (cb_setPointDescriptionLength_I == null)
				cb_setPointDescriptionLength_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPointDescriptionLength_I);
			return cb_setPointDescriptionLength_I;
		}

		/// <summary>
		/// Java's int argument goes straight into the managed setter, which may be an override.
		/// </summary>
		static void n_SetPointDescriptionLength_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PointDescriptionLength = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Stored and returned by the Java object. Nothing in this class derives it from
		/// PointDescription, so the two values are set independently.
		/// </summary>
		public virtual unsafe int PointDescriptionLength {
			[global::Android.Runtime.Register ("getPointDescriptionLength", "()I", "GetGetPointDescriptionLengthHandler")]
			get {
				try {
					// A primitive int comes back directly, with no reference to release.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getPointDescriptionLength.()I", this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setPointDescriptionLength", "(I)V", "GetSetPointDescriptionLength_IHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPointDescriptionLength.(I)V", this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getPointName;
#pragma warning disable 0169
		static Delegate GetGetPointNameHandler ()
		{
			if (cb_getPointName == null)
				cb_getPointName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPointName);
			return cb_getPointName;
		}

		/// <summary>
		/// Same path as the description getter: recover the peer, read the possibly overridden
		/// property, and return a new Java string reference.
		/// </summary>
		static IntPtr n_GetPointName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PointName);
		}
#pragma warning restore 0169

		static Delegate? cb_setPointName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPointName_Ljava_lang_String_Handler ()
		{
			if (cb_setPointName_Ljava_lang_String_ == null)
				cb_setPointName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPointName_Ljava_lang_String_);
			return cb_setPointName_Ljava_lang_String_;
		}

		static void n_SetPointName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java string reaches the setter as null.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PointName = p0!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same round trip as PointDescription: each access calls the Java getter or setter.
		/// </summary>
		public virtual unsafe string? PointName {
			[global::Android.Runtime.Register ("getPointName", "()Ljava/lang/String;", "GetGetPointNameHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPointName.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setPointName", "(Ljava/lang/String;)V", "GetSetPointName_Ljava_lang_String_Handler")]
			set {
				// A null name becomes Java null; the local reference is released after the call
				// whether it succeeds or fails.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPointName.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getPointNameLength;
#pragma warning disable 0169
		static Delegate GetGetPointNameLengthHandler ()
		{
			if (cb_getPointNameLength == null)
				cb_getPointNameLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPointNameLength);
			return cb_getPointNameLength;
		}

		static int n_GetPointNameLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PointNameLength;
		}
#pragma warning restore 0169

		static Delegate? cb_setPointNameLength_I;
#pragma warning disable 0169
		static Delegate GetSetPointNameLength_IHandler ()
		{
			if (cb_setPointNameLength_I == null)
				cb_setPointNameLength_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPointNameLength_I);
			return cb_setPointNameLength_I;
		}

		static void n_SetPointNameLength_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PointNameLength = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Like PointDescriptionLength, this value is set on its own and is not computed from
		/// PointName here.
		/// </summary>
		public virtual unsafe int PointNameLength {
			[global::Android.Runtime.Register ("getPointNameLength", "()I", "GetGetPointNameLengthHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getPointNameLength.()I", this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setPointNameLength", "(I)V", "GetSetPointNameLength_IHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPointNameLength.(I)V", this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Lets Java reach a managed override of DescribeContents; the int flag mask is returned
		/// unchanged.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Reports the Parcelable content flags computed by the Java implementation.
		/// </summary>
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_readFromParcel_Landroid_os_Parcel_;
#pragma warning disable 0169
		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_readFromParcel_Landroid_os_Parcel_ == null)
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadFromParcel_Landroid_os_Parcel_);
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java Parcel without taking ownership of its reference, since the Java
			// caller still holds it.
			global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReadFromParcel (p0!);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe void ReadFromParcel (global::Android.OS.Parcel? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("readFromParcel.(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until Java has finished reading, since only its
				// raw handle was passed.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.PpkPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int flags from Java are cast straight to the enum, so bits with no named member
			// pass through unchanged.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0!, p1);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The enum goes back to Java as its plain int value; for example, no flags set is
				// 0.
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Holds the Parcel wrapper alive for the length of the Java write.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Single member table for the class, keyed by the Java class name and the managed type. It
		/// caches the method and field lookups for every call above. It is declared last, but the
		/// static constructor makes it ready before first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/PpkPointInfo", typeof (PpkPointInfo));
	}
}
