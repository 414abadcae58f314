using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Base.AE.Gmap.Gesture
{
	[global::Android.Runtime.Register ("com/renlera/base/ae/gmap/gesture/EAMapPlatformGestureInfo", DoNotGenerateAcw=true)]
	public partial class EAMapPlatformGestureInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renlera/base/ae/gmap/gesture/EAMapPlatformGestureInfo", typeof (EAMapPlatformGestureInfo));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected EAMapPlatformGestureInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
