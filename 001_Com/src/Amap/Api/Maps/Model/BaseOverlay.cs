/*
 * Binds BaseOverlay to its registered Java class; the protected constructor lets the runtime wrap
 * existing Java objects as this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/BaseOverlay", DoNotGenerateAcw=true)]
	public partial class BaseOverlay : global::Java.Lang.Object {
		protected BaseOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
