/*
 * Wraps a Java class for managed code through JNI, and every Java instance's state stays on the
 * Java side while the managed object holds only its handle. Each constructor, property and method
 * packs its arguments, looks up the Java member through the shared _members table by a
 * "name.signature" key, and invokes it. Calls from Java into the overridable members getType,
 * recycle and runCameraUpdate come back through the static n_ callbacks. The runtime finds those
 * callbacks through the handler names in each Register attribute, and they rebuild managed
 * wrappers from raw handles and call the managed member, so a managed subclass override runs. The
 * pivotX, pivotY and scaleDelta fields are read and written directly on the Java instance, with no
 * managed copy.
 */
using Android.Runtime;

namespace Com.Renlera.Base.Amap.Mapcore.Message
{
    /// <summary>
    /// DoNotGenerateAcw stops the build from emitting a Java callable wrapper, since the named Java
    /// class already exists and this type only binds to it.
    /// </summary>
    [Register("com/renlera/base/amap/mapcore/message/ScaleGestureMapMessage", DoNotGenerateAcw = true)]
    public class ScaleGestureMapMessage : AbstractGestureMapMessage
    {
        /// <summary>
        /// Caches the Java class reference and member IDs for this type. Every key string below
        /// must match the Java member's name and JNI signature exactly, or the lookup fails at call
        /// time rather than at build.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers("com/renlera/base/amap/mapcore/message/ScaleGestureMapMessage", typeof(ScaleGestureMapMessage));

        /// <summary>
        /// Hides the base class_ref so code in this assembly that asks this type for its class gets
        /// this Java class, not the parent's.
        /// </summary>
        internal static new System.IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }



        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// With ThresholdClass, lets the runtime tell whether an instance is exactly this type or a
        /// managed subclass, which decides how calls into Java members are dispatched.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used when Java hands back an existing object: transfer says whether this wrapper takes
        /// over the JNI reference or leaves it with the caller.
        /// </summary>
        protected ScaleGestureMapMessage(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(IFII)V", "")]
        public unsafe ScaleGestureMapMessage(int p0, float p1, int p2, int p3) : base(System.IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A handle already exists when the runtime is activating this wrapper for a
            // Java-created object, and creating a second Java object here would orphan one of
            // them.
            if (((global::Java.Lang.Object)this).Handle != System.IntPtr.Zero)
                return;

            try
            {
                // Slots follow the (IFII) signature in order: int, float, int, int, so p1 must
                // stay a float or the Java constructor reads a mismatched value.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0);
                __args[1] = new global::Java.Interop.JniArgumentValue(p1);
                __args[2] = new global::Java.Interop.JniArgumentValue(p2);
                __args[3] = new global::Java.Interop.JniArgumentValue(p3);
                // Passing the runtime type, not this class, makes a managed subclass get its own
                // Java class constructed.
                var __r = _members.InstanceMethods.StartCreateInstance("(IFII)V", ((object)this).GetType(), __args);
                // The handle is registered before FinishCreateInstance so that step, and any
                // callback Java makes during it, resolves to this managed instance.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(IFII)V", this, __args);
            }
            finally
            {
            }
        }

        public override unsafe int Type
        {
            [Register("getType", "()I", "GetGetTypeHandler")]
            get
            {
                const string __id = "getType.()I";

                try
                {
                    // No arguments, so null is passed. The runtime picks virtual or non-virtual
                    // dispatch from the instance's type, which stops a subclass override that
                    // calls base from looping back into itself.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Built on first request and reused afterwards, so the same delegate is handed out on
        /// every later registration.
        /// </summary>
        static System.Delegate cb_getType;

        /// <summary>
        /// Named in the getter's Register attribute; the runtime calls it when it binds native
        /// methods for a managed subclass.
        /// </summary>
        static System.Delegate GetGetTypeHandler()
        {
            if (cb_getType == null)
                cb_getType = Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetType);
            return cb_getType;
        }

        /// <summary>
        /// Entry point when Java calls getType. The this reference belongs to the JNI call frame,
        /// hence DoNotTransfer, and reading Type runs whichever override the instance has.
        /// </summary>
        static int n_GetType(System.IntPtr jnienv, System.IntPtr native__this)
        {
            Com.Renlera.Base.Amap.Mapcore.Message.ScaleGestureMapMessage __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.Amap.Mapcore.Message.ScaleGestureMapMessage>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            int __ret = __this.Type;
            return __ret;
        }

		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.renlera.base.amap.mapcore.message']/class[@name='ScaleGestureMapMessage']/field[@name='pivotX']"

        [Register("pivotX")]
        public int PivotX
        {
            get
            {
                const string __id = "pivotX.I";
                var __v = _members.InstanceFields.GetInt32Value(__id, this);
				return __v;
            }
            set
            {
                const string __id = "pivotX.I";

                try
                {
                    _members.InstanceFields.SetValue(__id, this, value);
                }
				finally
				{
				}
            }
        }

		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.renlera.base.amap.mapcore.message']/class[@name='ScaleGestureMapMessage']/field[@name='pivotY']"

        [Register("pivotY")]
        public int PivotY
        {
            get
            {
                const string __id = "pivotY.I";
                var __v = _members.InstanceFields.GetInt32Value(__id, this);
				return __v;
            }
            set
            {
                const string __id = "pivotY.I";

                try
                {
                    _members.InstanceFields.SetValue(__id, this, value);
                }
				finally
				{
				}
            }
        }

		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.renlera.base.amap.mapcore.message']/class[@name='ScaleGestureMapMessage']/field[@name='scaleDelta']"

        [Register("scaleDelta")]
        public float ScaleDelta
        {
            get
            {
                // F marks a Java float, so GetSingleValue is the matching reader; an int reader
                // here would fail the field lookup.
                const string __id = "scaleDelta.F";
                var __v = _members.InstanceFields.GetSingleValue(__id, this);
				return __v;
            }
            set
            {
                const string __id = "scaleDelta.F";

                try
                {
                    _members.InstanceFields.SetValue(__id, this, value);
                }
				finally
				{
				}
            }
        }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.message']/class[@name='ScaleGestureMapMessage']/method[@name='destory' and count(parameter)=0]"
        [Register("destory", "()V", "")]
        public static unsafe void Destory()
        {
            // Static, so no instance is involved and null is passed for the empty argument list.
            const string __id = "destory.()V";

            try
            {
                _members.StaticMethods.InvokeVoidMethod(__id, null);
            }
            finally
            {
            }
        }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.message']/class[@name='ScaleGestureMapMessage']/method[@name='obtain' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register("obtain", "(IFII)Lcom/renlera/base/amap/mapcore/message/ScaleGestureMapMessage;", "")]
        public static unsafe global::Com.Renlera.Base.Amap.Mapcore.Message.ScaleGestureMapMessage Obtain(int p0, float p1, int p2, int p3)
        {
            // The key carries the full signature, including the return class, so it must change if
            // the Java return type does.
            const string __id = "obtain.(IFII)Lcom/renlera/base/amap/mapcore/message/ScaleGestureMapMessage;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0);
                __args[1] = new global::Java.Interop.JniArgumentValue(p1);
                __args[2] = new global::Java.Interop.JniArgumentValue(p2);
                __args[3] = new global::Java.Interop.JniArgumentValue(p3);
                // The returned handle is a JNI local reference that Java gave to this call.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // TransferLocalRef hands that reference to the wrapper, which reuses an existing
                // wrapper for the same Java object or makes one through the protected constructor;
                // a zero handle yields null.
                return global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.Amap.Mapcore.Message.ScaleGestureMapMessage>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.message']/class[@name='ScaleGestureMapMessage']/method[@name='recycle' and count(parameter)=0]"
        [Register("recycle", "()V", "GetRecycleHandler")]
        public virtual unsafe void Recycle()
        {
            const string __id = "recycle.()V";

            try
            {
                // Virtual dispatch as for Type, so a managed override of Recycle that calls base
                // reaches the Java method and does not recurse.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        static System.Delegate cb_recycle;

        static System.Delegate GetRecycleHandler()
        {
            if (cb_recycle == null)
                cb_recycle = Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Recycle);
            return cb_recycle;
        }

        /// <summary>
        /// Java's recycle call lands here and is forwarded to Recycle, so a managed override runs
        /// even when Java triggers it.
        /// </summary>
        static void n_Recycle(System.IntPtr jnienv, System.IntPtr native__this)
        {
            Com.Renlera.Base.Amap.Mapcore.Message.ScaleGestureMapMessage __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.Amap.Mapcore.Message.ScaleGestureMapMessage>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.Recycle();
        }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.message']/class[@name='ScaleGestureMapMessage']/method[@name='runCameraUpdate' and count(parameter)=1 and parameter[1][@type='com.renlera.base.ae.gmap.GLMapState']]"
        [Register("runCameraUpdate", "(Lcom/renlera/base/ae/gmap/GLMapState;)V", "GetRunCameraUpdate_Lcom_renlera_base_ae_gmap_GLMapState_Handler")]
        public override unsafe void RunCameraUpdate(global::Com.Renlera.Base.AE.Gmap.GLMapState p0)
        {
            const string __id = "runCameraUpdate.(Lcom/renlera/base/ae/gmap/GLMapState;)V";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // A null p0 is sent as a zero handle, so Java receives null rather than the call
                // failing here.
                __args[0] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object)p0) == null ? System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps p0's wrapper reachable until the Java call returns, so its handle cannot
                // be released by a finalizer while Java is still using it.
                global::System.GC.KeepAlive(p0);
            }
        }

        static System.Delegate cb_runCameraUpdate_Lcom_renlera_base_ae_gmap_GLMapState_;

        static System.Delegate GetRunCameraUpdate_Lcom_renlera_base_ae_gmap_GLMapState_Handler()
        {
            if (cb_runCameraUpdate_Lcom_renlera_base_ae_gmap_GLMapState_ == null)
                cb_runCameraUpdate_Lcom_renlera_base_ae_gmap_GLMapState_ = Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_RunCameraUpdate_Lcom_renlera_base_ae_gmap_GLMapState_);
            return cb_runCameraUpdate_Lcom_renlera_base_ae_gmap_GLMapState_;
        }

        static void n_RunCameraUpdate_Lcom_renlera_base_ae_gmap_GLMapState_(System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0)
        {
            Com.Renlera.Base.Amap.Mapcore.Message.ScaleGestureMapMessage __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.Amap.Mapcore.Message.ScaleGestureMapMessage>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // When Java passes null, native_p0 is zero and p0 comes back null, so an override must
            // allow for a null state.
            global::Com.Renlera.Base.AE.Gmap.GLMapState p0 = global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.GLMapState>(native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.RunCameraUpdate(p0);
        }

    }
}
