using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Trace
{
	[global::Android.Runtime.Register ("com/amap/api/trace/TraceLocation", DoNotGenerateAcw=true)]
	public partial class TraceLocation : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/trace/TraceLocation", typeof (TraceLocation));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected TraceLocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
