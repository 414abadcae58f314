using Android.Runtime;

namespace Com.Renlera.Amap.Mapcore.Interfaces {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IInfoWindowManager']"
    [Register ("com/renlera/amap/mapcore/interfaces/IInfoWindowManager", "", "Com.Renlera.Amap.Mapcore.Interfaces.IInfoWindowManagerInvoker")]
    public interface IInfoWindowManager : global::Android.Runtime.IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IInfoWindowManager']/method[@name='setInfoWindowAnimation' and count(parameter)=2 and parameter[1][@type='com.amap.api.maps.model.animation.Animation'] and parameter[2][@type='com.amap.api.maps.model.animation.Animation.AnimationListener']]"
        [Register ("setInfoWindowAnimation", "(Lcom/amap/api/maps/model/animation/Animation;Lcom/amap/api/maps/model/animation/Animation$AnimationListener;)V", "GetSetInfoWindowAnimation_Lcom_amap_api_maps_model_animation_Animation_Lcom_amap_api_maps_model_animation_Animation_AnimationListener_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IInfoWindowManagerInvoker, AMapBinding.Droid")]
        void SetInfoWindowAnimation (global::Com.Amap.Api.Maps.Model.Animation.Animation p0, global::Com.Amap.Api.Maps.Model.Animation.Animation.IAnimationListener p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IInfoWindowManager']/method[@name='setInfoWindowAppearAnimation' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.animation.Animation']]"
        [Register ("setInfoWindowAppearAnimation", "(Lcom/amap/api/maps/model/animation/Animation;)V", "GetSetInfoWindowAppearAnimation_Lcom_amap_api_maps_model_animation_Animation_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IInfoWindowManagerInvoker, AMapBinding.Droid")]
        void SetInfoWindowAppearAnimation (global::Com.Amap.Api.Maps.Model.Animation.Animation p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IInfoWindowManager']/method[@name='setInfoWindowBackColor' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setInfoWindowBackColor", "(I)V", "GetSetInfoWindowBackColor_IHandler:Com.Renlera.Amap.Mapcore.Interfaces.IInfoWindowManagerInvoker, AMapBinding.Droid")]
        void SetInfoWindowBackColor (int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IInfoWindowManager']/method[@name='setInfoWindowBackEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setInfoWindowBackEnable", "(Z)V", "GetSetInfoWindowBackEnable_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IInfoWindowManagerInvoker, AMapBinding.Droid")]
        void SetInfoWindowBackEnable (bool p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IInfoWindowManager']/method[@name='setInfoWindowBackScale' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
        [Register ("setInfoWindowBackScale", "(FF)V", "GetSetInfoWindowBackScale_FFHandler:Com.Renlera.Amap.Mapcore.Interfaces.IInfoWindowManagerInvoker, AMapBinding.Droid")]
        void SetInfoWindowBackScale (float p0, float p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IInfoWindowManager']/method[@name='setInfoWindowDisappearAnimation' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.animation.Animation']]"
        [Register ("setInfoWindowDisappearAnimation", "(Lcom/amap/api/maps/model/animation/Animation;)V", "GetSetInfoWindowDisappearAnimation_Lcom_amap_api_maps_model_animation_Animation_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IInfoWindowManagerInvoker, AMapBinding.Droid")]
        void SetInfoWindowDisappearAnimation (global::Com.Amap.Api.Maps.Model.Animation.Animation p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IInfoWindowManager']/method[@name='setInfoWindowMovingAnimation' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.animation.Animation']]"
        [Register ("setInfoWindowMovingAnimation", "(Lcom/amap/api/maps/model/animation/Animation;)V", "GetSetInfoWindowMovingAnimation_Lcom_amap_api_maps_model_animation_Animation_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IInfoWindowManagerInvoker, AMapBinding.Droid")]
        void SetInfoWindowMovingAnimation (global::Com.Amap.Api.Maps.Model.Animation.Animation p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IInfoWindowManager']/method[@name='startAnimation' and count(parameter)=0]"
        [Register ("startAnimation", "()V", "GetStartAnimationHandler:Com.Renlera.Amap.Mapcore.Interfaces.IInfoWindowManagerInvoker, AMapBinding.Droid")]
        void StartAnimation ();

    }
}
