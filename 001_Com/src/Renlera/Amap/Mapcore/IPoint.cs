using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Amap.Mapcore
{
	[Register ("android/graphics/Point", "", "Com.Renlera.Amap.Mapcore.IPointInvoker")]
	public partial interface IPoint : IJavaObject, IJavaPeerable {
	}
}
