using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.AE.Gmap.Gloverlay
{
	[global::Android.Runtime.Register ("com/renlera/ae/gmap/gloverlay/AVectorCrossAttr", DoNotGenerateAcw=true)]
	public partial class AVectorCrossAttr : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renlera/ae/gmap/gloverlay/AVectorCrossAttr", typeof (AVectorCrossAttr));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AVectorCrossAttr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
