/*
 * Exposes a Java route-search class to managed code and lets Java calls reach managed overrides.
 * Each Java method is bound through three pieces: a public virtual method that packs its argument
 * and invokes Java through the shared _members table, an n_ method through which Java reaches a
 * managed override, and a Get...Handler connector that builds and caches the delegate for that n_
 * method. Ride, truck and walk calculations each have a returning form and a void Asyn form, and
 * three setters install listeners. The events at the end build on those setters: adding a handler
 * creates or reuses a weakly held listener and installs it, and removing the last one installs
 * null.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Android.OS;

namespace Com.Amap.Api.Services.Route
{
    public partial class RouteSearch : global::Java.Lang.Object
    {
        /// <summary>
        /// Binding table keyed by the Java class name and this managed type. Every method below
        /// looks up its Java method here by the string in its __id, so each __id must match the
        /// Java method's name and JNI signature exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/amap/api/services/route/RouteSearch", typeof(RouteSearch));

        #pragma warning disable 0169
        /// <summary>
        /// Connector named by the Register attribute on CalculateRideRoute. It builds the delegate
        /// for n_CalculateRideRoute only on the first request and hands back the cached one
        /// afterwards. The cast picks a delegate type matching that method's shape: three IntPtr
        /// parameters and an IntPtr result.
        /// </summary>
        static Delegate GetCalculateRideRoute_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_Handler ()
        {
            // The null check makes the delegate a single shared instance held in a static field,
            // so repeated connector calls return the same delegate.
            if (cb_calculateRideRoute_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_ == null)
                cb_calculateRideRoute_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CalculateRideRoute_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_);
            return cb_calculateRideRoute_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_;
        }

        /// <summary>
        /// Entry point for calls coming from Java. It turns the raw JNI handles back into wrappers,
        /// then calls the virtual CalculateRideRoute so that an override in a managed subclass
        /// runs. The result goes back to Java as a JNI handle.
        /// </summary>
        static IntPtr n_CalculateRideRoute_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer is used because these references belong to the calling JNI frame. The
            // wrappers must not take ownership or release them.
            global::Com.Amap.Api.Services.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Amap.Api.Services.Route.RouteSearch.RideRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.RideRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle makes a local reference for Java to receive as the return value.
            // That reference is separate from the one held by the managed result wrapper.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateRideRoute (p0));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds this method to the Java method name and JNI signature, and names the connector
        /// that supplies its callback delegate. The split string is one name. All three strings
        /// must stay in step with __id and with the Get...Handler method.
        /// </summary>
        [global::Android.Runtime.Register ("calculateRideRoute", "(Lcom/amap/api/services/route/RouteSearch$RideRouteQuery;)Lcom/amap/api/services/route/RideRouteResult;", "GetCalculateRide"+
       "Route_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_Handler")]
        public unsafe virtual global::Com.Amap.Api.Services.Route.RideRouteResult CalculateRideRoute (global::Com.Amap.Api.Services.Route.RouteSearch.RideRouteQuery p0)
        {
            // Method id format is the Java name, a dot, then the JNI signature.
            // RouteSearch$RideRouteQuery denotes the nested query class.
            const string __id = "calculateRideRoute.(Lcom/amap/api/services/route/RouteSearch$RideRouteQuery;)Lcom/amap/api/services/route/RideRouteResult;";
            try {
                // One slot for the single parameter. stackalloc keeps the argument block on the
                // stack, which is why the method is marked unsafe.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null query is not rejected here. It is passed to Java as a null reference
                // (IntPtr.Zero), and the Java side decides what happens.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Runs the Java implementation against this object's Java peer and yields the raw
                // reference it returns.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // TransferLocalRef gives the returned local reference to the result wrapper. The
                // wrapper then owns and releases it, so nothing is left to delete in this method.
                return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RideRouteResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the query wrapper reachable until the JNI call has returned. Otherwise it
                // could be collected mid-call and its handle released while Java still reads it.
                GC.KeepAlive (p0);
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Connector for CalculateRideRouteAsyn. It uses the same lazy caching as the ride
        /// connector above, but casts to the delegate type for a native method that returns
        /// nothing.
        /// </summary>
        static Delegate GetCalculateRideRouteAsyn_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_Handler ()
        {
            if (cb_calculateRideRouteAsyn_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_ == null)
                cb_calculateRideRouteAsyn_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CalculateRideRouteAsyn_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_);
            return cb_calculateRideRouteAsyn_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_;
        }

        /// <summary>
        /// Java-to-managed entry for the void form. It unwraps both handles without taking
        /// ownership and forwards to the virtual method; there is no result to convert back.
        /// </summary>
        static void n_CalculateRideRouteAsyn_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Amap.Api.Services.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Amap.Api.Services.Route.RouteSearch.RideRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.RideRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CalculateRideRouteAsyn (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// The signature ends in V, meaning the Java method returns void, which matches the managed
        /// void return.
        /// </summary>
        [global::Android.Runtime.Register ("calculateRideRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$RideRouteQuery;)V", "GetCalculateRide"+
       "RouteAsyn_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_Handler")]
        public unsafe virtual void CalculateRideRouteAsyn (global::Com.Amap.Api.Services.Route.RouteSearch.RideRouteQuery p0)
        {
            const string __id = "calculateRideRouteAsyn.(Lcom/amap/api/services/route/RouteSearch$RideRouteQuery;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Void invoke. Unlike CalculateRideRoute, nothing comes back from this call, so
                // any result has to reach the caller some other way, such as the listeners
                // installed by the setters below.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // As in the returning form, p0 must outlive the JNI call that uses its raw handle.
                GC.KeepAlive (p0);
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// The truck methods follow the ride pattern step for step; only the query type and result
        /// type differ.
        /// </summary>
        static Delegate GetCalculateTruckRoute_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_Handler ()
        {
            if (cb_calculateTruckRoute_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_ == null)
                cb_calculateTruckRoute_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CalculateTruckRoute_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_);
            return cb_calculateTruckRoute_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_;
        }

        /// <summary>
        /// Same three-step bridge as the ride entry point: unwrap without ownership, call the
        /// virtual method, and return a fresh local reference.
        /// </summary>
        static IntPtr n_CalculateTruckRoute_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Amap.Api.Services.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Amap.Api.Services.Route.RouteSearch.TruckRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.TruckRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateTruckRoute (p0));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// The managed return type and the result class named in the signature string must refer to
        /// the same Java class, or wrapping the result in GetObject will not line up.
        /// </summary>
        [global::Android.Runtime.Register ("calculateTruckRoute", "(Lcom/amap/api/services/route/RouteSearch$TruckRouteQuery;)Lcom/amap/api/services/route/TruckRouteRestult;", "GetCalculateTruc"+
       "kRoute_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_Handler")]
        public unsafe virtual global::Com.Amap.Api.Services.Route.TruckRouteRestult CalculateTruckRoute (global::Com.Amap.Api.Services.Route.RouteSearch.TruckRouteQuery p0)
        {
            // The id repeats the Register signature. Editing one without the other makes the
            // lookup in _members target a different method.
            const string __id = "calculateTruckRoute.(Lcom/amap/api/services/route/RouteSearch$TruckRouteQuery;)Lcom/amap/api/services/route/TruckRouteRestult;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Same null convention as the ride query: a null TruckRouteQuery reaches Java as a
                // null reference.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The returned local reference is owned by the new TruckRouteRestult wrapper from
                // here on.
                return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckRouteRestult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Holds the query wrapper alive across the call so its handle stays valid.
                GC.KeepAlive (p0);
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Connector for the void truck variant. The cached delegate uses the void marshal type.
        /// </summary>
        static Delegate GetCalculateTruckRouteAsyn_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_Handler ()
        {
            if (cb_calculateTruckRouteAsyn_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_ == null)
                cb_calculateTruckRouteAsyn_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CalculateTruckRouteAsyn_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_);
            return cb_calculateTruckRouteAsyn_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_;
        }

        /// <summary>
        /// Forwards a Java call of calculateTruckRouteAsyn to the managed virtual method, so
        /// subclass overrides run.
        /// </summary>
        static void n_CalculateTruckRouteAsyn_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Amap.Api.Services.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Amap.Api.Services.Route.RouteSearch.TruckRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.TruckRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CalculateTruckRouteAsyn (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Void Java signature. The connector name is split across two literals but forms one
        /// string.
        /// </summary>
        [global::Android.Runtime.Register ("calculateTruckRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$TruckRouteQuery;)V", "GetCalculateTruc"+
       "kRouteAsyn_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_Handler")]
        public unsafe virtual void CalculateTruckRouteAsyn (global::Com.Amap.Api.Services.Route.RouteSearch.TruckRouteQuery p0)
        {
            const string __id = "calculateTruckRouteAsyn.(Lcom/amap/api/services/route/RouteSearch$TruckRouteQuery;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Nothing is returned, so there is no result reference to take ownership of.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // KeepAlive sits in finally so the query stays reachable even if the Java call
                // throws.
                GC.KeepAlive (p0);
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Walk methods repeat the same pattern again, with WalkRouteQuery in and WalkRouteResult
        /// out.
        /// </summary>
        static Delegate GetCalculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_Handler ()
        {
            if (cb_calculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_ == null)
                cb_calculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CalculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_);
            return cb_calculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_;
        }

        /// <summary>
        /// Bridge for Java calls to calculateWalkRoute. Ownership of the incoming references stays
        /// with the JNI frame.
        /// </summary>
        static IntPtr n_CalculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Amap.Api.Services.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateWalkRoute (p0));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// The attribute strings, __id and connector name must all agree for the walk method to
        /// bind correctly in both directions.
        /// </summary>
        [global::Android.Runtime.Register ("calculateWalkRoute", "(Lcom/amap/api/services/route/RouteSearch$WalkRouteQuery;)Lcom/amap/api/services/route/WalkRouteResult;", "GetCalculateWalk"+
       "Route_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_Handler")]
        public unsafe virtual global::Com.Amap.Api.Services.Route.WalkRouteResult CalculateWalkRoute (global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery p0)
        {
            const string __id = "calculateWalkRoute.(Lcom/amap/api/services/route/RouteSearch$WalkRouteQuery;)Lcom/amap/api/services/route/WalkRouteResult;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null query becomes IntPtr.Zero, which Java sees as null.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Invokes the Java method on this object's peer. The raw reference is wrapped on
                // the next step.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // TransferLocalRef moves ownership of the returned reference into the
                // WalkRouteResult wrapper.
                return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.WalkRouteResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Connector for the void walk variant. The delegate is created once and cached in its
        /// static field.
        /// </summary>
        static Delegate GetCalculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_Handler ()
        {
            if (cb_calculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_ == null)
                cb_calculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CalculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_);
            return cb_calculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_;
        }

        /// <summary>
        /// Forwards Java's calculateWalkRouteAsyn to the managed virtual method; no value goes
        /// back.
        /// </summary>
        static void n_CalculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Amap.Api.Services.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CalculateWalkRouteAsyn (p0);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("calculateWalkRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$WalkRouteQuery;)V", "GetCalculateWalk"+
       "RouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_Handler")]
        public unsafe virtual void CalculateWalkRouteAsyn (global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery p0)
        {
            // Id for the void walk call. It must match the Register signature above.
            const string __id = "calculateWalkRouteAsyn.(Lcom/amap/api/services/route/RouteSearch$WalkRouteQuery;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Void invoke; any outcome has to arrive outside this call's return value.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps p0 alive until Java is done with its handle.
                GC.KeepAlive (p0);
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Connector for setOnRoutePlanSearchListener, cached the same way as the route connectors.
        /// </summary>
        static Delegate GetSetOnRoutePlanSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRoutePlanSearchListener_Handler ()
        {
            if (cb_setOnRoutePlanSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRoutePlanSearchListener_ == null)
                cb_setOnRoutePlanSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRoutePlanSearchListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnRoutePlanSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRoutePlanSearchListener_);
            return cb_setOnRoutePlanSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRoutePlanSearchListener_;
        }

        /// <summary>
        /// Lets a Java caller of setOnRoutePlanSearchListener reach a managed override. The
        /// listener handle is wrapped as the managed listener interface type.
        /// </summary>
        static void n_SetOnRoutePlanSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRoutePlanSearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Amap.Api.Services.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Amap.Api.Services.Route.RouteSearch.IOnRoutePlanSearchListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRoutePlanSearchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetOnRoutePlanSearchListener (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Installs p0 as the plan-search listener on the Java object. The RoutePlanSearch event
        /// calls this with its implementor, and with null once its last handler is removed.
        /// </summary>
        [global::Android.Runtime.Register ("setOnRoutePlanSearchListener", "(Lcom/amap/api/services/route/RouteSearch$OnRoutePlanSearchListener;)V", "GetSetOnRoutePlanSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRoutePlanSearchListener_Handler")]
        public unsafe virtual void SetOnRoutePlanSearchListener (global::Com.Amap.Api.Services.Route.RouteSearch.IOnRoutePlanSearchListener p0)
        {
            const string __id = "setOnRoutePlanSearchListener.(Lcom/amap/api/services/route/RouteSearch$OnRoutePlanSearchListener;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null listener is forwarded as a Java null, which is how the RoutePlanSearch
                // event clears the listener.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // The listener wrapper must stay reachable for the duration of the call. Keeping
                // it reachable afterwards is left to the event code's weak reference and the Java
                // side.
                GC.KeepAlive (p0);
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Connector for the truck listener setter.
        /// </summary>
        static Delegate GetSetOnTruckRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnTruckRouteSearchListener_Handler ()
        {
            if (cb_setOnTruckRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnTruckRouteSearchListener_ == null)
                cb_setOnTruckRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnTruckRouteSearchListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnTruckRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnTruckRouteSearchListener_);
            return cb_setOnTruckRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnTruckRouteSearchListener_;
        }

        /// <summary>
        /// Java-to-managed entry for setOnTruckRouteSearchListener, wrapping the handle as
        /// IOnTruckRouteSearchListener.
        /// </summary>
        static void n_SetOnTruckRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnTruckRouteSearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Amap.Api.Services.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Amap.Api.Services.Route.RouteSearch.IOnTruckRouteSearchListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.IOnTruckRouteSearchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetOnTruckRouteSearchListener (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Installs the truck-search listener. The TruckRouteSearch event is the only code shown
        /// that drives this setter.
        /// </summary>
        [global::Android.Runtime.Register ("setOnTruckRouteSearchListener", "(Lcom/amap/api/services/route/RouteSearch$OnTruckRouteSearchListener;)V", "GetSetOnTruckRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnTruckRouteSearchListener_Handler")]
        public unsafe virtual void SetOnTruckRouteSearchListener (global::Com.Amap.Api.Services.Route.RouteSearch.IOnTruckRouteSearchListener p0)
        {
            const string __id = "setOnTruckRouteSearchListener.(Lcom/amap/api/services/route/RouteSearch$OnTruckRouteSearchListener;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Null clears the Java listener; the truck event's remove path relies on this.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Connector for setRouteSearchListener, the setter shared by four of the events below.
        /// </summary>
        static Delegate GetSetRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_Handler ()
        {
            if (cb_setRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_ == null)
                cb_setRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_);
            return cb_setRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_;
        }

        /// <summary>
        /// Entry for Java calls to setRouteSearchListener, so a managed override of
        /// SetRouteSearchListener sees them.
        /// </summary>
        static void n_SetRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Amap.Api.Services.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetRouteSearchListener (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// One listener slot serves four events: BusRouteSearched, DriveRouteSearched,
        /// RideRouteSearched and WalkRouteSearched all install their shared implementor through
        /// this setter. A listener passed here directly goes to the same Java setter those events
        /// use.
        /// </summary>
        [global::Android.Runtime.Register ("setRouteSearchListener", "(Lcom/amap/api/services/route/RouteSearch$OnRouteSearchListener;)V", "GetSetRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_Handler")]
        public unsafe virtual void SetRouteSearchListener (global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener p0)
        {
            const string __id = "setRouteSearchListener.(Lcom/amap/api/services/route/RouteSearch$OnRouteSearchListener;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Null is passed through as a Java null, which the four events use to unset the
                // listener.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// The first added handler creates an IOnRoutePlanSearchListenerImplementor and installs it
        /// via SetOnRoutePlanSearchListener. Later adds reuse it while the weak reference still
        /// points at a live implementor, and only append to its Handler.
        /// </summary>
        public event EventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.RoutePlanSearchEventArgs> RoutePlanSearch {
            add {
                // The weak reference field is passed by ref so EventHelper can store a newly
                // created implementor in it.
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRoutePlanSearchListener, global::Com.Amap.Api.Services.Route.RouteSearch.IOnRoutePlanSearchListenerImplementor>(
                        ref weak_implementor_SetOnRoutePlanSearchListener,
                        __CreateIOnRoutePlanSearchListenerImplementor,
                        SetOnRoutePlanSearchListener,
                        __h => __h.Handler += value);
            }
            // Removal detaches value from the implementor's Handler.
            remove {
                // Once __IsEmpty reports no handlers left, the lambda passes null to the Java
                // setter, so Java stops holding the listener.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRoutePlanSearchListener, global::Com.Amap.Api.Services.Route.RouteSearch.IOnRoutePlanSearchListenerImplementor>(
                        ref weak_implementor_SetOnRoutePlanSearchListener,
                        global::Com.Amap.Api.Services.Route.RouteSearch.IOnRoutePlanSearchListenerImplementor.__IsEmpty,
                        __v => SetOnRoutePlanSearchListener (null),
                        __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Factory handed to EventHelper. The implementor is constructed with this RouteSearch.
        /// </summary>
        global::Com.Amap.Api.Services.Route.RouteSearch.IOnRoutePlanSearchListenerImplementor __CreateIOnRoutePlanSearchListenerImplementor ()
        {
            return new global::Com.Amap.Api.Services.Route.RouteSearch.IOnRoutePlanSearchListenerImplementor (this);
        }

        /// <summary>
        /// Same add and remove scheme as RoutePlanSearch, but with its own weak implementor and
        /// setter. Truck listeners therefore do not interfere with the plan-search listener.
        /// </summary>
        public event EventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.TruckRouteSearchEventArgs> TruckRouteSearch {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.IOnTruckRouteSearchListener, global::Com.Amap.Api.Services.Route.RouteSearch.IOnTruckRouteSearchListenerImplementor>(
                        ref weak_implementor_SetOnTruckRouteSearchListener,
                        __CreateIOnTruckRouteSearchListenerImplementor,
                        SetOnTruckRouteSearchListener,
                        __h => __h.Handler += value);
            }
            remove {
                // Clears the truck listener through a null SetOnTruckRouteSearchListener call when
                // __IsEmpty holds.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.IOnTruckRouteSearchListener, global::Com.Amap.Api.Services.Route.RouteSearch.IOnTruckRouteSearchListenerImplementor>(
                        ref weak_implementor_SetOnTruckRouteSearchListener,
                        global::Com.Amap.Api.Services.Route.RouteSearch.IOnTruckRouteSearchListenerImplementor.__IsEmpty,
                        __v => SetOnTruckRouteSearchListener (null),
                        __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Creates the truck listener implementor bound to this RouteSearch.
        /// </summary>
        global::Com.Amap.Api.Services.Route.RouteSearch.IOnTruckRouteSearchListenerImplementor __CreateIOnTruckRouteSearchListenerImplementor ()
        {
            return new global::Com.Amap.Api.Services.Route.RouteSearch.IOnTruckRouteSearchListenerImplementor (this);
        }

        /// <summary>
        /// Shares weak_implementor_SetRouteSearchListener with the drive, ride and walk events.
        /// Whichever of the four is subscribed first creates and installs the implementor; the
        /// others attach to their own handler field on it.
        /// </summary>
        public event EventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteSearchedEventArgs> BusRouteSearched {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener, global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListenerImplementor>(
                        ref weak_implementor_SetRouteSearchListener,
                        __CreateIOnRouteSearchListenerImplementor,
                        SetRouteSearchListener,
                        __h => __h.OnBusRouteSearchedHandler += value);
            }
            // Removal goes through the same shared implementor. The listener is set to null only
            // when __IsEmpty reports that implementor empty.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener, global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListenerImplementor>(
                        ref weak_implementor_SetRouteSearchListener,
                        global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListenerImplementor.__IsEmpty,
                        __v => SetRouteSearchListener (null),
                        __h => __h.OnBusRouteSearchedHandler -= value);
            }
        }

        /// <summary>
        /// Drive results use the shared implementor's OnDriveRouteSearchedHandler field.
        /// </summary>
        public event EventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteSearchedEventArgs> DriveRouteSearched {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener, global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListenerImplementor>(
                        ref weak_implementor_SetRouteSearchListener,
                        __CreateIOnRouteSearchListenerImplementor,
                        SetRouteSearchListener,
                        __h => __h.OnDriveRouteSearchedHandler += value);
            }
            // Detaches only this handler from the drive field; the null setter depends on
            // __IsEmpty for the whole shared implementor.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener, global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListenerImplementor>(
                        ref weak_implementor_SetRouteSearchListener,
                        global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListenerImplementor.__IsEmpty,
                        __v => SetRouteSearchListener (null),
                        __h => __h.OnDriveRouteSearchedHandler -= value);
            }
        }

        /// <summary>
        /// Ride handlers attach to OnRideRouteSearchedHandler on the shared implementor, installed
        /// through SetRouteSearchListener if none is live yet.
        /// </summary>
        public event EventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.RideRouteSearchedEventArgs> RideRouteSearched {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener, global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListenerImplementor>(
                        ref weak_implementor_SetRouteSearchListener,
                        __CreateIOnRouteSearchListenerImplementor,
                        SetRouteSearchListener,
                        __h => __h.OnRideRouteSearchedHandler += value);
            }
            // Removing a ride handler follows the same rule: the Java listener is unset only when
            // __IsEmpty is satisfied.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener, global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListenerImplementor>(
                        ref weak_implementor_SetRouteSearchListener,
                        global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListenerImplementor.__IsEmpty,
                        __v => SetRouteSearchListener (null),
                        __h => __h.OnRideRouteSearchedHandler -= value);
            }
        }

        /// <summary>
        /// Walk handlers attach to OnWalkRouteSearchedHandler on the same shared implementor.
        /// </summary>
        public event EventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteSearchedEventArgs> WalkRouteSearched {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener, global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListenerImplementor>(
                        ref weak_implementor_SetRouteSearchListener,
                        __CreateIOnRouteSearchListenerImplementor,
                        SetRouteSearchListener,
                        __h => __h.OnWalkRouteSearchedHandler += value);
            }
            // Walk removal mirrors the other shared events, clearing the listener through a null
            // SetRouteSearchListener call only when the implementor is empty.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener, global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListenerImplementor>(
                        ref weak_implementor_SetRouteSearchListener,
                        global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListenerImplementor.__IsEmpty,
                        __v => SetRouteSearchListener (null),
                        __h => __h.OnWalkRouteSearchedHandler -= value);
            }
        }

        /// <summary>
        /// Single factory for all four shared events, so they end up on one implementor constructed
        /// with this RouteSearch.
        /// </summary>
        global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListenerImplementor __CreateIOnRouteSearchListenerImplementor ()
        {
            return new global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListenerImplementor (this);
        }
    }
}
