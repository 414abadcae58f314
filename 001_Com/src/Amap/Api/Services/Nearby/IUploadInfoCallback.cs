/*
 * Declares a single-method Java callback interface that a C# class can implement. Its
 * OnUploadInfoCallback method returns an UploadInfo, and IUploadInfoCallbackInvoker wraps Java
 * implementations of it.
 */
using Android.Runtime;

namespace Com.Amap.Api.Services.Nearby
{
	[Register ("com/amap/api/services/nearby/UploadInfoCallback", "", "Com.Amap.Api.Services.Nearby.IUploadInfoCallbackInvoker")]
	public interface IUploadInfoCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The registered Java name starts with a capital O, and it must match the Java method
		/// exactly.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("OnUploadInfoCallback", "()Lcom/amap/api/services/nearby/UploadInfo;", "GetOnUploadInfoCallbackHandler:Com.Amap.Api.Services.Nearby.IUploadInfoCallbackInvoker, AMapBinding.Droid")]
		global::Com.Amap.Api.Services.Nearby.UploadInfo OnUploadInfoCallback ();
	}
}
