/*
 * Declares the Java peer types nested in RouteSearch: query classes that wrap existing Java
 * objects, empty event argument classes, listener interfaces, and three implementor classes that
 * create new Java objects and hold C# event handlers. Each implementor starts its Java object,
 * runs the Java constructor, and then stores the sender. Its __IsEmpty reports whether every
 * handler on it is null. RouteSearch itself keeps static callback delegate caches, which all
 * instances share. It also keeps weak references to implementors, and these references do not keep
 * the implementors alive.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route
{
	public partial class RouteSearch {
		/// <summary>
		/// Nine static delegate caches, one for each Java method name and signature spelled in the
		/// field names; because they are static, every RouteSearch shares them, and each starts out
		/// null.
		/// </summary>
		static Delegate cb_calculateRideRoute_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_;
		static Delegate cb_calculateRideRouteAsyn_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_;
		static Delegate cb_calculateTruckRoute_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_;
		static Delegate cb_calculateTruckRouteAsyn_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_;
		static Delegate cb_calculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_;
		static Delegate cb_calculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_;
		static Delegate cb_setOnRoutePlanSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRoutePlanSearchListener_;
		static Delegate cb_setOnTruckRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnTruckRouteSearchListener_;
		static Delegate cb_setRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_;

		/// <summary>
		/// Held through WeakReference, so these fields alone do not stop an implementor from being
		/// collected; anyone reading one must check Target for null first.
		/// </summary>
		WeakReference weak_implementor_SetOnRoutePlanSearchListener;
		WeakReference weak_implementor_SetOnTruckRouteSearchListener;
		WeakReference weak_implementor_SetRouteSearchListener;

		/// <summary>
		/// Wraps an existing Java RouteSearch; transfer tells the base object whether it takes over
		/// the given reference.
		/// </summary>
		protected RouteSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("com/amap/api/services/route/RouteSearch$BusRouteQuery", DoNotGenerateAcw=true)]
		public partial class BusRouteQuery : global::Java.Lang.Object {
			protected BusRouteQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		public partial class BusRouteSearchedEventArgs : global::System.EventArgs {
		}

		[global::Android.Runtime.Register ("com/amap/api/services/route/RouteSearch$DrivePlanQuery", DoNotGenerateAcw=true)]
		public partial class DrivePlanQuery : global::Java.Lang.Object {
			protected DrivePlanQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		[global::Android.Runtime.Register ("com/amap/api/services/route/RouteSearch$DriveRouteQuery", DoNotGenerateAcw=true)]
		public partial class DriveRouteQuery : global::Java.Lang.Object {
			protected DriveRouteQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		public partial class DriveRouteSearchedEventArgs : global::System.EventArgs {
		}

		[Register ("com/amap/api/services/route/RouteSearch$OnRoutePlanSearchListener", "", "Com.Amap.Api.Services.Route.RouteSearch/IOnRoutePlanSearchListenerInvoker")]
		public partial interface IOnRoutePlanSearchListener : IJavaObject, IJavaPeerable {
		}

		[global::Android.Runtime.Register ("mono/com/amap/api/services/route/RouteSearch_OnRoutePlanSearchListenerImplementor")]
		internal sealed partial class IOnRoutePlanSearchListenerImplementor : global::Java.Lang.Object, IOnRoutePlanSearchListener {
			object sender;

			/// <summary>
			/// Creates a new Java object in two steps: StartCreateInstance yields a handle that the
			/// base takes over as a local reference, then FinishCreateInstance runs the no-argument
			/// ()V constructor on it. The second step reads Handle, so it cannot run before the
			/// base call.
			/// </summary>
			public IOnRoutePlanSearchListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/amap/api/services/route/RouteSearch_OnRoutePlanSearchListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				// The sender is stored only after the Java constructor has finished.
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate field: += and -= change it, and it returns to null once the last
			/// subscriber is removed.
			/// </summary>
			public EventHandler<RoutePlanSearchEventArgs> Handler;

			/// <summary>
			/// True only when no handler is attached; for example, after one subscribe and one
			/// unsubscribe Handler is null again and this returns true. A null value argument
			/// throws NullReferenceException.
			/// </summary>
			internal static bool __IsEmpty (IOnRoutePlanSearchListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		[Register ("com/amap/api/services/route/RouteSearch$OnRouteSearchListener", "", "Com.Amap.Api.Services.Route.RouteSearch/IOnRouteSearchListenerInvoker")]
		public partial interface IOnRouteSearchListener : IJavaObject, IJavaPeerable {
		}

		[global::Android.Runtime.Register ("mono/com/amap/api/services/route/RouteSearch_OnRouteSearchListenerImplementor")]
		internal sealed partial class IOnRouteSearchListenerImplementor : global::Java.Lang.Object, IOnRouteSearchListener {
			object sender;

			/// <summary>
			/// Same start, finish and store order as the plan listener implementor, but backed by
			/// the OnRouteSearchListener Java peer type.
			/// </summary>
			public IOnRouteSearchListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/amap/api/services/route/RouteSearch_OnRouteSearchListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Four independent handler slots, one per route kind; each can be set or left null on
			/// its own.
			/// </summary>
			public EventHandler<BusRouteSearchedEventArgs> OnBusRouteSearchedHandler;

			public EventHandler<DriveRouteSearchedEventArgs> OnDriveRouteSearchedHandler;

			public EventHandler<RideRouteSearchedEventArgs> OnRideRouteSearchedHandler;

			public EventHandler<WalkRouteSearchedEventArgs> OnWalkRouteSearchedHandler;

			internal static bool __IsEmpty (IOnRouteSearchListenerImplementor value)
			{
				// Returns true only if all four slots are null; with just a walk handler attached,
				// it returns false.
				return value.OnBusRouteSearchedHandler == null && value.OnDriveRouteSearchedHandler == null && value.OnRideRouteSearchedHandler == null && value.OnWalkRouteSearchedHandler == null;
			}
		}

		[Register ("com/amap/api/services/route/RouteSearch$OnTruckRouteSearchListener", "", "Com.Amap.Api.Services.Route.RouteSearch/IOnTruckRouteSearchListenerInvoker")]
		public partial interface IOnTruckRouteSearchListener : IJavaObject, IJavaPeerable {
		}

		[global::Android.Runtime.Register ("mono/com/amap/api/services/route/RouteSearch_OnTruckRouteSearchListenerImplementor")]
		internal sealed partial class IOnTruckRouteSearchListenerImplementor : global::Java.Lang.Object, IOnTruckRouteSearchListener {
			object sender;

			/// <summary>
			/// Third implementor, for truck route results, again following the order of start, then
			/// finish, then store the sender.
			/// </summary>
			public IOnTruckRouteSearchListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/amap/api/services/route/RouteSearch_OnTruckRouteSearchListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public EventHandler<TruckRouteSearchEventArgs> Handler;

			internal static bool __IsEmpty (IOnTruckRouteSearchListenerImplementor value)
			{
				// With a single handler slot, emptiness is just that field being null.
				return value.Handler == null;
			}
		}

		[global::Android.Runtime.Register ("com/amap/api/services/route/RouteSearch$RideRouteQuery", DoNotGenerateAcw=true)]
		public partial class RideRouteQuery : global::Java.Lang.Object {
			protected RideRouteQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		public partial class RideRouteSearchedEventArgs : global::System.EventArgs {
		}

		public partial class RoutePlanSearchEventArgs : global::System.EventArgs {
		}

		[global::Android.Runtime.Register ("com/amap/api/services/route/RouteSearch$TruckRouteQuery", DoNotGenerateAcw=true)]
		public partial class TruckRouteQuery : global::Java.Lang.Object {
			protected TruckRouteQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		public partial class TruckRouteSearchEventArgs : global::System.EventArgs {
		}

		[global::Android.Runtime.Register ("com/amap/api/services/route/RouteSearch$WalkRouteQuery", DoNotGenerateAcw=true)]
		public partial class WalkRouteQuery : global::Java.Lang.Object {
			protected WalkRouteQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		public partial class WalkRouteSearchedEventArgs : global::System.EventArgs {
		}
	}
}
