/*
 * Declares a Java callback interface for .NET code to implement; each Register attribute ties a
 * member to its Java method name and JNI signature, and names the invoker handler through which
 * Java calls into .NET.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Amap.Api.Maps.Model;

namespace Com.Amap.Api.Trace {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.trace']/interface[@name='TraceListener']"
	[Register ("com/amap/api/trace/TraceListener", "", "Com.Amap.Api.Trace.ITraceListenerInvoker")]
	public interface ITraceListener : IJavaObject {
		
		[Register("onRequestFailed", "(ILjava/lang/String;)V", "GetOnRequestFailed_ILjava_lang_String_Handler:Com.Amap.Api.Trace.ITraceListenerInvoker, AMapBinding.Droid")]
		void OnRequestFailed(int p0, string p1);

		/// <summary>
		/// The Java List argument arrives as IList&lt;LatLng&gt;, so its elements are read through
		/// the binding.
		/// </summary>
		[Register("onTraceProcessing", "(IILjava/util/List;)V", "GetOnTraceProcessing_IILjava_util_List_Handler:Com.Amap.Api.Trace.ITraceListenerInvoker, AMapBinding.Droid")]
		void OnTraceProcessing(int p0, int p1, IList<LatLng> p2);

		[Register("onFinished", "(ILjava/util/List;II)V", "GetOnFinished_ILjava_util_List_IIHandler:Com.Amap.Api.Trace.ITraceListenerInvoker, AMapBinding.Droid")]
		void OnFinished(int p0, IList<LatLng> p1, int p2, int p3);

	}
}
