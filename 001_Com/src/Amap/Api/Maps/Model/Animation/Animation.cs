/*
 * Binds Animation to its Java class and nests IAnimationListener, registered as
 * Animation$AnimationListener, whose named invoker type the runtime uses to wrap Java listener
 * objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model.Animation
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/animation/Animation", DoNotGenerateAcw=true)]
	public partial class Animation : global::Java.Lang.Object {
		protected Animation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("com/amap/api/maps/model/animation/Animation$AnimationListener", "", "Com.Amap.Api.Maps.Model.Animation.Animation/IAnimationListenerInvoker")]
		public partial interface IAnimationListener : IJavaObject, IJavaPeerable {
		}
	}
}
