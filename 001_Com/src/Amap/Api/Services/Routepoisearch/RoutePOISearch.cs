using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Routepoisearch
{
	[global::Android.Runtime.Register ("com/amap/api/services/routepoisearch/RoutePOISearch", DoNotGenerateAcw=true)]
	public partial class RoutePOISearch : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/routepoisearch/RoutePOISearch", typeof (RoutePOISearch));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected RoutePOISearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("com/amap/api/services/routepoisearch/RoutePOISearch$OnRoutePOISearchListener", "", "Com.Amap.Api.Services.Routepoisearch.RoutePOISearch/IOnRoutePOISearchListenerInvoker")]
		public partial interface IOnRoutePOISearchListener : IJavaObject, IJavaPeerable {
		}
	}
}
