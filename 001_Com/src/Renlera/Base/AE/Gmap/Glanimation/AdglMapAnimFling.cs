/*
 * Wraps a Java animation class so managed code can create it and call its methods through JNI, and
 * so Java can call back into managed overrides. Each managed call packs its arguments into a
 * stack-allocated JniArgumentValue array and dispatches by a name-and-signature string through the
 * shared _members table. Each overridable method comes with a static delegate field, a getter that
 * fills it on first use, and an n_ callback. The runtime finds the getter by the name in the
 * method's Register attribute. The callback turns raw JNI handles back into managed objects before
 * calling the virtual method. The class keeps no managed instance state of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Base.AE.Gmap.Glanimation {
	// Metadata.xml XPath class reference: path="/api[@package='com.renlera.base.ae.gmap.glanimation']/class[@name='AdglMapAnimFling']"
	[global::Android.Runtime.Register ("com/renlera/base/ae/gmap/glanimation/AdglMapAnimFling", DoNotGenerateAcw=true)]
	public class AdglMapAnimFling : global::Com.Renlera.Base.AE.Gmap.Glanimation.AbstractAdglAnimation {
		/// <summary>
		/// Binds this type to its Java class name; every constructor, method and class lookup below
		/// goes through it, so the string must match the Java class exactly or the lookups fail at
		/// run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renlera/base/ae/gmap/glanimation/AdglMapAnimFling", typeof (AdglMapAnimFling));

		/// <summary>
		/// Declared with new to hide the base class member of the same name, so code asking this
		/// type for its class handle gets this class rather than the parent's.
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
			// type to the base class, which uses them when deciding how to dispatch calls on
			// instances of managed subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; it adopts the given
		/// reference according to transfer and creates no new Java instance.
		/// </summary>
		protected AdglMapAnimFling (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api[@package='com.renlera.base.ae.gmap.glanimation']/class[@name='AdglMapAnimFling']/constructor[@name='AdglMapAnimFling' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(III)V", "")]
		public unsafe AdglMapAnimFling (int p0, int p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the base has already bound this wrapper to a Java object, so
			// building another here would leave one of the two Java objects without a wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// StartCreateInstance picks the Java class from GetType(), so a managed subclass
				// gets its own peer; SetHandle takes over the returned local reference, and it
				// must run before FinishCreateInstance, which works on this and completes the
				// (III)V constructor call.
				var __r = _members.InstanceMethods.StartCreateInstance ("(III)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(III)V", this, __args);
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
		/// JNINativeWrapper.CreateDelegate wraps the callback so managed exceptions go to the
		/// runtime's handler instead of unwinding into Java frames.
		/// </summary>
		static Delegate GetCommitAnimation_Ljava_lang_Object_Handler ()
		{
			if (cb_commitAnimation_Ljava_lang_Object_ == null)
				cb_commitAnimation_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CommitAnimation_Ljava_lang_Object_);
			return cb_commitAnimation_Ljava_lang_Object_;
		}

		/// <summary>
		/// GetObject maps each raw handle to its managed wrapper without taking ownership of the
		/// JNI references; a zero native_p0 becomes a null p0 and is passed on unchanged, and the
		/// virtual call then reaches any managed override.
		/// </summary>
		static void n_CommitAnimation_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimFling __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimFling> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
				// be released by collection partway through the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_commitAnimationold_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCommitAnimationold_Ljava_lang_Object_Handler ()
		{
			if (cb_commitAnimationold_Ljava_lang_Object_ == null)
				cb_commitAnimationold_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CommitAnimationold_Ljava_lang_Object_);
			return cb_commitAnimationold_Ljava_lang_Object_;
		}

		static void n_CommitAnimationold_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimFling __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimFling> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.CommitAnimationold (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Marshals exactly like CommitAnimation; only the Java method name in the lookup string
		/// differs.
		/// </summary>
		[Register ("commitAnimationold", "(Ljava/lang/Object;)V", "GetCommitAnimationold_Ljava_lang_Object_Handler")]
		public virtual unsafe void CommitAnimationold (global::Java.Lang.Object p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("commitAnimationold.(Ljava/lang/Object;)V", this, __args);
			} finally {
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
			global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimFling __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimFling> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.DoAnimation (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base member but looks doAnimation up through this class's _members, so the
		/// Java method is resolved on this class.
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
			global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimFling __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimFling> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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

		static Delegate cb_setPositionAndVelocity_FF;
#pragma warning disable 0169
		static Delegate GetSetPositionAndVelocity_FFHandler ()
		{
			if (cb_setPositionAndVelocity_FF == null)
				cb_setPositionAndVelocity_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_SetPositionAndVelocity_FF);
			return cb_setPositionAndVelocity_FF;
		}

		static void n_SetPositionAndVelocity_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimFling __this = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.Glanimation.AdglMapAnimFling> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPositionAndVelocity (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The two floats cross to Java in the order given, as JNI floats with no conversion.
		/// </summary>
		[Register ("setPositionAndVelocity", "(FF)V", "GetSetPositionAndVelocity_FFHandler")]
		public virtual unsafe void SetPositionAndVelocity (float p0, float p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPositionAndVelocity.(FF)V", this, __args);
			} finally {
			}
		}

	}
}
