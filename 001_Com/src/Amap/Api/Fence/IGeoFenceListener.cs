/*
 * Binds a Java callback interface to .NET so a managed implementation can receive
 * onGeoFenceCreateFinished calls from Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Amap.Api.Fence
{
	[Register ("com/amap/api/fence/GeoFenceListener", "", "Com.Amap.Api.Fence.IGeoFenceListenerInvoker")]
	public partial interface IGeoFenceListener : IJavaObject {
		/// <summary>
		/// JNI signature: a java.util.List exposed as IList&lt;GeoFence&gt;, then an int and a
		/// String, with a void return.
		/// </summary>
		[Register ("onGeoFenceCreateFinished", "(Ljava/util/List;ILjava/lang/String;)V", "GetOnGeoFenceCreateFinished_Ljava_util_List_ILjava_lang_String_Handler:Com.Amap.Api.Fence.IGeoFenceListenerInvoker, AMapBinding.Droid")]
		void OnGeoFenceCreateFinished (System.Collections.Generic.IList<GeoFence> p0, int p1, string p2);
	}
}
