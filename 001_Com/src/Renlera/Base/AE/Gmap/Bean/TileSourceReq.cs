/*
 * Wraps a Java request object that holds four int fields, sourceType, x, y and zoom, which is
 * passed to TileProviderInner's getTile and cancelTile. Each property reads or writes the Java
 * field through JNI on every access, using the shared _members table. Nothing is cached on the
 * managed side, so a value set from either side is seen by the other at once. Instances come
 * either from the no-argument constructor, which creates a new Java object, or from the protected
 * constructor, which wraps one that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;

namespace Com.Renlera.Base.AE.Gmap.Bean
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.renlera.base.ae.gmap.bean']/class[@name='TileSourceReq']"
	[global::Android.Runtime.Register("com/renlera/base/ae/gmap/bean/TileSourceReq", DoNotGenerateAcw=true)]
	public partial class TileSourceReq : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.renlera.base.ae.gmap.bean']/class[@name='TileSourceReq']/field[@name='sourceType']"
		[Register ("sourceType")]
		public int SourceType {
			get {
				int __v = _members.InstanceFields.GetInt32Value ("sourceType.I", this);
				return __v;
			}
			set {
				try {
					// Writes straight into the Java object; the try/finally has nothing to release
					// for an int.
					_members.InstanceFields.SetValue ("sourceType.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renlera.base.ae.gmap.bean']/class[@name='TileSourceReq']/field[@name='x']"
		[Register ("x")]
		public int X {
			get {
				// Read fresh from the Java field on every get, through the id "x.I".
				int __v = _members.InstanceFields.GetInt32Value ("x.I", this);
				return __v;
			}
			set {
				try {
					// Sets the Java field directly, so Java code holding this request sees the new
					// x.
					_members.InstanceFields.SetValue ("x.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renlera.base.ae.gmap.bean']/class[@name='TileSourceReq']/field[@name='y']"
		[Register ("y")]
		public int Y {
			get {
				// Same JNI int field access as X, for the field named y.
				int __v = _members.InstanceFields.GetInt32Value ("y.I", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("y.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renlera.base.ae.gmap.bean']/class[@name='TileSourceReq']/field[@name='zoom']"
		[Register ("zoom")]
		public int Zoom {
			get {
				// Read from Java on each access; no range is checked here, so any int stored on
				// the Java side comes back unchanged.
				int __v = _members.InstanceFields.GetInt32Value ("zoom.I", this);
				return __v;
			}
			set {
				try {
					// Writes the given int as-is into the Java zoom field, without validation.
					_members.InstanceFields.SetValue ("zoom.I", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// JNI class handle of the request type, resolved through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table that the base class uses for the field and constructor lookups in this
		/// file.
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
		/// Wraps a request that already exists in Java; transfer decides whether this wrapper owns
		/// the reference.
		/// </summary>
		protected TileSourceReq (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Per-type table that resolves the field ids and the "()V" constructor signature.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/renlera/base/ae/gmap/bean/TileSourceReq", typeof (TileSourceReq));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renlera.base.ae.gmap.bean']/class[@name='TileSourceReq']/constructor[@name='TileSourceReq' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TileSourceReq () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object was already attached before this body ran.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for this instance's runtime type; the next line
				// attaches its handle before the constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
