/*
 * Wraps the Java class GlyphBreakIterator. It has two break-mode constants, the Java fields
 * breakResult and mBreakMode as read-write properties, an int constructor, and SetText, which
 * sends a string to Java and gets an int array back. All access goes through _members by JNI name
 * and signature. n_SetText_Ljava_lang_String_ is the path by which Java calls to setText reach a
 * managed override.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Base.AE.Gmap.Glyph {
	[Register ("com/renlera/base/ae/gmap/glyph/GlyphBreakIterator", DoNotGenerateAcw = true)]
	public class GlyphBreakIterator : Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renlera/base/ae/gmap/glyph/GlyphBreakIterator", typeof (GlyphBreakIterator));

		/// <summary>
		/// The mode values are 1 and 2; nothing in this class checks MBreakMode against them.
		/// </summary>
		[Register ("BREAK_BY_CHARACTER_SEQUENCES")]
		public const int BreakByCharacterSequences = 2;

		[Register ("BREAK_BY_WORDS")]
		public const int BreakByWords = 1;

		static Delegate cb_setText_Ljava_lang_String_;

		/// <summary>
		/// Reading returns a list over the Java ArrayList in the field and takes over the local
		/// reference. Writing converts value to a Java list reference and stores it, then frees the
		/// local reference in finally, since the field holds its own.
		/// </summary>
		[Register ("breakResult")]
		public IList BreakResult {
			get {
				var reference = _members.InstanceFields.GetObjectValue ("breakResult.Ljava/util/ArrayList;", this);
				return JavaList.FromJniHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("breakResult.Ljava/util/ArrayList;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Read and written through JNI on every access; nothing is cached on the managed side.
		/// </summary>
		[Register ("mBreakMode")]
		public int MBreakMode {
			get {
				return _members.InstanceFields.GetInt32Value ("mBreakMode.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mBreakMode.I", this, value);
			}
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

		protected GlyphBreakIterator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(I)V", "")]
		public unsafe GlyphBreakIterator (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(I)V";
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0);
			var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, args);
		}

		static Delegate GetSetText_Ljava_lang_String_Handler ()
		{
			if (cb_setText_Ljava_lang_String_ == null)
				cb_setText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetText_Ljava_lang_String_));
			return cb_setText_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string without taking ownership, calls the virtual SetText, and
		/// returns a new Java int array built from the managed result.
		/// </summary>
		static IntPtr n_SetText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = Java.Lang.Object.GetObject<GlyphBreakIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (self.SetText (p0));
		}

		[Register ("setText", "(Ljava/lang/String;)[I", "GetSetText_Ljava_lang_String_Handler")]
		public virtual unsafe int[] SetText (string p0)
		{
			// The Java string made here is a local reference owned by this method. The finally
			// block frees it even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_p0);
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setText.(Ljava/lang/String;)[I", this, args);
				// The Java int[] is copied into a managed array and its local reference is
				// released. Changing the returned array therefore leaves Java state unchanged.
				return (int[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
