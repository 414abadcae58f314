// Stand-in for the Android, Java.IO and Javax peers that the bindings of 001_Com name: types only,
// besides IInterface.AsBinder (Toast and UUID only give Android.Widget and Java.Util, which 001
// imports, a type). Partial: the Android side of the stand-in adds its own members.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS
{
	public partial class Parcel : Java.Lang.Object
	{
		internal Parcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Flags]
	public enum ParcelableWriteFlags
	{
		None = 0,
		ReturnValue = 1,
	}

	public partial interface IParcelable : IJavaObject, IJavaPeerable
	{
	}

	public partial interface IParcelableCreator : IJavaObject, IJavaPeerable
	{
	}

	public partial interface IBinder : IJavaObject, IJavaPeerable
	{
	}

	public partial interface IInterface : IJavaObject, IJavaPeerable
	{
		IBinder AsBinder ();
	}

	public partial class Binder : Java.Lang.Object, IBinder
	{
		/// <summary>
		/// Creates no Java object here; one is made only when JavaVM.HandleOf first asks for its
		/// handle, whereas the real Binder constructor creates its Java peer at once.
		/// </summary>
		public Binder () { }
		protected Binder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public partial class Bundle : Java.Lang.Object
	{
	}

	public partial class Handler : Java.Lang.Object
	{
	}
}

namespace Android.App
{
	public partial class Activity : Android.Content.Context
	{
	}
}

namespace Android.Graphics
{
	public partial class Bitmap : Java.Lang.Object
	{
	}

	public partial class Point : Java.Lang.Object
	{
	}

	public partial class PointF : Java.Lang.Object
	{
	}
}

namespace Android.Views
{
	public partial class View : Java.Lang.Object
	{
		public partial interface IOnTouchListener : IJavaObject, IJavaPeerable
		{
		}
	}

	public partial class ViewGroup : View
	{
	}

	public partial class MotionEvent : Java.Lang.Object
	{
	}

	public partial class LayoutInflater : Java.Lang.Object
	{
	}
}

namespace Android.Locations
{
	public partial class Location : Java.Lang.Object
	{
	}
}

namespace Android.Util
{
	public partial class Pair : Java.Lang.Object
	{
	}
}

namespace Android.Opengl
{
	public partial class GLSurfaceView : Java.Lang.Object
	{
		public partial interface IRenderer : IJavaObject, IJavaPeerable
		{
		}
	}
}

namespace Android.Widget
{
	public partial class Toast : Java.Lang.Object
	{
	}
}

namespace Java.IO
{
	public partial class File : Java.Lang.Object
	{
	}

	public partial interface ICloseable : IJavaObject, IJavaPeerable
	{
	}
}

namespace Java.Util
{
	public partial class UUID : Java.Lang.Object
	{
	}
}

namespace Javax.Microedition.Khronos.Opengles
{
	public partial interface IGL10 : IJavaObject, IJavaPeerable
	{
	}
}

namespace Javax.Microedition.Khronos.Egl
{
	public partial class EGLConfig : Java.Lang.Object
	{
	}
}
