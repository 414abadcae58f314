/*
 * Binds PoiSearch to its Java class and nests three bound types under PoiSearch$ names. The search
 * listener interface is resolved through its named invoker type. The Query and SearchBound classes
 * are wrapped from JNI handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Poisearch
{
	[global::Android.Runtime.Register ("com/amap/api/services/poisearch/PoiSearch", DoNotGenerateAcw=true)]
	public partial class PoiSearch : global::Java.Lang.Object {
		protected PoiSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("com/amap/api/services/poisearch/PoiSearch$OnPoiSearchListener", "", "Com.Amap.Api.Services.Poisearch.PoiSearch/IOnPoiSearchListenerInvoker")]
		public partial interface IOnPoiSearchListener : IJavaObject, IJavaPeerable {
		}

		[global::Android.Runtime.Register ("com/amap/api/services/poisearch/PoiSearch$Query", DoNotGenerateAcw=true)]
		public partial class Query : global::Java.Lang.Object {
			/// <summary>
			/// Distinct from CloudSearch.Query: the enclosing class and the Java name
			/// PoiSearch$Query keep the two apart.
			/// </summary>
			protected Query (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		[global::Android.Runtime.Register ("com/amap/api/services/poisearch/PoiSearch$SearchBound", DoNotGenerateAcw=true)]
		public partial class SearchBound : global::Java.Lang.Object {
			/// <summary>
			/// SearchBound wraps an existing Java reference, and the empty body leaves all handle
			/// bookkeeping to the base class.
			/// </summary>
			protected SearchBound (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
