/*
 * Binds CloudSearch to its Java class and nests a search listener interface and a Query class,
 * each registered under a Java nested name such as CloudSearch$Query.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Cloud
{
	[global::Android.Runtime.Register ("com/amap/api/services/cloud/CloudSearch", DoNotGenerateAcw=true)]
	public partial class CloudSearch : global::Java.Lang.Object {
		protected CloudSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("com/amap/api/services/cloud/CloudSearch$OnCloudSearchListener", "", "Com.Amap.Api.Services.Cloud.CloudSearch/IOnCloudSearchListenerInvoker")]
		public partial interface IOnCloudSearchListener : IJavaObject, IJavaPeerable {
		}

		[global::Android.Runtime.Register ("com/amap/api/services/cloud/CloudSearch$Query", DoNotGenerateAcw=true)]
		public partial class Query : global::Java.Lang.Object {
			/// <summary>
			/// Distinct from PoiSearch.Query: the outer class and the registered Java name keep the
			/// two apart, and this one wraps an existing reference.
			/// </summary>
			protected Query (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
