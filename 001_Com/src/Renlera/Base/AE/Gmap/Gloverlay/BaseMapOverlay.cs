/*
 * Managed peer for the Java BaseMapOverlay class. Its four methods forward to the Java methods
 * with the same names through a member cache shared by all instances. Any argument is packed into
 * a JNI argument array allocated on the stack. The managed side keeps no per-instance state, so
 * every effect lives in the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Base.AE.Gmap.Gloverlay
{
	[global::Android.Runtime.Register ("com/renlera/base/ae/gmap/gloverlay/BaseMapOverlay", DoNotGenerateAcw=true)]
	public partial class BaseMapOverlay : global::Java.Lang.Object {
		/// <summary>
		/// A lookup cache keyed by the Java class path; each call's "name.signature" string must
		/// match its Register attribute, or the method lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renlera/base/ae/gmap/gloverlay/BaseMapOverlay", typeof (BaseMapOverlay));

		protected BaseMapOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("addItem", "(Ljava/lang/Object;)V", "GetAddItem_Ljava_lang_Object_Handler")]
		public virtual unsafe void AddItem (global::Java.Lang.Object p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Object arguments are passed as JNI handles; a null item becomes IntPtr.Zero and
			// reaches Java as null.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addItem.(Ljava/lang/Object;)V", this, __args);
		}

		[Register ("iniGLOverlay", "()V", "GetIniGLOverlayHandler")]
		protected virtual unsafe void IniGLOverlay ()
		{
			// Takes no arguments, so a null argument pointer is passed; it is protected and so can
			// be called only from subclasses.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("iniGLOverlay.()V", this, null);
		}

		[Register ("resumeMarker", "(Landroid/graphics/Bitmap;)V", "GetResumeMarker_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void ResumeMarker (global::Android.Graphics.Bitmap p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bitmap goes as its peer handle, or as null when p0 is null.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("resumeMarker.(Landroid/graphics/Bitmap;)V", this, __args);
		}

		[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler")]
		public virtual unsafe void SetVisible (bool p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is marshalled as a JNI boolean, the Z in the signature.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setVisible.(Z)V", this, __args);
		}
	}
}
