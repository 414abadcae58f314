using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Fence
{
	[global::Android.Runtime.Register ("com/amap/api/fence/GeoFence", DoNotGenerateAcw=true)]
	public partial class GeoFence : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/fence/GeoFence", typeof (GeoFence));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GeoFence (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
