using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Location
{
	[global::Android.Runtime.Register ("com/amap/api/location/AMapLocation", DoNotGenerateAcw=true)]
	public partial class AMapLocation : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/location/AMapLocation", typeof (AMapLocation));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AMapLocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
