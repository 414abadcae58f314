using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Help
{
	[global::Android.Runtime.Register ("com/amap/api/services/help/Tip", DoNotGenerateAcw=true)]
	public partial class Tip : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/help/Tip", typeof (Tip));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Tip (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
