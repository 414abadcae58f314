using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Core
{
	[global::Android.Runtime.Register ("com/amap/api/services/core/PoiItem", DoNotGenerateAcw=true)]
	public partial class PoiItem : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/core/PoiItem", typeof (PoiItem));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PoiItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
