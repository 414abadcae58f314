/*
 * Wraps the Java class GlyphLoader: a no-argument constructor plus two static calls, one returning
 * a long and one taking a long. The statics need no instance. Nothing here links the long value to
 * a GlyphLoader object, or checks that a value returned by one call is later passed to the other.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Base.AE.Gmap.Glyph {
	[Register ("com/renlera/base/ae/gmap/glyph/GlyphLoader", DoNotGenerateAcw = true)]
	public class GlyphLoader : Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renlera/base/ae/gmap/glyph/GlyphLoader", typeof (GlyphLoader));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GlyphLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a Java instance unless Handle was already set by construction on the Java side.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe GlyphLoader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "()V";
			if (Handle != IntPtr.Zero)
				return;
			var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}

		/// <summary>
		/// Calls createGlyphLoader()J through the static method table and returns its 64-bit result
		/// unchanged.
		/// </summary>
		[Register ("createGlyphLoader", "()J", "")]
		public static unsafe long CreateGlyphLoader ()
		{
			return _members.StaticMethods.InvokeInt64Method ("createGlyphLoader.()J", null);
		}

		/// <summary>
		/// Passes p0 as the single JNI argument to destroyGlyphLoader. The managed side keeps no
		/// record of which values were already passed.
		/// </summary>
		[Register ("destroyGlyphLoader", "(J)V", "")]
		public static unsafe void DestroyGlyphLoader (long p0)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod ("destroyGlyphLoader.(J)V", args);
		}
	}
}
