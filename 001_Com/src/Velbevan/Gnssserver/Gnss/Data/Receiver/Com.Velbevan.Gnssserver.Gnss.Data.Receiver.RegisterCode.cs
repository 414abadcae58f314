/*
 * Wraps a Java RegisterCode object so managed code can create it, read and write its three string
 * values, and pass it through an Android Parcel. Every constructor, property and method forwards
 * to Java through the shared static _members table, which finds the Java class and each member by
 * name and JNI signature. Calls also run the other way. Each Java method named in a Register
 * attribute has a handler factory and a static n_ callback, so when Java calls that method a
 * managed subclass override is reached. Strings cross the boundary as JNI local references, and
 * each path that creates one also releases it.
 */
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='RegisterCode']"
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/RegisterCode", DoNotGenerateAcw=true)]
	public class RegisterCode : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members, for code in this assembly that
		/// needs the class itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table, so inherited calls resolve
		/// against RegisterCode and not against java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this wrapper
		/// binds, both read from _members, for the base class's call dispatch.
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
			// Reads the static CREATOR field on every access, so each call is a JNI field lookup.
			// TransferLocalRef lets the returned wrapper take over and release the local
			// reference.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one handed back over JNI. No Java
		/// constructor runs here, and transfer says whether the wrapper takes ownership of the
		/// reference.
		/// </summary>
		protected RegisterCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='RegisterCode']/constructor[@name='RegisterCode' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RegisterCode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java peer already existed before this managed constructor
			// ran, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed instead of a fixed type so that a managed subclass gets a
				// peer of its own class. The handle is stored before FinishCreateInstance runs the
				// Java constructor, so callbacks made during that constructor can find this
				// object.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='RegisterCode']/constructor[@name='RegisterCode' and count(parameter)=3]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe RegisterCode (string? p0, string? p1, string? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Each managed string becomes a JNI local reference here. They are created only after
			// the Handle check, so the early return above leaves nothing to release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// The finally block frees all three local references whether or not the Java
				// constructor threw, so the local reference table does not fill up over repeated
				// constructions.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='RegisterCode']/constructor[@name='RegisterCode' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe RegisterCode (global::Android.OS.Parcel? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the managed Parcel wrapper reachable until the JNI call returns, so its
				// handle cannot be released while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the getCodeOne callback. It starts null, is built on the first
		/// request and is reused for every later one.
		/// </summary>
		static Delegate? cb_getCodeOne;
		/// <summary>
		/// Named as the third argument of the Register attribute on the CodeOne getter, so the
		/// runtime calls it when it binds Java's getCodeOne to managed code.
		/// </summary>
		static Delegate GetGetCodeOneHandler ()
		{
			if (cb_getCodeOne is null)
				cb_getCodeOne = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCodeOne);
			return cb_getCodeOne;
		}

		static IntPtr n_GetCodeOne (IntPtr jnienv, IntPtr native__this)
		{
			// The Java this reference belongs to the JNI caller, so the peer is looked up with
			// DoNotTransfer and the reference is not freed.
			var __this = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RegisterCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual CodeOne property, so a subclass override answers Java. The
			// string goes back to Java as a new local reference.
			return JNIEnv.NewString (__this.CodeOne);
		}

		static Delegate? cb_setCodeOne_Ljava_lang_String_;
		static Delegate GetSetCodeOne_Ljava_lang_String_Handler ()
		{
			if (cb_setCodeOne_Ljava_lang_String_ is null)
				cb_setCodeOne_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCodeOne_Ljava_lang_String_);
			return cb_setCodeOne_Ljava_lang_String_;
		}

		static void n_SetCodeOne_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RegisterCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference also stays with the caller, so it is only read and not freed.
			// The string is then stored through the virtual setter.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CodeOne = p0;
		}

		/// <summary>
		/// CodeOne, CodeTwo and CodeThree share one shape. The getter calls the Java getter and
		/// converts its result, and the setter turns the value into a temporary Java string and
		/// calls the Java setter.
		/// </summary>
		public unsafe virtual string? CodeOne
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='RegisterCode']/method[@name='getCodeOne' and count(parameter)=0]"
			[Register ("getCodeOne", "()Ljava/lang/String;", "GetGetCodeOneHandler")]
			get {
				try {
					// Calls getCodeOne virtually on the Java object. TransferLocalRef makes
					// GetString release the returned local reference after copying it into a
					// managed string.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCodeOne.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='RegisterCode']/method[@name='setCodeOne' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCodeOne", "(Ljava/lang/String;)V", "GetSetCodeOne_Ljava_lang_String_Handler")]
			set {
				// The temporary Java string exists only for this call and is deleted in the
				// finally block, even if the Java setter throws.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCodeOne.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Same pattern as the CodeOne callbacks, bound to getCodeThree. Each property keeps its
		/// own pair of cached getter and setter delegates.
		/// </summary>
		static Delegate? cb_getCodeThree;
		static Delegate GetGetCodeThreeHandler ()
		{
			if (cb_getCodeThree is null)
				cb_getCodeThree = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCodeThree);
			return cb_getCodeThree;
		}

		static IntPtr n_GetCodeThree (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RegisterCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java receives a fresh local reference built from the managed value, so managed code
			// keeps no link to it.
			return JNIEnv.NewString (__this.CodeThree);
		}

		static Delegate? cb_setCodeThree_Ljava_lang_String_;
		static Delegate GetSetCodeThree_Ljava_lang_String_Handler ()
		{
			if (cb_setCodeThree_Ljava_lang_String_ is null)
				cb_setCodeThree_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCodeThree_Ljava_lang_String_);
			return cb_setCodeThree_Ljava_lang_String_;
		}

		static void n_SetCodeThree_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RegisterCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CodeThree = p0;
		}

		public unsafe virtual string? CodeThree
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='RegisterCode']/method[@name='getCodeThree' and count(parameter)=0]"
			[Register ("getCodeThree", "()Ljava/lang/String;", "GetGetCodeThreeHandler")]
			get {
				try {
					// The key holds the Java method name followed by its JNI signature, here no
					// arguments and a String result. If it does not match the Java class, the
					// lookup fails at run time.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCodeThree.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='RegisterCode']/method[@name='setCodeThree' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCodeThree", "(Ljava/lang/String;)V", "GetSetCodeThree_Ljava_lang_String_Handler")]
			set {
				// Created outside the try block, so the finally only ever deletes a reference that
				// was actually made.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCodeThree.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for getCodeTwo, built once on first request like the other handler
		/// fields.
		/// </summary>
		static Delegate? cb_getCodeTwo;
		static Delegate GetGetCodeTwoHandler ()
		{
			if (cb_getCodeTwo is null)
				cb_getCodeTwo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCodeTwo);
			return cb_getCodeTwo;
		}

		static IntPtr n_GetCodeTwo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RegisterCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual CodeTwo property, so a subclass override decides what Java
			// sees.
			return JNIEnv.NewString (__this.CodeTwo);
		}

		static Delegate? cb_setCodeTwo_Ljava_lang_String_;
		static Delegate GetSetCodeTwo_Ljava_lang_String_Handler ()
		{
			if (cb_setCodeTwo_Ljava_lang_String_ is null)
				cb_setCodeTwo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCodeTwo_Ljava_lang_String_);
			return cb_setCodeTwo_Ljava_lang_String_;
		}

		static void n_SetCodeTwo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RegisterCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Stores through the virtual setter, so an override in a subclass runs when Java calls
			// setCodeTwo.
			__this.CodeTwo = p0;
		}

		public unsafe virtual string? CodeTwo
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='RegisterCode']/method[@name='getCodeTwo' and count(parameter)=0]"
			[Register ("getCodeTwo", "()Ljava/lang/String;", "GetGetCodeTwoHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCodeTwo.()Ljava/lang/String;", this, null);
					// Local reference is released by GetString once it has been copied into a
					// managed string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='RegisterCode']/method[@name='setCodeTwo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCodeTwo", "(Ljava/lang/String;)V", "GetSetCodeTwo_Ljava_lang_String_Handler")]
			set {
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// The setter returns nothing, so the void invoke is used and only the argument
					// needs cleanup.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCodeTwo.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for describeContents. The _JniMarshal_PP_I cast fixes its native shape
		/// as the environment, this, and an int result.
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
			var __this = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RegisterCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual DescribeContents, so a managed override answers Java's
			// call.
			return __this.DescribeContents ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='RegisterCode']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public unsafe virtual int DescribeContents ()
		{
			try {
				// Returns the int produced by the Java describeContents unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_readFromParcel_Landroid_os_Parcel_;
		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_readFromParcel_Landroid_os_Parcel_ is null)
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadFromParcel_Landroid_os_Parcel_);
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		/// <summary>
		/// Both the object reference and the Parcel reference belong to the caller, so both are
		/// wrapped with DoNotTransfer before the virtual ReadFromParcel runs.
		/// </summary>
		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RegisterCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ReadFromParcel (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='RegisterCode']/method[@name='readFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public unsafe virtual void ReadFromParcel (global::Android.OS.Parcel? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel becomes a zero handle, which reaches Java as null.
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("readFromParcel.(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until Java has finished reading from it.
				global::System.GC.KeepAlive (p0);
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
			var __this = global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.RegisterCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Java passes the flags as a plain int. Casting back to ParcelableWriteFlags keeps
			// every bit, including any the enum does not name.
			var p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='RegisterCode']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public unsafe virtual void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until Java has finished writing into it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Shared by all instances and static members, this pairs the Java class path with the
		/// managed type. Every lookup in this class goes through it by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/RegisterCode", typeof (RegisterCode));

	}
}
