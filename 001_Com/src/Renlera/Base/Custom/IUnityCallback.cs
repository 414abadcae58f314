using Android.Runtime;

namespace Com.Renlera.Base.Custom {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.renlera.base.custom']/interface[@name='IUnityCallback']"
	[Register ("com/renlera/base/custom/IUnityCallback", "", "Com.Renlera.Base.Custom.IUnityCallbackInvoker")]
	public partial interface IUnityCallback : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.custom']/interface[@name='IUnityCallback']/method[@name='UnityRenderEvent' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("UnityRenderEvent", "(I)V", "GetUnityRenderEvent_IHandler:Com.Renlera.Base.Custom.IUnityCallbackInvoker, AMapBinding.Droid")]
		unsafe void UnityRenderEvent (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.custom']/interface[@name='IUnityCallback']/method[@name='UnitySetGraphicsDevice' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("UnitySetGraphicsDevice", "(I)V", "GetUnitySetGraphicsDevice_IHandler:Com.Renlera.Base.Custom.IUnityCallbackInvoker, AMapBinding.Droid")]
		unsafe void UnitySetGraphicsDevice (int p0);

	}

}
