/*
 * Managed peer for the Java class StyleItem; only the handle-wrapping constructor is bound.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Base.AE.Gmap.Style
{
	[global::Android.Runtime.Register ("com/renlera/base/ae/gmap/style/StyleItem", DoNotGenerateAcw=true)]
	public partial class StyleItem : global::Java.Lang.Object {
		protected StyleItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
