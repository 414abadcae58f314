/*
 * Exposes the Java class com/renlera/base/amap/mapcore/jbinding/JBinding2cType to .NET as a peer
 * type that wraps an existing JNI object reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Base.Amap.Mapcore.Jbinding
{
	[global::Android.Runtime.Register ("com/renlera/base/amap/mapcore/jbinding/JBinding2cType", DoNotGenerateAcw=true)]
	public partial class JBinding2cType : global::Java.Lang.Object {
		protected JBinding2cType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
