using Android.Runtime;

namespace Com.Renlera.Base.Amap.Mapcore.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.renlera.base.amap.mapcore.interfaces']/interface[@name='IAMapListener']"
	[Register ("com/renlera/base/amap/mapcore/interfaces/IAMapListener", "", "Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerInvoker")]
	public partial interface IAMapListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.interfaces']/interface[@name='IAMapListener']/method[@name='afterAnimation' and count(parameter)=0]"
		[Register ("afterAnimation", "()V", "GetAfterAnimationHandler:Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerInvoker, AMapBinding.Droid")]
		unsafe void AfterAnimation ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.interfaces']/interface[@name='IAMapListener']/method[@name='afterDrawFrame' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.renlera.base.ae.gmap.GLMapState']]"
		[Register ("afterDrawFrame", "(ILcom/renlera/base/ae/gmap/GLMapState;)V", "GetAfterDrawFrame_ILcom_renlera_base_ae_gmap_GLMapState_Handler:Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerInvoker, AMapBinding.Droid")]
		unsafe void AfterDrawFrame (int p0, global::Com.Renlera.Base.AE.Gmap.GLMapState p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.interfaces']/interface[@name='IAMapListener']/method[@name='afterDrawLabel' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.renlera.base.ae.gmap.GLMapState']]"
		[Register ("afterDrawLabel", "(ILcom/renlera/base/ae/gmap/GLMapState;)V", "GetAfterDrawLabel_ILcom_renlera_base_ae_gmap_GLMapState_Handler:Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerInvoker, AMapBinding.Droid")]
		unsafe void AfterDrawLabel (int p0, global::Com.Renlera.Base.AE.Gmap.GLMapState p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.interfaces']/interface[@name='IAMapListener']/method[@name='afterRendererOver' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.renlera.base.ae.gmap.GLMapState']]"
		[Register ("afterRendererOver", "(ILcom/renlera/base/ae/gmap/GLMapState;)V", "GetAfterRendererOver_ILcom_renlera_base_ae_gmap_GLMapState_Handler:Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerInvoker, AMapBinding.Droid")]
		unsafe void AfterRendererOver (int p0, global::Com.Renlera.Base.AE.Gmap.GLMapState p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.interfaces']/interface[@name='IAMapListener']/method[@name='beforeDrawLabel' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.renlera.base.ae.gmap.GLMapState']]"
		[Register ("beforeDrawLabel", "(ILcom/renlera/base/ae/gmap/GLMapState;)V", "GetBeforeDrawLabel_ILcom_renlera_base_ae_gmap_GLMapState_Handler:Com.Renlera.Base.Amap.Mapcore.Interfaces.IAMapListenerInvoker, AMapBinding.Droid")]
		unsafe void BeforeDrawLabel (int p0, global::Com.Renlera.Base.AE.Gmap.GLMapState p1);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.renlera.base.amap.mapcore.interfaces']/interface[@name='IAnimation']"
	[Register ("com/renlera/base/amap/mapcore/interfaces/IAnimation", "", "Com.Renlera.Base.Amap.Mapcore.Interfaces.IAnimationInvoker")]
	public partial interface IAnimation : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.interfaces']/interface[@name='IAnimation']/method[@name='setAnimation' and count(parameter)=1 and parameter[1][@type='com.renlera.amap.mapcore.animation.GLAnimation']]"
		[Register ("setAnimation", "(Lcom/renlera/amap/mapcore/animation/GLAnimation;)V", "GetSetAnimation_Lcom_renlera_amap_mapcore_animation_GLAnimation_Handler:Com.Renlera.Base.Amap.Mapcore.Interfaces.IAnimationInvoker, AMapBinding.Droid")]
		unsafe void SetAnimation (global::Com.Renlera.Amap.Mapcore.Animation.GLAnimation p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.interfaces']/interface[@name='IAnimation']/method[@name='setAnimationListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.animation.Animation.AnimationListener']]"
		[Register ("setAnimationListener", "(Lcom/amap/api/maps/model/animation/Animation$AnimationListener;)V", "GetSetAnimationListener_Lcom_amap_api_maps_model_animation_Animation_AnimationListener_Handler:Com.Renlera.Base.Amap.Mapcore.Interfaces.IAnimationInvoker, AMapBinding.Droid")]
		unsafe void SetAnimationListener (global::Com.Amap.Api.Maps.Model.Animation.Animation.IAnimationListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.interfaces']/interface[@name='IAnimation']/method[@name='startAnimation' and count(parameter)=0]"
		[Register ("startAnimation", "()Z", "GetStartAnimationHandler:Com.Renlera.Base.Amap.Mapcore.Interfaces.IAnimationInvoker, AMapBinding.Droid")]
		unsafe bool StartAnimation ();

	}

}
