using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Weather
{
	[global::Android.Runtime.Register ("com/amap/api/services/weather/WeatherSearch", DoNotGenerateAcw=true)]
	public partial class WeatherSearch : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/weather/WeatherSearch", typeof (WeatherSearch));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected WeatherSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("com/amap/api/services/weather/WeatherSearch$OnWeatherSearchListener", "", "Com.Amap.Api.Services.Weather.WeatherSearch/IOnWeatherSearchListenerInvoker")]
		public partial interface IOnWeatherSearchListener : IJavaObject, IJavaPeerable {
		}
	}
}
