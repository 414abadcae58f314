using System;
using Android.Runtime;

namespace Com.Renlera.Base.Amap.Mapcore.Annotations {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.renlera.base.amap.mapcore.annotations']/interface[@name='CalledByNativeCode']"
	[Register ("com/renlera/base/amap/mapcore/annotations/CalledByNativeCode", "", "Com.Renlera.Base.Amap.Mapcore.Annotations.ICalledByNativeCodeInvoker")]
	public partial interface ICalledByNativeCode : global::Java.Lang.Annotation.IAnnotation {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.annotations']/interface[@name='CalledByNativeCode']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Com.Renlera.Base.Amap.Mapcore.Annotations.ICalledByNativeCodeInvoker, AMapBinding.Droid")]
		unsafe string Value ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.renlera.base.amap.mapcore.annotations']/interface[@name='ParameterIsClass']"
	[Register ("com/renlera/base/amap/mapcore/annotations/ParameterIsClass", "", "Com.Renlera.Base.Amap.Mapcore.Annotations.IParameterIsClassInvoker")]
	public partial interface IParameterIsClass : global::Java.Lang.Annotation.IAnnotation {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.annotations']/interface[@name='ParameterIsClass']/method[@name='required' and count(parameter)=0]"
		[Register ("required", "()Z", "GetRequiredHandler:Com.Renlera.Base.Amap.Mapcore.Annotations.IParameterIsClassInvoker, AMapBinding.Droid")]
		unsafe bool Required ();

	}

}
