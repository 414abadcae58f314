/*
 * Managed peer for the Java RoutePOISearch class. The constructor wraps an existing Java
 * reference, and the nested interface maps OnRoutePOISearchListener onto C#, with calls routed
 * through the named invoker type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Routepoisearch
{
	[global::Android.Runtime.Register ("com/amap/api/services/routepoisearch/RoutePOISearch", DoNotGenerateAcw=true)]
	public partial class RoutePOISearch : global::Java.Lang.Object {
		protected RoutePOISearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("com/amap/api/services/routepoisearch/RoutePOISearch$OnRoutePOISearchListener", "", "Com.Amap.Api.Services.Routepoisearch.RoutePOISearch/IOnRoutePOISearchListenerInvoker")]
		public partial interface IOnRoutePOISearchListener : IJavaObject, IJavaPeerable {
		}
	}
}
