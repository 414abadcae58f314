using Android.Runtime;

namespace Com.Renlera.Amap.Mapcore.Interfaces {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='ICrossVectorOverlay']"
    [Register ("com/renlera/amap/mapcore/interfaces/ICrossVectorOverlay", "", "Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlayInvoker")]
    public interface ICrossVectorOverlay : global::Android.Runtime.IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='ICrossVectorOverlay']/method[@name='remove' and count(parameter)=0]"
        [Register ("remove", "()V", "GetRemoveHandler:Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlayInvoker, AMapBinding.Droid")]
        void Remove ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='ICrossVectorOverlay']/method[@name='setAttribute' and count(parameter)=1 and parameter[1][@type='com.renlera.ae.gmap.gloverlay.AVectorCrossAttr']]"
        [Register ("setAttribute", "(Lcom/renlera/ae/gmap/gloverlay/AVectorCrossAttr;)V", "GetSetAttribute_Lcom_renlera_ae_gmap_gloverlay_AVectorCrossAttr_Handler:Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlayInvoker, AMapBinding.Droid")]
        void SetAttribute (global::Com.Renlera.AE.Gmap.Gloverlay.AVectorCrossAttr p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='ICrossVectorOverlay']/method[@name='setData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("setData", "([B)I", "GetSetData_arrayBHandler:Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlayInvoker, AMapBinding.Droid")]
        int SetData (byte[] p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='ICrossVectorOverlay']/method[@name='setGenerateCrossImageListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.CrossOverlay.GenerateCrossImageListener']]"
        [Register ("setGenerateCrossImageListener", "(Lcom/amap/api/maps/model/CrossOverlay$GenerateCrossImageListener;)V", "GetSetGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlayInvoker, AMapBinding.Droid")]
        void SetGenerateCrossImageListener (global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='ICrossVectorOverlay']/method[@name='setImageMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setImageMode", "(Z)V", "GetSetImageMode_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlayInvoker, AMapBinding.Droid")]
        void SetImageMode (bool p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='ICrossVectorOverlay']/method[@name='setOnCrossVectorUpdateListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.CrossOverlay.OnCrossVectorUpdateListener']]"
        [Register ("setOnCrossVectorUpdateListener", "(Lcom/amap/api/maps/model/CrossOverlay$OnCrossVectorUpdateListener;)V", "GetSetOnCrossVectorUpdateListener_Lcom_amap_api_maps_model_CrossOverlay_OnCrossVectorUpdateListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlayInvoker, AMapBinding.Droid")]
        void SetOnCrossVectorUpdateListener (global::Com.Amap.Api.Maps.Model.CrossOverlay.IOnCrossVectorUpdateListener p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='ICrossVectorOverlay']/method[@name='setVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.ICrossVectorOverlayInvoker, AMapBinding.Droid")]
        void SetVisible (bool p0);

    }
}
