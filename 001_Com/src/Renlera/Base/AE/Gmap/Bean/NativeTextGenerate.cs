/*
 * Wraps a Java class that is reached through a static getInstance accessor, and exposes its
 * setDensity(float) call to managed code. Every member resolves through the shared static _members
 * table, which maps ids such as "setDensity.(F)V" to JNI methods. Managed calls go out through
 * SetDensity. Calls arriving from Java enter through n_SetDensity_F, whose delegate
 * GetSetDensity_FHandler builds once and caches. They then land on the virtual SetDensity, so a
 * managed override runs.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;

namespace Com.Renlera.Base.AE.Gmap.Bean
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.renlera.base.ae.gmap.bean']/class[@name='NativeTextGenerate']"
	[global::Android.Runtime.Register("com/renlera/base/ae/gmap/bean/NativeTextGenerate", DoNotGenerateAcw=true)]
	public partial class NativeTextGenerate : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI handle of the Java class, taken from the peer type that _members resolved.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the member table it uses for every field and method
		/// lookup on this type.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail of throwing an exception")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that this wrapper maps; the base class checks it together with
		/// ThresholdType when dispatching calls.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail of throwing an exception")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail of throwing an exception")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the Java object already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected NativeTextGenerate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once for the type. Each id string pairs a Java member name with its JNI signature,
		/// so an id that does not match the Java class fails when it is first used.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/renlera/base/ae/gmap/bean/NativeTextGenerate", typeof (NativeTextGenerate));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap.bean']/class[@name='NativeTextGenerate']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Renlera.Base.AE.Gmap.Bean.NativeTextGenerate? Instance {
			[Register ("getInstance", "()Lcom/renlera/base/ae/gmap/bean/NativeTextGenerate;", "")]
			get {
				const string __id = "getInstance.()Lcom/renlera/base/ae/gmap/bean/NativeTextGenerate;";
				try {
					// Static call with no arguments, so null is passed instead of an argument
					// array.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef makes the wrapper own the local reference returned by the
					// call; a null from Java comes back as null.
					return global::Java.Lang.Object.GetObject<global::Com.Renlera.Base.AE.Gmap.Bean.NativeTextGenerate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached so the delegate is built once and stays reachable while Java may call through it.
		/// </summary>
		static Delegate? cb_setDensity_F;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on SetDensity; the runtime calls it for the entry point
		/// when it binds setDensity to managed code.
		/// </summary>
		static Delegate GetSetDensity_FHandler ()
		{
			if (cb_setDensity_F is null)
				cb_setDensity_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetDensity_F);
			return cb_setDensity_F;
		}

		static void n_SetDensity_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			// DoNotTransfer because the reference to the Java object belongs to the JNI caller, so
			// the wrapper must not free it.
			var __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.Bean.NativeTextGenerate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDensity (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap.bean']/class[@name='NativeTextGenerate']/method[@name='setDensity' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setDensity", "(F)V", "GetSetDensity_FHandler")]
		public virtual unsafe void SetDensity (float p0)
		{
			const string __id = "setDensity.(F)V";
			try {
				// One float argument on the stack; there is no reference to release, which is why
				// the finally block is empty.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
