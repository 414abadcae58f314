/*
 * Turns Java IAMapListener callbacks into managed .NET events. An implementor object that Java can
 * see is created for a given sender. Each callback method raises its matching handler field and,
 * where the callback carries an int and a GLMapState, wraps them in a small read-only EventArgs
 * class. Null handlers are skipped silently, and __IsEmpty reports whether every handler field is
 * unset.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renlera.Base.Amap.Mapcore.Interfaces
{
	public partial class AfterDrawFrameEventArgs : global::System.EventArgs {
		/// <summary>
		/// Stores both callback values as given; the properties only read them, so the args cannot
		/// change after they are built.
		/// </summary>
		public AfterDrawFrameEventArgs (int p0, global::Com.Renlera.Base.AE.Gmap.GLMapState p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		global::Com.Renlera.Base.AE.Gmap.GLMapState p1;
		public global::Com.Renlera.Base.AE.Gmap.GLMapState P1 {
			get { return p1; }
		}
	}

	public partial class AfterDrawLabelEventArgs : global::System.EventArgs {
		public AfterDrawLabelEventArgs (int p0, global::Com.Renlera.Base.AE.Gmap.GLMapState p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		global::Com.Renlera.Base.AE.Gmap.GLMapState p1;
		public global::Com.Renlera.Base.AE.Gmap.GLMapState P1 {
			get { return p1; }
		}
	}

	public partial class AfterRendererOverEventArgs : global::System.EventArgs {
		public AfterRendererOverEventArgs (int p0, global::Com.Renlera.Base.AE.Gmap.GLMapState p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		global::Com.Renlera.Base.AE.Gmap.GLMapState p1;
		public global::Com.Renlera.Base.AE.Gmap.GLMapState P1 {
			get { return p1; }
		}
	}

	public partial class BeforeDrawLabelEventArgs : global::System.EventArgs {
		public BeforeDrawLabelEventArgs (int p0, global::Com.Renlera.Base.AE.Gmap.GLMapState p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		global::Com.Renlera.Base.AE.Gmap.GLMapState p1;
		public global::Com.Renlera.Base.AE.Gmap.GLMapState P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/renlera/base/amap/mapcore/interfaces/IAMapListenerImplementor")]
	internal sealed partial class IAMapListenerImplementor : global::Java.Lang.Object, IAMapListener {

		/// <summary>
		/// Passed as the sender to every handler; it is set once, at construction.
		/// </summary>
		object sender;

		/// <summary>
		/// Creating the Java object takes two steps. StartCreateInstance runs before the base
		/// constructor to produce the handle that this peer then owns (TransferLocalRef).
		/// FinishCreateInstance completes creation with the ()V constructor once the peer exists.
		/// </summary>
		public IAMapListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/renlera/base/amap/mapcore/interfaces/IAMapListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler AfterAnimationHandler;

		public void AfterAnimation ()
		{
			// The delegate is copied to a local first, so a handler removed between the null check
			// and the call cannot cause a NullReferenceException.
			var __h = AfterAnimationHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler<AfterDrawFrameEventArgs> AfterDrawFrameHandler;

		public void AfterDrawFrame (int p0, global::Com.Renlera.Base.AE.Gmap.GLMapState p1)
		{
			// A new AfterDrawFrameEventArgs is built on each call, carrying p0 and p1 exactly as
			// Java passed them.
			var __h = AfterDrawFrameHandler;
			if (__h != null)
				__h (sender, new AfterDrawFrameEventArgs (p0, p1));
		}

		public EventHandler<AfterDrawLabelEventArgs> AfterDrawLabelHandler;

		public void AfterDrawLabel (int p0, global::Com.Renlera.Base.AE.Gmap.GLMapState p1)
		{
			var __h = AfterDrawLabelHandler;
			if (__h != null)
				__h (sender, new AfterDrawLabelEventArgs (p0, p1));
		}

		public EventHandler<AfterRendererOverEventArgs> AfterRendererOverHandler;

		public void AfterRendererOver (int p0, global::Com.Renlera.Base.AE.Gmap.GLMapState p1)
		{
			var __h = AfterRendererOverHandler;
			if (__h != null)
				__h (sender, new AfterRendererOverEventArgs (p0, p1));
		}

		public EventHandler<BeforeDrawLabelEventArgs> BeforeDrawLabelHandler;

		public void BeforeDrawLabel (int p0, global::Com.Renlera.Base.AE.Gmap.GLMapState p1)
		{
			var __h = BeforeDrawLabelHandler;
			if (__h != null)
				__h (sender, new BeforeDrawLabelEventArgs (p0, p1));
		}

		/// <summary>
		/// Returns true only when all five handler fields are null; one attached handler makes it
		/// false. value is dereferenced, so it must not be null.
		/// </summary>
		internal static bool __IsEmpty (IAMapListenerImplementor value)
		{
			return value.AfterAnimationHandler == null && value.AfterDrawFrameHandler == null && value.AfterDrawLabelHandler == null && value.AfterRendererOverHandler == null && value.BeforeDrawLabelHandler == null;
		}
	}
}
