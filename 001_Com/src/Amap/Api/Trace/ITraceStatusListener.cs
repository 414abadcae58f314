/*
 * Binds a single-method Java listener; implementations must be Java peers because the interface
 * extends IJavaObject, and Java invokes OnTraceStatus through the handler named in its Register
 * attribute.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Renlera.Amap.Api.Mapcore;
using Com.Amap.Api.Maps.Model;
using Com.Renlera.Amap.Mapcore;
using Java.Lang;

namespace Com.Amap.Api.Trace {
	[Register ("com/amap/api/trace/TraceStatusListener", "", "Com.Amap.Api.Trace.ITraceStatusListenerInvoker")]
	public interface ITraceStatusListener : IJavaObject {

		[Register("onTraceStatus", "(Ljava/util/List;Ljava/util/List;Ljava/lang/String;)V", "GetOnTraceStatus_Ljava_util_List_Ljava_util_List_Ljava_lang_String_Handler:Com.Amap.Api.Trace.ITraceStatusListenerInvoker, AMapBinding.Droid")]
		void OnTraceStatus(IList<TraceLocation> p0, IList<LatLng> p1, string p2);
	}
}
