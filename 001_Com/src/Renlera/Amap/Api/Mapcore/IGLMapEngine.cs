/*
 * Exposes two calls of the Java map engine to .NET; GetNewMapState hands back an IGLMapState,
 * which is wrapped through the invoker named on that interface.
 */
using Android.Runtime;
using Com.Amap.Api.Maps;

namespace Com.Renlera.Amap.Api.Mapcore {
	[Register("com/renlera/amap/api/mapcore/IGLMapEngine", "", "Com.Renlera.Amap.Api.Mapcore.IGLMapEngineInvoker")]
	public interface IGLMapEngine : IJavaObject {
		/// <summary>
		/// The last argument must implement the bound CancelableCallback interface, so Java can
		/// call it back.
		/// </summary>
		[Register("addGroupAnimation", "(IIFIIIILcom/amap/api/maps/AMap$CancelableCallback;)V", "GetAddGroupAnimation_IIFIIIILcom_amap_api_maps_AMap_CancelableCallback_Handler:Com.Renlera.Amap.Api.Mapcore.IGLMapEngineInvoker, AMapBinding.Droid")]
		void AddGroupAnimation(int p0, int p1, float p2, int p3, int p4, int p5, int p6, Com.Amap.Api.Maps.AMap.ICancelableCallback p7);

		[Register("getNewMapState", "(I)Lcom/renlera/amap/api/mapcore/IGLMapState;", "GetGetNewMapState_IHandler:Com.Renlera.Amap.Api.Mapcore.IGLMapEngineInvoker, AMapBinding.Droid")]
		IGLMapState GetNewMapState(int p0);
	}
}
