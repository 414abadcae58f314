/*
 * Binds InputtipsHelper to its Java class and nests IInputtipsListener, whose registered Java name
 * is Inputtips$InputtipsListener, so the runtime resolves that listener by the Inputtips name and
 * not by this C# nesting.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Help
{
	[global::Android.Runtime.Register ("com/amap/api/services/help/InputtipsHelper", DoNotGenerateAcw=true)]
	public partial class InputtipsHelper : global::Java.Lang.Object {
		protected InputtipsHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("com/amap/api/services/help/Inputtips$InputtipsListener", "", "Com.Amap.Api.Services.Help.InputtipsHelper/IInputtipsListenerInvoker")]
		public partial interface IInputtipsListener : IJavaObject, IJavaPeerable {
		}
	}
}
