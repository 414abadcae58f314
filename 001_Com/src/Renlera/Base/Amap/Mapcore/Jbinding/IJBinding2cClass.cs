using System;
using Android.Runtime;

namespace Com.Renlera.Base.Amap.Mapcore.Jbinding {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.renlera.base.amap.mapcore.jbinding']/interface[@name='JBinding2cClass']"
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	[Register ("com/renlera/base/amap/mapcore/jbinding/JBinding2cClass", "", "Com.Renlera.Base.Amap.Mapcore.Jbinding.IJBinding2cClassInvoker")]
	public partial interface IJBinding2cClass : global::Java.Lang.Annotation.IAnnotation {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.jbinding']/interface[@name='JBinding2cClass']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Lcom/renlera/base/amap/mapcore/jbinding/JBinding2cType;", "GetValueHandler:Com.Renlera.Base.Amap.Mapcore.Jbinding.IJBinding2cClassInvoker, AMapBinding.Droid")]
		unsafe global::Com.Renlera.Base.Amap.Mapcore.Jbinding.JBinding2cType Value ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.renlera.base.amap.mapcore.jbinding']/interface[@name='JBinding2cFieldOrMethod']"
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	[Register ("com/renlera/base/amap/mapcore/jbinding/JBinding2cFieldOrMethod", "", "Com.Renlera.Base.Amap.Mapcore.Jbinding.IJBinding2cFieldOrMethodInvoker")]
	public partial interface IJBinding2cFieldOrMethod : global::Java.Lang.Annotation.IAnnotation {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.amap.mapcore.jbinding']/interface[@name='JBinding2cFieldOrMethod']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Lcom/renlera/base/amap/mapcore/jbinding/JBinding2cType;", "GetValueHandler:Com.Renlera.Base.Amap.Mapcore.Jbinding.IJBinding2cFieldOrMethodInvoker, AMapBinding.Droid")]
		unsafe global::Com.Renlera.Base.Amap.Mapcore.Jbinding.JBinding2cType Value ();

	}

}
