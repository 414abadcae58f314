using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Amap.Mapcore.Animation
{
	[global::Android.Runtime.Register ("com/renlera/amap/mapcore/animation/GLAnimation", DoNotGenerateAcw=true)]
	public partial class GLAnimation : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renlera/amap/mapcore/animation/GLAnimation", typeof (GLAnimation));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GLAnimation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
