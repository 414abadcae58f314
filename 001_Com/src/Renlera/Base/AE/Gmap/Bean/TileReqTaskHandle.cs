/*
 * Wraps a Java task handle whose finish(Tile) call delivers a tile. It is the same handle type
 * that TileProviderInner's getTile and cancelTile receive alongside a TileSourceReq. Managed code
 * can create one with the no-argument constructor, or receive one from Java through the protected
 * wrapping constructor. Calls to Finish go to Java through _members. Java's calls to finish come
 * back through the static n_Finish callback, whose delegate is built once and cached, and land on
 * the virtual Finish.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;

namespace Com.Renlera.Base.AE.Gmap.Bean
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.renlera.base.ae.gmap.bean']/class[@name='TileReqTaskHandle']"
	[global::Android.Runtime.Register("com/renlera/base/ae/gmap/bean/TileReqTaskHandle", DoNotGenerateAcw=true)]
	public partial class TileReqTaskHandle : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI class handle for the Java task-handle type, from the peer type held in _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies the member table that the base class uses for JNI lookups on this type.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail of throwing an exception")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps an existing Java object; transfer says whether this wrapper owns the reference.
		/// </summary>
		protected TileReqTaskHandle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared per-type table mapping ids such as "finish.(Lcom/amap/api/maps/model/Tile;)V" to
		/// JNI methods.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/renlera/base/ae/gmap/bean/TileReqTaskHandle", typeof (TileReqTaskHandle));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renlera.base.ae.gmap.bean']/class[@name='TileReqTaskHandle']/constructor[@name='TileReqTaskHandle' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TileReqTaskHandle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already attached before this body ran means the Java object exists, so it
			// is not created again.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for this instance's runtime type with no constructor
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Attaches the handle before FinishCreateInstance runs the Java constructor, so
				// callbacks during construction find this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to finish, cached so it is built once and stays reachable.
		/// </summary>
		static Delegate? cb_finish_Lcom_amap_api_maps_model_Tile_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on Finish.
		/// </summary>
		static Delegate GetFinish_Lcom_amap_api_maps_model_Tile_Handler ()
		{
			if (cb_finish_Lcom_amap_api_maps_model_Tile_ is null)
				cb_finish_Lcom_amap_api_maps_model_Tile_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Finish_Lcom_amap_api_maps_model_Tile_);
			return cb_finish_Lcom_amap_api_maps_model_Tile_;
		}

		static void n_Finish_Lcom_amap_api_maps_model_Tile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The JNI caller keeps both references. The tile is wrapped as a Tile and passed to
			// the virtual Finish.
			var __this = global::Java.Lang.Object.GetObject<Com.Renlera.Base.AE.Gmap.Bean.TileReqTaskHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.Tile> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Finish (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap.bean']/class[@name='TileReqTaskHandle']/method[@name='finish' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.Tile']]"
		[Register ("finish", "(Lcom/amap/api/maps/model/Tile;)V", "GetFinish_Lcom_amap_api_maps_model_Tile_Handler")]
		public virtual unsafe void Finish (global::Com.Amap.Api.Maps.Model.Tile? p0)
		{
			const string __id = "finish.(Lcom/amap/api/maps/model/Tile;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null tile reaches Java as null; otherwise the tile's JNI handle is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the tile wrapper alive until Java returns.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
