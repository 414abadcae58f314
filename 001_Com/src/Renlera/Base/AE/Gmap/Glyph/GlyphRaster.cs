/*
 * Wraps the Java class GlyphRaster: pixel-mode constants plus Java fields for a success flag, a
 * byte buffer and the bitmap's height, width, size and pixel mode. Each field is a read-write
 * property that goes through JNI on every access. The fields are independent, so nothing here
 * keeps BitmapSize, BitmapWidth or BitmapHeight in step with the buffer's length.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Base.AE.Gmap.Glyph {
	[Register ("com/renlera/base/ae/gmap/glyph/GlyphRaster", DoNotGenerateAcw = true)]
	public class GlyphRaster : Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renlera/base/ae/gmap/glyph/GlyphRaster", typeof (GlyphRaster));

		/// <summary>
		/// The pixel-mode codes are not contiguous: A8 is 0, ARGB 1, RGBA 2 and RGB 4. Compare
		/// BitmapPixelMode against these names, not against a range.
		/// </summary>
		[Register ("PIXEL_MODE_A8")]
		public const int PixelModeA8 = 0;
		[Register ("PIXEL_MODE_ARGB")]
		public const int PixelModeArgb = 1;
		[Register ("PIXEL_MODE_RGB")]
		public const int PixelModeRgb = 4;
		[Register ("PIXEL_MODE_RGBA")]
		public const int PixelModeRgba = 2;

		[Register ("bSuccess")]
		public bool BSuccess {
			get { return _members.InstanceFields.GetBooleanValue ("bSuccess.Z", this); }
			set { _members.InstanceFields.SetValue ("bSuccess.Z", this, value); }
		}

		/// <summary>
		/// Reading wraps the Java byte[] in the field and takes over the local reference. Writing
		/// turns value into a Java byte array and stores it in the field, then frees the local
		/// reference in finally, since the field holds its own.
		/// </summary>
		[Register ("bitmapBuffer")]
		public IList<byte> BitmapBuffer {
			get {
				var reference = _members.InstanceFields.GetObjectValue ("bitmapBuffer.[B", this);
				return JavaArray<byte>.FromJniHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("bitmapBuffer.[B", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("bitmapHeight")]
		public int BitmapHeight {
			get { return _members.InstanceFields.GetInt32Value ("bitmapHeight.I", this); }
			set { _members.InstanceFields.SetValue ("bitmapHeight.I", this, value); }
		}

		/// <summary>
		/// Meant to hold one of the PIXEL_MODE codes above, but the setter accepts any int.
		/// </summary>
		[Register ("bitmapPixelMode")]
		public int BitmapPixelMode {
			get { return _members.InstanceFields.GetInt32Value ("bitmapPixelMode.I", this); }
			set { _members.InstanceFields.SetValue ("bitmapPixelMode.I", this, value); }
		}

		[Register ("bitmapSize")]
		public int BitmapSize {
			get { return _members.InstanceFields.GetInt32Value ("bitmapSize.I", this); }
			set { _members.InstanceFields.SetValue ("bitmapSize.I", this, value); }
		}

		[Register ("bitmapWidth")]
		public int BitmapWidth {
			get { return _members.InstanceFields.GetInt32Value ("bitmapWidth.I", this); }
			set { _members.InstanceFields.SetValue ("bitmapWidth.I", this, value); }
		}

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

		protected GlyphRaster (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java GlyphRaster unless Handle was already set by construction on the Java
		/// side.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe GlyphRaster () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "()V";
			if (Handle != IntPtr.Zero)
				return;
			var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}
	}
}
