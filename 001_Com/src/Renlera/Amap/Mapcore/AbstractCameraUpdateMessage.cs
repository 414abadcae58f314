using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Amap.Mapcore
{
	[global::Android.Runtime.Register ("com/renlera/amap/mapcore/AbstractCameraUpdateMessage", DoNotGenerateAcw=true)]
	public partial class AbstractCameraUpdateMessage : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renlera/amap/mapcore/AbstractCameraUpdateMessage", typeof (AbstractCameraUpdateMessage));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AbstractCameraUpdateMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
