/*
 * Binds the Java class AMapLoader as a .NET peer; its protected constructor adopts a JNI reference
 * under the given ownership mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Base.Amap.Mapcore.Maploader
{
	[global::Android.Runtime.Register ("com/renlera/base/amap/mapcore/maploader/AMapLoader", DoNotGenerateAcw=true)]
	public partial class AMapLoader : global::Java.Lang.Object {
		protected AMapLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
