/*
 * Declares the C# face of a Java trace interface with methods to start and stop tracing, set two
 * intervals, query a processed trace and destroy. Each Register attribute pairs the Java name and
 * JNI signature with a handler getter on ILBSTraceBaseInvoker. StartTrace takes an
 * ITraceStatusListener, while QueryProcessedTrace takes a separate ITraceListener.
 */
using Android.Runtime;
using System.Collections.Generic;

namespace Com.Amap.Api.Trace
{
	[global::Android.Runtime.Register ("com/amap/api/trace/LBSTraceBase", "", "Com.Amap.Api.Trace.ILBSTraceBaseInvoker")]
	public interface ILBSTraceBase : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		[global::Android.Runtime.RegisterAttribute ("destroy", "()V", "GetDestroyHandler:Com.Amap.Api.Trace.ILBSTraceBaseInvoker, AMapBinding.Droid")]
		void Destroy ();
		/// <summary>
		/// The signature (ILjava/util/List;ILcom/amap/api/trace/TraceListener;)V maps the
		/// parameters in order: p0 is an int, p1 is an IList of TraceLocation carried as a
		/// java.util.List, p2 is an int, and p3 is an ITraceListener. It returns void.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("queryProcessedTrace", "(ILjava/util/List;ILcom/amap/api/trace/TraceListener;)V", "GetQueryProcessedTrace_ILjava_util_List_ILcom_amap_api_trace_TraceListener_Handler:Com.Amap.Api.Trace.ILBSTraceBaseInvoker, AMapBinding.Droid")]
		void QueryProcessedTrace (int p0, IList<global::Com.Amap.Api.Trace.TraceLocation> p1, int p2, global::Com.Amap.Api.Trace.ITraceListener p3);
		/// <summary>
		/// J in the signature is a 64-bit Java long, which is why p0 is a C# long here while
		/// SetTraceStatusInterval takes an int.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setLocationInterval", "(J)V", "GetSetLocationInterval_JHandler:Com.Amap.Api.Trace.ILBSTraceBaseInvoker, AMapBinding.Droid")]
		void SetLocationInterval (long p0);
		[global::Android.Runtime.RegisterAttribute ("setTraceStatusInterval", "(I)V", "GetSetTraceStatusInterval_IHandler:Com.Amap.Api.Trace.ILBSTraceBaseInvoker, AMapBinding.Droid")]
		void SetTraceStatusInterval (int p0);
		/// <summary>
		/// Takes an ITraceStatusListener, a different listener type from the ITraceListener that
		/// QueryProcessedTrace uses.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("startTrace", "(Lcom/amap/api/trace/TraceStatusListener;)V", "GetStartTrace_Lcom_amap_api_trace_TraceStatusListener_Handler:Com.Amap.Api.Trace.ILBSTraceBaseInvoker, AMapBinding.Droid")]
		void StartTrace (global::Com.Amap.Api.Trace.ITraceStatusListener p0);
		[global::Android.Runtime.RegisterAttribute ("stopTrace", "()V", "GetStopTraceHandler:Com.Amap.Api.Trace.ILBSTraceBaseInvoker, AMapBinding.Droid")]
		void StopTrace ();
	}
}
