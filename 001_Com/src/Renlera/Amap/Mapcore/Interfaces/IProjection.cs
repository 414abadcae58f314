/*
 * Binds a Java projection object that converts between LatLng values and Android graphics points.
 * FromScreenLocation turns an integer Point into a LatLng, ToScreenLocation goes the other way to
 * an integer Point, and ToMapLocation maps a LatLng to a float PointF, so those two outputs differ
 * in precision. CalculateMapZoomer, GetMapBounds, FromBoundsToTile and ToMapLenWithWin derive
 * values from a LatLng, bounds or an int together with numeric arguments. Two read-only properties
 * return camera info and the visible region. Every member is registered with its Java name, JNI
 * signature and a connector handler on IProjectionInvoker.
 */
using Android.Runtime;

namespace Com.Renlera.Amap.Mapcore.Interfaces {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IProjection']"
    [Register ("com/renlera/amap/mapcore/interfaces/IProjection", "", "Com.Renlera.Amap.Mapcore.Interfaces.IProjectionInvoker")]
    public interface IProjection : global::Android.Runtime.IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IProjection']/method[@name='calculateMapZoomer' and count(parameter)=2 and parameter[1][@type='com.amap.api.maps.model.LatLng'] and parameter[2][@type='int']]"
        [Register ("calculateMapZoomer", "(Lcom/amap/api/maps/model/LatLng;I)F", "GetCalculateMapZoomer_Lcom_amap_api_maps_model_LatLng_IHandler:Com.Renlera.Amap.Mapcore.Interfaces.IProjectionInvoker, AMapBinding.Droid")]
        float CalculateMapZoomer (global::Com.Amap.Api.Maps.Model.LatLng p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IProjection']/method[@name='fromBoundsToTile' and count(parameter)=3 and parameter[1][@type='com.amap.api.maps.model.LatLngBounds'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("fromBoundsToTile", "(Lcom/amap/api/maps/model/LatLngBounds;II)Lcom/amap/api/maps/model/TileProjection;", "GetFromBoundsToTile_Lcom_amap_api_maps_model_LatLngBounds_IIHandler:Com.Renlera.Amap.Mapcore.Interfaces.IProjectionInvoker, AMapBinding.Droid")]
        global::Com.Amap.Api.Maps.Model.TileProjection FromBoundsToTile (global::Com.Amap.Api.Maps.Model.LatLngBounds p0, int p1, int p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IProjection']/method[@name='fromScreenLocation' and count(parameter)=1 and parameter[1][@type='android.graphics.Point']]"
        [Register ("fromScreenLocation", "(Landroid/graphics/Point;)Lcom/amap/api/maps/model/LatLng;", "GetFromScreenLocation_Landroid_graphics_Point_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IProjectionInvoker, AMapBinding.Droid")]
        global::Com.Amap.Api.Maps.Model.LatLng FromScreenLocation (global::Android.Graphics.Point p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IProjection']/method[@name='getCameraInfo' and count(parameter)=0]"
        global::Com.Amap.Api.Maps.Model.AMapCameraInfo CameraInfo {
            // getCameraInfo takes no arguments, so it surfaces as a C# property. getMapBounds
            // takes two parameters, so it stays the method GetMapBounds instead. The result is an
            // AMapCameraInfo object reference, and no set accessor is registered.
            [Register ("getCameraInfo", "()Lcom/amap/api/maps/model/AMapCameraInfo;", "GetGetCameraInfoHandler:Com.Renlera.Amap.Mapcore.Interfaces.IProjectionInvoker, AMapBinding.Droid")] get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IProjection']/method[@name='getMapBounds' and count(parameter)=2 and parameter[1][@type='com.amap.api.maps.model.LatLng'] and parameter[2][@type='float']]"
        [Register ("getMapBounds", "(Lcom/amap/api/maps/model/LatLng;F)Lcom/amap/api/maps/model/LatLngBounds;", "GetGetMapBounds_Lcom_amap_api_maps_model_LatLng_FHandler:Com.Renlera.Amap.Mapcore.Interfaces.IProjectionInvoker, AMapBinding.Droid")]
        global::Com.Amap.Api.Maps.Model.LatLngBounds GetMapBounds (global::Com.Amap.Api.Maps.Model.LatLng p0, float p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IProjection']/method[@name='getVisibleRegion' and count(parameter)=0]"
        global::Com.Amap.Api.Maps.Model.VisibleRegion VisibleRegion {
            // Read-only VisibleRegion from "getVisibleRegion". Because it is a property, each read
            // is a separate call to the getter, so store the result in a local when several of its
            // values are needed together.
            [Register ("getVisibleRegion", "()Lcom/amap/api/maps/model/VisibleRegion;", "GetGetVisibleRegionHandler:Com.Renlera.Amap.Mapcore.Interfaces.IProjectionInvoker, AMapBinding.Droid")] get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IProjection']/method[@name='toMapLenWithWin' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("toMapLenWithWin", "(I)F", "GetToMapLenWithWin_IHandler:Com.Renlera.Amap.Mapcore.Interfaces.IProjectionInvoker, AMapBinding.Droid")]
        float ToMapLenWithWin (int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IProjection']/method[@name='toMapLocation' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.LatLng']]"
        [Register ("toMapLocation", "(Lcom/amap/api/maps/model/LatLng;)Landroid/graphics/PointF;", "GetToMapLocation_Lcom_amap_api_maps_model_LatLng_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IProjectionInvoker, AMapBinding.Droid")]
        global::Android.Graphics.PointF ToMapLocation (global::Com.Amap.Api.Maps.Model.LatLng p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IProjection']/method[@name='toScreenLocation' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.LatLng']]"
        [Register ("toScreenLocation", "(Lcom/amap/api/maps/model/LatLng;)Landroid/graphics/Point;", "GetToScreenLocation_Lcom_amap_api_maps_model_LatLng_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IProjectionInvoker, AMapBinding.Droid")]
        global::Android.Graphics.Point ToScreenLocation (global::Com.Amap.Api.Maps.Model.LatLng p0);

    }
}
