/*
 * Wraps the Java ShareSearch class and the Java types nested in it: one listener interface and
 * four query classes. Each query class is a thin peer over an existing Java object, with no member
 * beyond its handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Share
{
	[global::Android.Runtime.Register ("com/amap/api/services/share/ShareSearch", DoNotGenerateAcw=true)]
	public partial class ShareSearch : global::Java.Lang.Object {
		/// <summary>
		/// Takes a raw Java reference; transfer decides whether this wrapper becomes responsible
		/// for releasing it.
		/// </summary>
		protected ShareSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("com/amap/api/services/share/ShareSearch$OnShareSearchListener", "", "Com.Amap.Api.Services.Share.ShareSearch/IOnShareSearchListenerInvoker")]
		public partial interface IOnShareSearchListener : IJavaObject, IJavaPeerable {
		}

		[global::Android.Runtime.Register ("com/amap/api/services/share/ShareSearch$ShareBusRouteQuery", DoNotGenerateAcw=true)]
		public partial class ShareBusRouteQuery : global::Java.Lang.Object {
			/// <summary>
			/// The query wrappers below all share this constructor shape. It is protected, so
			/// outside code cannot create one with new; an instance only ever stands for a Java
			/// object that already exists.
			/// </summary>
			protected ShareBusRouteQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		[global::Android.Runtime.Register ("com/amap/api/services/share/ShareSearch$ShareDrivingRouteQuery", DoNotGenerateAcw=true)]
		public partial class ShareDrivingRouteQuery : global::Java.Lang.Object {
			protected ShareDrivingRouteQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		[global::Android.Runtime.Register ("com/amap/api/services/share/ShareSearch$ShareNaviQuery", DoNotGenerateAcw=true)]
		public partial class ShareNaviQuery : global::Java.Lang.Object {
			protected ShareNaviQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		[global::Android.Runtime.Register ("com/amap/api/services/share/ShareSearch$ShareWalkRouteQuery", DoNotGenerateAcw=true)]
		public partial class ShareWalkRouteQuery : global::Java.Lang.Object {
			protected ShareWalkRouteQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
