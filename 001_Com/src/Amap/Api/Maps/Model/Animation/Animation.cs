using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model.Animation
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/animation/Animation", DoNotGenerateAcw=true)]
	public partial class Animation : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/maps/model/animation/Animation", typeof (Animation));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Animation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("com/amap/api/maps/model/animation/Animation$AnimationListener", "", "Com.Amap.Api.Maps.Model.Animation.Animation/IAnimationListenerInvoker")]
		public partial interface IAnimationListener : IJavaObject, IJavaPeerable {
		}
	}
}
