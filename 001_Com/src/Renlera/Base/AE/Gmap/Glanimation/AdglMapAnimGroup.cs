/*
 * Wraps a Java animation group class: four integer constants, a boolean instance field, a static
 * check, and setters that each take target values plus an int, all reached by JNI calls through
 * _members. The constants are C# consts, so their values (80, 0, 20, 3) are copied into calling
 * assemblies at build time and do not follow later changes on the Java side. Overridable methods
 * follow one pattern: a cached delegate, a getter that fills it on first use, and an n_ callback
 * that maps JNI handles to wrappers before the virtual call. The two SetToMapLevel overloads bind
 * to separate Java signatures, (FFI)V and (FI)V, and each keeps its own cache and callback.
 * NeedMove keeps no managed copy; each read or write goes straight to the Java field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Base.AE.Gmap.Glanimation {
	// Metadata.xml XPath class reference: path="/api[@package='com.renlera.base.ae.gmap.glanimation']/class[@name='AdglMapAnimGroup']"
	[global::Android.Runtime.Register ("com/renlera/base/ae/gmap/glanimation/AdglMapAnimGroup", DoNotGenerateAcw=true)]
	public class AdglMapAnimGroup : global::Com.Renlera.Base.AE.Gmap.Glanimation.AbstractAdglAnimation {
		// Metadata.xml XPath field reference: path="/api[@package='com.renlera.base.ae.gmap.glanimation']/class[@name='AdglMapAnimGroup']/field[@name='CAMERA_MAX_DEGREE']"
		[Register ("CAMERA_MAX_DEGREE")]
		public const int CameraMaxDegree = (int) 80;

		// Metadata.xml XPath field reference: path="/api[@package='com.renlera.base.ae.gmap.glanimation']/class[@name='AdglMapAnimGroup']/field[@name='CAMERA_MIN_DEGREE']"
		[Register ("CAMERA_MIN_DEGREE")]
		public const int CameraMinDegree = (int) 0;

		// Metadata.xml XPath field reference: path="/api[@package='com.renlera.base.ae.gmap.glanimation']/class[@name='AdglMapAnimGroup']/field[@name='MAXMAPLEVEL']"
		[Register ("MAXMAPLEVEL")]
		public const int Maxmaplevel = (int) 20;

		// Metadata.xml XPath field reference: path="/api[@package='com.renlera.base.ae.gmap.glanimation']/class[@name='AdglMapAnimGroup']/field[@name='MINMAPLEVEL']"
		[Register ("MINMAPLEVEL")]
		public const int Minmaplevel = (int) 3;

		// Metadata.xml XPath field reference: path="/api[@package='com.renlera.base.ae.gmap.glanimation']/class[@name='AdglMapAnimGroup']/field[@name='needMove']"
		[Register ("needMove")]
		public bool NeedMove {
			// Reads the Java field needMove on every access; the suffix Z in the id marks it as a
			// JNI boolean, so a change made on the Java side shows up on the next read.
			get {
				const string __id = "needMove.Z";
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				// Uses the same id as the getter; renaming the Java field means changing both
				// strings.
				const string __id = "needMove.Z";
				try {
					// Writes straight into the Java field, so there is nothing on the managed side
					// to keep in sync.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Binds this type to its Java class name; every field, method and constructor lookup in
		/// the class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renlera/base/ae/gmap/glanimation/AdglMapAnimGroup", typeof (AdglMapAnimGroup));

		/// <summary>
		/// Hides the base member of the same name, so callers asking this type for its class handle
		/// get this class rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report this binding's own Java class and managed
			// type to the base class, which uses them when dispatching calls on managed
			// subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object by adopting the reference according to transfer; no new
		/// Java instance is made.
		/// </summary>
		protected AdglMapAnimGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api[@package='com.renlera.base.ae.gmap.glanimation']/class[@name='AdglMapAnimGroup']/constructor[@name='AdglMapAnimGroup' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe AdglMapAnimGroup (int p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the base has already bound a Java object, so a second Java
			// instance is never created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// StartCreateInstance chooses the Java class from GetType(); SetHandle must take
				// the returned local reference before FinishCreateInstance completes the (I)V
				// constructor call on this.
				var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api[@package='com.renlera.base.ae.gmap.glanimation']/class[@name='AdglMapAnimGroup']/method[@name='checkLevel' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("checkLevel", "(F)Z", "")]
		public static unsafe bool CheckLevel (float p0)
		{
			// A static call with no instance; the float goes to Java and Java's boolean comes back
			// unchanged, and no range check against Minmaplevel or Maxmaplevel is made on the
			// managed side.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("checkLevel.(F)Z", __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Filled on the first request from the getter below and reused for every later Java call
		/// into CommitAnimation.
		/// </summary>
		static Delegate cb_commitAnimation_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CommitAnimation names this getter; CreateDelegate wraps the
		/// callback so managed exceptions go to the runtime's handler instead of unwinding into
		/// Java frames.
		/// </summary>
		static Delegate GetCommitAnimation_Ljava_lang_Object_Handler ()
		{
			if (cb_commitAnimation_Ljava_lang_Object_ == null)
				cb_commitAnimation_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CommitAnimation_Ljava_lang_Object_);
			return cb_commitAnimation_Ljava_lang_Object_;
		}

		/// <summary>
		/// Maps both raw handles to managed wrappers without taking ownership of the JNI
		/// references; a zero native_p0 becomes null and is passed on unchanged.
		/// </summary>
		static void n_CommitAnimation_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimGroup __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.CommitAnimation (p0);
		}
#pragma warning restore 0169

		[Register ("commitAnimation", "(Ljava/lang/Object;)V", "GetCommitAnimation_Ljava_lang_Object_Handler")]
		public virtual unsafe void CommitAnimation (global::Java.Lang.Object p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("commitAnimation.(Ljava/lang/Object;)V", this, __args);
			} finally {
				// Keeps p0's wrapper reachable until the Java call returns, so its handle cannot
				// be released partway through the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_doAnimation_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetDoAnimation_Ljava_lang_Object_Handler ()
		{
			if (cb_doAnimation_Ljava_lang_Object_ == null)
				cb_doAnimation_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DoAnimation_Ljava_lang_Object_);
			return cb_doAnimation_Ljava_lang_Object_;
		}

		static void n_DoAnimation_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimGroup __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.DoAnimation (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base member but resolves doAnimation through this class's _members, so the
		/// Java method is looked up on this class.
		/// </summary>
		[Register ("doAnimation", "(Ljava/lang/Object;)V", "GetDoAnimation_Ljava_lang_Object_Handler")]
		public override unsafe void DoAnimation (global::Java.Lang.Object p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("doAnimation.(Ljava/lang/Object;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimGroup __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Reset ();
		}
#pragma warning restore 0169

		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			try {
				// ()V takes no arguments, so null is passed in place of an argument array.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("reset.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_setDuration_I;
#pragma warning disable 0169
		static Delegate GetSetDuration_IHandler ()
		{
			if (cb_setDuration_I == null)
				cb_setDuration_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDuration_I);
			return cb_setDuration_I;
		}

		/// <summary>
		/// The int arrives as a plain JNI value, so only the this handle needs mapping to a
		/// wrapper.
		/// </summary>
		static void n_SetDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimGroup __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDuration (p0);
		}
#pragma warning restore 0169

		[Register ("setDuration", "(I)V", "GetSetDuration_IHandler")]
		public virtual unsafe void SetDuration (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The int goes to Java as is; the managed side checks no range.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDuration.(I)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_setToCameraDegree_FI;
#pragma warning disable 0169
		static Delegate GetSetToCameraDegree_FIHandler ()
		{
			if (cb_setToCameraDegree_FI == null)
				cb_setToCameraDegree_FI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFI_V) n_SetToCameraDegree_FI);
			return cb_setToCameraDegree_FI;
		}

		/// <summary>
		/// The float and int arrive in Java's order and go straight to the virtual method, where a
		/// managed override can intercept them.
		/// </summary>
		static void n_SetToCameraDegree_FI (IntPtr jnienv, IntPtr native__this, float p0, int p1)
		{
			global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimGroup __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetToCameraDegree (p0, p1);
		}
#pragma warning restore 0169

		[Register ("setToCameraDegree", "(FI)V", "GetSetToCameraDegree_FIHandler")]
		public virtual unsafe void SetToCameraDegree (float p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Arguments are packed in parameter order to match the (FI)V signature; swapping
				// them would not compile against the signature's types but would misplace values
				// in overloads of the same shape.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setToCameraDegree.(FI)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_setToMapAngle_FI;
#pragma warning disable 0169
		static Delegate GetSetToMapAngle_FIHandler ()
		{
			if (cb_setToMapAngle_FI == null)
				cb_setToMapAngle_FI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFI_V) n_SetToMapAngle_FI);
			return cb_setToMapAngle_FI;
		}

		static void n_SetToMapAngle_FI (IntPtr jnienv, IntPtr native__this, float p0, int p1)
		{
			global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimGroup __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetToMapAngle (p0, p1);
		}
#pragma warning restore 0169

		[Register ("setToMapAngle", "(FI)V", "GetSetToMapAngle_FIHandler")]
		public virtual unsafe void SetToMapAngle (float p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Marshals the same way as SetToCameraDegree, with the same (FI)V shape; only the
				// Java method name differs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setToMapAngle.(FI)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_setToMapCenterGeo_III;
#pragma warning disable 0169
		static Delegate GetSetToMapCenterGeo_IIIHandler ()
		{
			if (cb_setToMapCenterGeo_III == null)
				cb_setToMapCenterGeo_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_SetToMapCenterGeo_III);
			return cb_setToMapCenterGeo_III;
		}

		/// <summary>
		/// All three ints are plain JNI values, so only the this handle is mapped to a wrapper.
		/// </summary>
		static void n_SetToMapCenterGeo_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimGroup __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetToMapCenterGeo (p0, p1, p2);
		}
#pragma warning restore 0169

		[Register ("setToMapCenterGeo", "(III)V", "GetSetToMapCenterGeo_IIIHandler")]
		public virtual unsafe void SetToMapCenterGeo (int p0, int p1, int p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// The three ints are packed in the order given, which must match the (III)V
				// signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setToMapCenterGeo.(III)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Kept apart from cb_setToMapLevel_FI because Java sees the two SetToMapLevel overloads as
		/// distinct methods; each needs its own delegate and native entry point.
		/// </summary>
		static Delegate cb_setToMapLevel_FFI;
#pragma warning disable 0169
		static Delegate GetSetToMapLevel_FFIHandler ()
		{
			if (cb_setToMapLevel_FFI == null)
				cb_setToMapLevel_FFI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFFI_V) n_SetToMapLevel_FFI);
			return cb_setToMapLevel_FFI;
		}

		static void n_SetToMapLevel_FFI (IntPtr jnienv, IntPtr native__this, float p0, float p1, int p2)
		{
			global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimGroup __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The three-argument call resolves to the (FFI)V overload.
			__this.SetToMapLevel (p0, p1, p2);
		}
#pragma warning restore 0169

		[Register ("setToMapLevel", "(FFI)V", "GetSetToMapLevel_FFIHandler")]
		public virtual unsafe void SetToMapLevel (float p0, float p1, int p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// The lookup string includes the signature (FFI)V, which is what keeps this
				// overload apart from the two-argument one at the Java level.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setToMapLevel.(FFI)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_setToMapLevel_FI;
#pragma warning disable 0169
		static Delegate GetSetToMapLevel_FIHandler ()
		{
			if (cb_setToMapLevel_FI == null)
				cb_setToMapLevel_FI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFI_V) n_SetToMapLevel_FI);
			return cb_setToMapLevel_FI;
		}

		static void n_SetToMapLevel_FI (IntPtr jnienv, IntPtr native__this, float p0, int p1)
		{
			global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimGroup __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// With a (float, int) argument list, C# overload resolution picks the two-argument
			// SetToMapLevel, so a Java call to (FI)V never reaches the (FFI)V overload.
			__this.SetToMapLevel (p0, p1);
		}
#pragma warning restore 0169

		[Register ("setToMapLevel", "(FI)V", "GetSetToMapLevel_FIHandler")]
		public virtual unsafe void SetToMapLevel (float p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// The signature (FI)V in the lookup string selects the two-argument Java overload.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setToMapLevel.(FI)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// The cache for a callback that returns a value; its delegate type ends in Z, so the
		/// result goes back to Java as a JNI boolean.
		/// </summary>
		static Delegate cb_typeEqueal_Lcom_renlera_base_ae_gmap_glanimation_AdglMapAnimGroup_;
#pragma warning disable 0169
		static Delegate GetTypeEqueal_Lcom_renlera_base_ae_gmap_glanimation_AdglMapAnimGroup_Handler ()
		{
			if (cb_typeEqueal_Lcom_renlera_base_ae_gmap_glanimation_AdglMapAnimGroup_ == null)
				cb_typeEqueal_Lcom_renlera_base_ae_gmap_glanimation_AdglMapAnimGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_TypeEqueal_Lcom_renlera_base_ae_gmap_glanimation_AdglMapAnimGroup_);
			return cb_typeEqueal_Lcom_renlera_base_ae_gmap_glanimation_AdglMapAnimGroup_;
		}

		static bool n_TypeEqueal_Lcom_renlera_base_ae_gmap_glanimation_AdglMapAnimGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimGroup __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is mapped to an AdglMapAnimGroup wrapper instead of a plain
			// Java.Lang.Object, matching the parameter type in the Java signature.
			global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimGroup p0 = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimGroup> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The managed result, or an override's result, is what Java receives.
			bool __ret = __this.TypeEqueal (p0);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("typeEqueal", "(Lcom/renlera/base/ae/gmap/glanimation/AdglMapAnimGroup;)Z", "GetTypeEqueal_Lcom_renlera_base_ae_gmap_glanimation_AdglMapAnimGroup_Handler")]
		public virtual unsafe bool TypeEqueal (global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimGroup p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// InvokeVirtualBooleanMethod returns the Java method's result directly; the
				// managed side adds no logic of its own.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("typeEqueal.(Lcom/renlera/base/ae/gmap/glanimation/AdglMapAnimGroup;)Z", this, __args);
				return __rm;
			} finally {
				// Keeps p0's wrapper reachable until the Java call has finished using its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
