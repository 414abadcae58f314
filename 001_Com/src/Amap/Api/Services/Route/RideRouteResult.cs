using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route
{
	[global::Android.Runtime.Register ("com/amap/api/services/route/RideRouteResult", DoNotGenerateAcw=true)]
	public partial class RideRouteResult : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/RideRouteResult", typeof (RideRouteResult));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected RideRouteResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
