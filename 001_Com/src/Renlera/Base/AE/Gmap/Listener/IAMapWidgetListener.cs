using Android.Runtime;

namespace Com.Renlera.Base.AE.Gmap.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.renlera.base.ae.gmap.listener']/interface[@name='IAMapWidgetListener']"
	[Register ("com/renlera/base/ae/gmap/listener/AMapWidgetListener", "", "Com.Renlera.Base.AE.Gmap.Listener.IAMapWidgetListenerInvoker")]
	public partial interface IAMapWidgetListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap.listener']/interface[@name='IAMapWidgetListener']/method[@name='invalidateCompassView' and count(parameter)=0]"
		[Register ("invalidateCompassView", "()V", "GetInvalidateCompassViewHandler:Com.Renlera.Base.AE.Gmap.Listener.IAMapWidgetListenerInvoker, AMapBinding.Droid")]
		unsafe void InvalidateCompassView ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap.listener']/interface[@name='IAMapWidgetListener']/method[@name='invalidateScaleView' and count(parameter)=0]"
		[Register ("invalidateScaleView", "()V", "GetInvalidateScaleViewHandler:Com.Renlera.Base.AE.Gmap.Listener.IAMapWidgetListenerInvoker, AMapBinding.Droid")]
		unsafe void InvalidateScaleView ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap.listener']/interface[@name='IAMapWidgetListener']/method[@name='invalidateZoomController' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("invalidateZoomController", "(F)V", "GetInvalidateZoomController_FHandler:Com.Renlera.Base.AE.Gmap.Listener.IAMapWidgetListenerInvoker, AMapBinding.Droid")]
		unsafe void InvalidateZoomController (float p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap.listener']/interface[@name='IAMapWidgetListener']/method[@name='setFrontViewVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFrontViewVisibility", "(Z)V", "GetSetFrontViewVisibility_ZHandler:Com.Renlera.Base.AE.Gmap.Listener.IAMapWidgetListenerInvoker, AMapBinding.Droid")]
		unsafe void SetFrontViewVisibility (bool p0);

	}

}
