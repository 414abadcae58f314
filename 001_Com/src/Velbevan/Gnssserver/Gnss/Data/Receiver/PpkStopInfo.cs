using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/PpkStopInfo", DoNotGenerateAcw=true)]
	public partial class PpkStopInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/PpkStopInfo", typeof (PpkStopInfo));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PpkStopInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
