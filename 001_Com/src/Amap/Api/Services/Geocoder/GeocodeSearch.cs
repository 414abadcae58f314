using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Geocoder
{
	[global::Android.Runtime.Register ("com/amap/api/services/geocoder/GeocodeSearch", DoNotGenerateAcw=true)]
	public partial class GeocodeSearch : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/geocoder/GeocodeSearch", typeof (GeocodeSearch));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GeocodeSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("com/amap/api/services/geocoder/GeocodeSearch$OnGeocodeSearchListener", "", "Com.Amap.Api.Services.Geocoder.GeocodeSearch/IOnGeocodeSearchListenerInvoker")]
		public partial interface IOnGeocodeSearchListener : IJavaObject, IJavaPeerable {
		}
	}
}
