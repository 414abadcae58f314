/*
 * Wraps the Java class GlyphMetrics, a plain set of fields: a success flag, three floats
 * (fAdvance, fLeft, fTop) and two ints (nHeight, nWidth). Each property reads or writes its Java
 * field through JNI on every access. Nothing is cached, so a read shows the Java object's value at
 * that moment, and reading all six costs six JNI calls.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Base.AE.Gmap.Glyph {
	[Register ("com/renlera/base/ae/gmap/glyph/GlyphMetrics", DoNotGenerateAcw = true)]
	public class GlyphMetrics : Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renlera/base/ae/gmap/glyph/GlyphMetrics", typeof (GlyphMetrics));

		[Register ("bSuccess")]
		public bool BSuccess {
			get { return _members.InstanceFields.GetBooleanValue ("bSuccess.Z", this); }
			set { _members.InstanceFields.SetValue ("bSuccess.Z", this, value); }
		}

		[Register ("fAdvance")]
		public float FAdvance {
			get { return _members.InstanceFields.GetSingleValue ("fAdvance.F", this); }
			set { _members.InstanceFields.SetValue ("fAdvance.F", this, value); }
		}

		[Register ("fLeft")]
		public float FLeft {
			get { return _members.InstanceFields.GetSingleValue ("fLeft.F", this); }
			set { _members.InstanceFields.SetValue ("fLeft.F", this, value); }
		}

		[Register ("fTop")]
		public float FTop {
			get { return _members.InstanceFields.GetSingleValue ("fTop.F", this); }
			set { _members.InstanceFields.SetValue ("fTop.F", this, value); }
		}

		[Register ("nHeight")]
		public int NHeight {
			get { return _members.InstanceFields.GetInt32Value ("nHeight.I", this); }
			set { _members.InstanceFields.SetValue ("nHeight.I", this, value); }
		}

		[Register ("nWidth")]
		public int NWidth {
			get { return _members.InstanceFields.GetInt32Value ("nWidth.I", this); }
			set { _members.InstanceFields.SetValue ("nWidth.I", this, value); }
		}

		/// <summary>
		/// JNI handle of the Java class, taken from _members.
		/// </summary>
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

		/// <summary>
		/// Wraps a GlyphMetrics object that Java already created, without making a new one.
		/// </summary>
		protected GlyphMetrics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Makes a new Java GlyphMetrics with no arguments; the fields hold whatever the Java
		/// constructor sets.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe GlyphMetrics () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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
