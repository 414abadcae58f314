using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Share
{
	[global::Android.Runtime.Register ("com/amap/api/services/share/ShareSearch", DoNotGenerateAcw=true)]
	public partial class ShareSearch : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/share/ShareSearch", typeof (ShareSearch));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ShareSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("com/amap/api/services/share/ShareSearch$OnShareSearchListener", "", "Com.Amap.Api.Services.Share.ShareSearch/IOnShareSearchListenerInvoker")]
		public partial interface IOnShareSearchListener : IJavaObject, IJavaPeerable {
		}

		[global::Android.Runtime.Register ("com/amap/api/services/share/ShareSearch$ShareBusRouteQuery", DoNotGenerateAcw=true)]
		public partial class ShareBusRouteQuery : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/share/ShareSearch$ShareBusRouteQuery", typeof (ShareBusRouteQuery));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected ShareBusRouteQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		[global::Android.Runtime.Register ("com/amap/api/services/share/ShareSearch$ShareDrivingRouteQuery", DoNotGenerateAcw=true)]
		public partial class ShareDrivingRouteQuery : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/share/ShareSearch$ShareDrivingRouteQuery", typeof (ShareDrivingRouteQuery));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected ShareDrivingRouteQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		[global::Android.Runtime.Register ("com/amap/api/services/share/ShareSearch$ShareNaviQuery", DoNotGenerateAcw=true)]
		public partial class ShareNaviQuery : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/share/ShareSearch$ShareNaviQuery", typeof (ShareNaviQuery));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected ShareNaviQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		[global::Android.Runtime.Register ("com/amap/api/services/share/ShareSearch$ShareWalkRouteQuery", DoNotGenerateAcw=true)]
		public partial class ShareWalkRouteQuery : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/share/ShareSearch$ShareWalkRouteQuery", typeof (ShareWalkRouteQuery));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected ShareWalkRouteQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
