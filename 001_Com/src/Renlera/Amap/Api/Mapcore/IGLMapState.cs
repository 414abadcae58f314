/*
 * Wraps a Java map-state object. Its camera degree, map angle and zoomer are read and written as
 * properties mapped to Java get/set pairs, while the geo center is a read-only property and is set
 * through SetMapGeoCenter. Each accessor and method carries its own Register attribute, so
 * changing a JNI name or handler string breaks that member's link to Java.
 */
using Android.Graphics;
using Android.Runtime;
using Com.Renlera.Amap.Mapcore;
using Java.IO;
using Com.Amap.Api.Maps;
using Com.Renlera.Amap.Api.Mapcore;

namespace Com.Renlera.Amap.Api.Mapcore {
	[Register("com/renlera/amap/api/mapcore/IGLMapState", "", "Com.Renlera.Amap.Api.Mapcore.IGLMapStateInvoker")]
	public interface IGLMapState : IJavaObject {

		float CameraDegree {
			[Register("getCameraDegree", "()F", "GetGetCameraDegreeHandler:Com.Renlera.Amap.Api.Mapcore.IGLMapStateInvoker, AMapBinding.Droid")]
			get;
			[Register("setCameraDegree", "(F)V", "GetSetCameraDegree_FHandler:Com.Renlera.Amap.Api.Mapcore.IGLMapStateInvoker, AMapBinding.Droid")]
			set;
		}

		float MapAngle {
			[Register("getMapAngle", "()F", "GetGetMapAngleHandler:Com.Renlera.Amap.Api.Mapcore.IGLMapStateInvoker, AMapBinding.Droid")]
			get;
			[Register("setMapAngle", "(F)V", "GetSetMapAngle_FHandler:Com.Renlera.Amap.Api.Mapcore.IGLMapStateInvoker, AMapBinding.Droid")]
			set;
		}

		/// <summary>
		/// No setter is registered, so from .NET the center changes only via SetMapGeoCenter with
		/// two doubles.
		/// </summary>
		Com.Renlera.Amap.Mapcore.DPoint MapGeoCenter {
			[Register("getMapGeoCenter", "()Lcom/renlera/amap/mapcore/DPoint;", "GetGetMapGeoCenterHandler:Com.Renlera.Amap.Api.Mapcore.IGLMapStateInvoker, AMapBinding.Droid")]
			get;
		}

		float MapZoomer {
			[Register("getMapZoomer", "()F", "GetGetMapZoomerHandler:Com.Renlera.Amap.Api.Mapcore.IGLMapStateInvoker, AMapBinding.Droid")]
			get;
			[Register("setMapZoomer", "(F)V", "GetSetMapZoomer_FHandler:Com.Renlera.Amap.Api.Mapcore.IGLMapStateInvoker, AMapBinding.Droid")]
			set;
		}

		[Register("calculateMapZoomer", "(IIIII)F", "GetCalculateMapZoomer_IIIIIHandler:Com.Renlera.Amap.Api.Mapcore.IGLMapStateInvoker, AMapBinding.Droid")]
		float CalculateMapZoomer(int p0, int p1, int p2, int p3, int p4);
		
		
		/// <summary>
		/// Shares the Java name getMapGeoCenter with the property getter above; their differing JNI
		/// signatures, ()DPoint versus (IPoint)V, keep the two overloads apart.
		/// </summary>
		[Register("getMapGeoCenter", "(Lcom/renlera/amap/mapcore/IPoint;)V", "GetGetMapGeoCenter_Lcom_renlera_amap_mapcore_IPoint_Handler:Com.Renlera.Amap.Api.Mapcore.IGLMapStateInvoker, AMapBinding.Droid")]
		void GetMapGeoCenter(Com.Renlera.Amap.Mapcore.IPoint p0);

		[Register("recalculate", "()V", "GetRecalculateHandler:Com.Renlera.Amap.Api.Mapcore.IGLMapStateInvoker, AMapBinding.Droid")]
		void Recalculate();
		
		[Register("recycle", "()V", "GetRecycleHandler:Com.Renlera.Amap.Api.Mapcore.IGLMapStateInvoker, AMapBinding.Droid")]
		void Recycle();

		/// <summary>
		/// Returns void over JNI, so nothing comes back from this call except through the Point
		/// object passed in.
		/// </summary>
		[Register("screenToP20Point", "(IILandroid/graphics/Point;)V", "GetScreenToP20Point_IILandroid_graphics_Point_Handler:Com.Renlera.Amap.Api.Mapcore.IGLMapStateInvoker, AMapBinding.Droid")]
		void ScreenToP20Point(int p0, int p1, Android.Graphics.Point p2);

		[Register("setMapGeoCenter", "(DD)V", "GetSetMapGeoCenter_DDHandler:Com.Renlera.Amap.Api.Mapcore.IGLMapStateInvoker, AMapBinding.Droid")]
		void SetMapGeoCenter(double p0, double p1);
	}
}
