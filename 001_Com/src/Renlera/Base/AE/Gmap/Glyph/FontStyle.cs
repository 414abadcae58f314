/*
 * Wraps the Java class FontStyle for .NET for Android. It offers named int codes for slant, weight
 * and width, three constructors that create the Java object through JNI, and three read-only
 * properties that call the Java getters. Every member reaches Java through the shared static
 * _members table, using JNI name and signature strings. Each getter also has a cached delegate and
 * an n_ method, so that Java calls on a managed subclass reach that subclass's override.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Base.AE.Gmap.Glyph {
	[Register ("com/renlera/base/ae/gmap/glyph/FontStyle", DoNotGenerateAcw = true)]
	public class FontStyle : Java.Lang.Object {

		/// <summary>
		/// JNI lookup table keyed by the Java class name. The fields, methods and constructors
		/// below find their Java counterparts through it, so the name strings must match the Java
		/// class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renlera/base/ae/gmap/glyph/FontStyle", typeof (FontStyle));

		/// <summary>
		/// Slant codes are upright 0, italic 1 and oblique 2. As C# constants they are compiled
		/// into callers and are never read from Java at run time.
		/// </summary>
		[Register ("SLANT_ITALIC")]
		public const int SlantItalic = 1;

		[Register ("SLANT_OBLIQUE")]
		public const int SlantOblique = 2;

		[Register ("SLANT_UPRIGHT")]
		public const int SlantUpright = 0;

		/// <summary>
		/// Weight codes run from 0 (invisible) to 1000 (extra black) in steps of 100, with normal
		/// at 400 and bold at 700. They are listed by name, not by value.
		/// </summary>
		[Register ("WEIGHT_BLACK")]
		public const int WeightBlack = 900;

		[Register ("WEIGHT_BOLD")]
		public const int WeightBold = 700;

		[Register ("WEIGHT_EXTRA_BLACK")]
		public const int WeightExtraBlack = 1000;

		[Register ("WEIGHT_EXTRA_BOLD")]
		public const int WeightExtraBold = 800;

		[Register ("WEIGHT_EXTRA_LIGHT")]
		public const int WeightExtraLight = 200;

		[Register ("WEIGHT_INVISIBLE")]
		public const int WeightInvisible = 0;

		[Register ("WEIGHT_LIGHT")]
		public const int WeightLight = 300;

		[Register ("WEIGHT_MEDIUM")]
		public const int WeightMedium = 500;

		[Register ("WEIGHT_NORMAL")]
		public const int WeightNormal = 400;

		[Register ("WEIGHT_SEMI_BOLD")]
		public const int WeightSemiBold = 600;

		[Register ("WEIGHT_THIN")]
		public const int WeightThin = 100;

		/// <summary>
		/// Width codes run from 1 (ultra condensed) to 9 (ultra expanded), with normal at 5.
		/// </summary>
		[Register ("WIDTH_CONDENSED")]
		public const int WidthCondensed = 3;

		[Register ("WIDTH_EXPANDED")]
		public const int WidthExpanded = 7;

		[Register ("WIDTH_EXTRA_CONDENSED")]
		public const int WidthExtraCondensed = 2;

		[Register ("WIDTH_EXTRA_EXPANDED")]
		public const int WidthExtraExpanded = 8;

		[Register ("WIDTH_NORMAL")]
		public const int WidthNormal = 5;

		[Register ("WIDTH_SEMI_CONDENSED")]
		public const int WidthSemiCondensed = 4;

		[Register ("WIDTH_SEMI_EXPANDED")]
		public const int WidthSemiExpanded = 6;

		[Register ("WIDTH_ULTRA_CONDENSED")]
		public const int WidthUltraCondensed = 1;

		[Register ("WIDTH_ULTRA_EXPANDED")]
		public const int WidthUltraExpanded = 9;

		/// <summary>
		/// Each delegate stays null until its Get...Handler method first runs, and is reused after
		/// that.
		/// </summary>
		static Delegate cb_getSlant;
		static Delegate cb_getWeight;
		static Delegate cb_getWidth;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Lets the runtime tell whether an instance is exactly FontStyle or a managed subclass
		/// when it picks how to dispatch a call.
		/// </summary>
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

		/// <summary>
		/// Wraps a Java object that already exists, as when the n_ callbacks resolve a peer. The
		/// transfer argument says whether this wrapper takes over the passed reference.
		/// </summary>
		protected FontStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// If Handle is already set, Java built the object first and is only constructing its
		/// managed peer, so no second Java instance is made.
		/// </summary>
		[Register (".ctor", "(I)V", "")]
		public unsafe FontStyle (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(I)V";
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0);
			// The Java class is chosen from GetType(), so a subclass gets its own Java type. The
			// handle is set before FinishCreateInstance runs the Java constructor, so callbacks
			// from that constructor find this peer.
			var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, args);
		}

		[Register (".ctor", "()V", "")]
		public unsafe FontStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "()V";
			if (Handle != IntPtr.Zero)
				return;
			var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}

		[Register (".ctor", "(III)V", "")]
		public unsafe FontStyle (int p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(III)V";
			if (Handle != IntPtr.Zero)
				return;
			// The three ints go to Java in the order p0, p1, p2, through a stack buffer that lives
			// only for this call.
			JniArgumentValue* args = stackalloc JniArgumentValue [3];
			args [0] = new JniArgumentValue (p0);
			args [1] = new JniArgumentValue (p1);
			args [2] = new JniArgumentValue (p2);
			var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, args);
		}

		/// <summary>
		/// Named in the Register attribute on Slant. It builds the JNI-callable delegate once and
		/// returns the cached one after that.
		/// </summary>
		static Delegate GetGetSlantHandler ()
		{
			if (cb_getSlant == null)
				cb_getSlant = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetSlant));
			return cb_getSlant;
		}

		/// <summary>
		/// Java calls to getSlant enter here. It resolves the managed peer without taking ownership
		/// of native__this, then reads the virtual Slant so that a managed override runs.
		/// </summary>
		static int n_GetSlant (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<FontStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.Slant;
		}

		public virtual unsafe int Slant {
			[Register ("getSlant", "()I", "GetGetSlantHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getSlant.()I", this, null);
			}
		}

		static Delegate GetGetWeightHandler ()
		{
			if (cb_getWeight == null)
				cb_getWeight = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetWeight));
			return cb_getWeight;
		}

		static int n_GetWeight (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<FontStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.Weight;
		}

		public virtual unsafe int Weight {
			[Register ("getWeight", "()I", "GetGetWeightHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getWeight.()I", this, null);
			}
		}

		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetWidth));
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<FontStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.Width;
		}

		public virtual unsafe int Width {
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getWidth.()I", this, null);
			}
		}
	}
}
