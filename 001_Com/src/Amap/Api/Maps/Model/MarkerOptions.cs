/*
 * Wraps a Java marker-options object so .NET code can read and set its values through JNI. Each
 * getter and builder-style method looks up a Java member by a name-plus-signature string in the
 * shared static _members table, calls it nonvirtually on this object's handle, and converts the
 * JNI result into a managed value or wrapper. Builder methods return the Java method's result
 * wrapped as MarkerOptions, so calls can be chained. Arguments that need Java-side objects, such
 * as strings and lists, become local references that are deleted in finally blocks, and managed
 * argument wrappers are kept alive until each call returns. A nested class reads and writes three
 * boolean fields of a Java update-flags object directly.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Amap.Api.Maps.Model {
	/// <summary>
	/// Register maps this managed type to the JNI class name, and DoNotGenerateAcw keeps the build
	/// from emitting a Java callable wrapper, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/amap/api/maps/model/MarkerOptions", DoNotGenerateAcw=true)]
	public sealed unsafe class MarkerOptions : global::Com.Amap.Api.Maps.Model.BaseOptions, global::Android.OS.IParcelable, global::Java.Lang.ICloneable {
		/// <summary>
		/// Returns the JNI class handle held by _members without creating a new reference, so the
		/// handle stays owned by _members and callers must not delete it.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reads the Java static field CREATOR, where the text after the dot is the field's JNI
		/// type. TransferLocalRef hands the local reference to the returned wrapper so it is
		/// released with that wrapper. Each read of this property does a fresh JNI field read.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public new static global::Com.Amap.Api.Maps.Model.MarkerOptionsCreator Creator {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptionsCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Lcom/amap/api/maps/model/MarkerOptionsCreator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gives the base binding this type's member table, which is the source of every JNI lookup
		/// in the class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// managed type this binding stands for. Both come from _members, so they always name
		/// MarkerOptions itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value says whether this wrapper takes over
		/// the reference in javaReference or leaves it to the caller.
		/// </summary>
		internal MarkerOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The base call receives IntPtr.Zero, so no Java object exists yet when the body starts.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public MarkerOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a handle was already attached during base construction, so a second
			// Java instance is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance produces the Java object for the no-argument constructor,
				// which is named by the "()V" signature.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is attached between the start and finish calls, so this wrapper is
				// already the peer of the Java instance when creation completes. TransferLocalRef
				// makes the wrapper own the local reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// One member table per type, shared by all instances, caches class and member lookups. It
		/// is keyed by strings such as "getAlpha.()F": the part before the dot is the Java name,
		/// and the rest is the JNI signature, here no arguments and a float result.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/amap/api/maps/model/MarkerOptions", typeof (MarkerOptions));
		/// <summary>
		/// "new" hides the BaseOptions member of the same name. The getter calls Java getAlpha
		/// nonvirtually, so this class's Java implementation runs.
		/// </summary>
		public new unsafe float Alpha {
			[Register ("getAlpha", "()F", "")]
			get {
				try {
					// "F" in the signature maps to float, so the JNI primitive is returned as is
					// with no conversion step.
					float __ret =  _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getAlpha.()F", this, null);
					return __ret;
				} finally {
				}
			}
		}
		/// <summary>
		/// Reads a float in the same way as Alpha. The signature "()F" must match the Java method
		/// exactly, or the member lookup fails at call time.
		/// </summary>
		public new unsafe float AnchorU {
			[Register ("getAnchorU", "()F", "")]
			get {
				try {
					float __ret =  _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getAnchorU.()F", this, null);
					return __ret;
				} finally {
				}
			}
		}
		/// <summary>
		/// Same pattern as AnchorU, calling the Java getter for the second anchor value.
		/// </summary>
		public new unsafe float AnchorV {
			[Register ("getAnchorV", "()F", "")]
			get {
				try {
					float __ret =  _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getAnchorV.()F", this, null);
					return __ret;
				} finally {
				}
			}
		}
		/// <summary>
		/// Reads the float that the private InvokeAngleOffset method sends through Java
		/// angleOffset.
		/// </summary>
		public new unsafe float AngleOffset {
			[Register ("getAngleOffset", "()F", "")]
			get {
				try {
					float __ret =  _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getAngleOffset.()F", this, null);
					return __ret;
				} finally {
				}
			}
		}
		/// <summary>
		/// "I" maps to int, so the Java int comes back unchanged.
		/// </summary>
		public new unsafe int DisplayLevel {
			[Register ("getDisplayLevel", "()I", "")]
			get {
				try {
					int __ret =  _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisplayLevel.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}
		/// <summary>
		/// The Java result is an object reference. GetObject turns its handle into a
		/// BitmapDescriptor wrapper and, through TransferLocalRef, takes over the local reference.
		/// </summary>
		public new unsafe global::Com.Amap.Api.Maps.Model.BitmapDescriptor Icon {
			[Register ("getIcon", "()Lcom/amap/api/maps/model/BitmapDescriptor;", "")]
			get {
				try {
					global::Java.Interop.JniObjectReference __ret =  _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getIcon.()Lcom/amap/api/maps/model/BitmapDescriptor;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BitmapDescriptor>(__ret.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Java returns an ArrayList. FromJniHandle wraps it as an IList of BitmapDescriptor and
		/// takes ownership of the local reference.
		/// </summary>
		public new unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> Icons {
			[Register ("getIcons", "()Ljava/util/ArrayList;", "")]
			get {
				try {
					global::Java.Interop.JniObjectReference __ret =  _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getIcons.()Ljava/util/ArrayList;", this, null);
					return global::Android.Runtime.JavaList<global::Com.Amap.Api.Maps.Model.BitmapDescriptor>.FromJniHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Int getter for the horizontal value that SetInfoWindowOffset sends as its first
		/// argument.
		/// </summary>
		public new unsafe int InfoWindowOffsetX {
			[Register ("getInfoWindowOffsetX", "()I", "")]
			get {
				try {
					int __ret =  _members.InstanceMethods.InvokeNonvirtualInt32Method ("getInfoWindowOffsetX.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}
		/// <summary>
		/// Int getter for the vertical value that SetInfoWindowOffset sends as its second argument.
		/// </summary>
		public new unsafe int InfoWindowOffsetY {
			[Register ("getInfoWindowOffsetY", "()I", "")]
			get {
				try {
					int __ret =  _members.InstanceMethods.InvokeNonvirtualInt32Method ("getInfoWindowOffsetY.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}
		/// <summary>
		/// "Z" maps to bool. This getter pairs with BelowMaskLayer(bool).
		/// </summary>
		public new unsafe bool IsBelowMaskLayer {
			[Register ("isBelowMaskLayer", "()Z", "")]
			get {
				try {
					bool __ret =  _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isBelowMaskLayer.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}
		/// <summary>
		/// Pairs with Draggable(bool). Each read is a JNI call, so no managed copy of the flag is
		/// kept.
		/// </summary>
		public new unsafe bool IsDraggable {
			[Register ("isDraggable", "()Z", "")]
			get {
				try {
					bool __ret =  _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isDraggable.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}
		/// <summary>
		/// Pairs with SetFlat(bool).
		/// </summary>
		public new unsafe bool IsFlat {
			[Register ("isFlat", "()Z", "")]
			get {
				try {
					bool __ret =  _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isFlat.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}
		/// <summary>
		/// Pairs with SetGps(bool).
		/// </summary>
		public new unsafe bool IsGps {
			[Register ("isGps", "()Z", "")]
			get {
				try {
					bool __ret =  _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isGps.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}
		/// <summary>
		/// Pairs with AutoOverturnInfoWindow(bool).
		/// </summary>
		public new unsafe bool IsInfoWindowAutoOverturn {
			[Register ("isInfoWindowAutoOverturn", "()Z", "")]
			get {
				try {
					bool __ret =  _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isInfoWindowAutoOverturn.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}
		/// <summary>
		/// Pairs with InfoWindowEnable(bool).
		/// </summary>
		public new unsafe bool IsInfoWindowEnable {
			[Register ("isInfoWindowEnable", "()Z", "")]
			get {
				try {
					bool __ret =  _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isInfoWindowEnable.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}
		/// <summary>
		/// Pairs with Perspective(bool).
		/// </summary>
		public new unsafe bool IsPerspective {
			[Register ("isPerspective", "()Z", "")]
			get {
				try {
					bool __ret =  _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isPerspective.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}
		/// <summary>
		/// Reads the Java flag that the private SetRotatingMode method sends through
		/// setRotatingMode.
		/// </summary>
		public new unsafe bool IsRotatingMode {
			[Register ("isRotatingMode", "()Z", "")]
			get {
				try {
					bool __ret =  _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isRotatingMode.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}
		/// <summary>
		/// Private, so only code inside this class can read the Java isViewMode flag.
		/// </summary>
		private unsafe bool IsViewMode {
			[Register ("isViewMode", "()Z", "")]
			get {
				try {
					bool __ret =  _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isViewMode.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}
		/// <summary>
		/// Pairs with Visible(bool).
		/// </summary>
		public new unsafe bool IsVisible {
			[Register ("isVisible", "()Z", "")]
			get {
				try {
					bool __ret =  _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isVisible.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}
		/// <summary>
		/// Int getter for the value sent by InvokePeriod.
		/// </summary>
		public new unsafe int Period {
			[Register ("getPeriod", "()I", "")]
			get {
				try {
					int __ret =  _members.InstanceMethods.InvokeNonvirtualInt32Method ("getPeriod.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}
		/// <summary>
		/// Wraps the returned Java LatLng in a managed LatLng peer that owns the local reference.
		/// </summary>
		public new unsafe global::Com.Amap.Api.Maps.Model.LatLng Position {
			[Register ("getPosition", "()Lcom/amap/api/maps/model/LatLng;", "")]
			get {
				try {
					global::Java.Interop.JniObjectReference __ret =  _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPosition.()Lcom/amap/api/maps/model/LatLng;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.LatLng>(__ret.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Float getter for the value sent by InvokeRotateAngle.
		/// </summary>
		public new unsafe float RotateAngle {
			[Register ("getRotateAngle", "()F", "")]
			get {
				try {
					float __ret =  _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getRotateAngle.()F", this, null);
					return __ret;
				} finally {
				}
			}
		}
		/// <summary>
		/// Private int getter. Together with ScreenY, it reads the values that SetScreenPosition
		/// sends.
		/// </summary>
		private unsafe int ScreenX {
			[Register ("getScreenX", "()I", "")]
			get {
				try {
					int __ret =  _members.InstanceMethods.InvokeNonvirtualInt32Method ("getScreenX.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}
		/// <summary>
		/// Private int getter for the second value sent by SetScreenPosition.
		/// </summary>
		private unsafe int ScreenY {
			[Register ("getScreenY", "()I", "")]
			get {
				try {
					int __ret =  _members.InstanceMethods.InvokeNonvirtualInt32Method ("getScreenY.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}
		/// <summary>
		/// JNIEnv.GetString converts the returned Java string into a managed string. With
		/// TransferLocalRef, it also releases the local reference.
		/// </summary>
		public new unsafe string Snippet {
			[Register ("getSnippet", "()Ljava/lang/String;", "")]
			get {
				try {
					global::Java.Interop.JniObjectReference __ret =  _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSnippet.()Ljava/lang/String;", this, null);
					return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Same conversion as Snippet, reading the value sent by InvokeTitle.
		/// </summary>
		public new unsafe string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "")]
			get {
				try {
					global::Java.Interop.JniObjectReference __ret =  _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTitle.()Ljava/lang/String;", this, null);
					return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Overrides the base property. The Java signature returns the nested MarkerUpdateFlags
		/// type, but the result is typed as BaseUpdateFlags, so code that needs the marker-specific
		/// fields has to cast it.
		/// </summary>
		public override unsafe global::Com.Amap.Api.Maps.Model.BaseOptions.BaseUpdateFlags UpdateFlags {
			[Register ("getUpdateFlags", "()Lcom/amap/api/maps/model/MarkerOptions$MarkerUpdateFlags;", "")]
			get {
				try {
					global::Java.Interop.JniObjectReference __ret =  _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getUpdateFlags.()Lcom/amap/api/maps/model/MarkerOptions$MarkerUpdateFlags;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BaseOptions.BaseUpdateFlags>(__ret.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Float getter for the value sent by InvokeZIndex.
		/// </summary>
		public new unsafe float ZIndex {
			[Register ("getZIndex", "()F", "")]
			get {
				try {
					float __ret =  _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getZIndex.()F", this, null);
					return __ret;
				} finally {
				}
			}
		}
		/// <summary>
		/// Builder setter. A one-slot stack buffer holds the float for the duration of the call,
		/// and the Java method's return value is wrapped as MarkerOptions so calls can be chained.
		/// </summary>
		[Register ("alpha", "(F)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions InvokeAlpha (float p0)
		{
			try {
				// stackalloc memory lives only until this method returns, which is long enough for
				// the synchronous JNI call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("alpha.(F)Lcom/amap/api/maps/model/MarkerOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Fills two slots in JNI order. For example, Anchor(0.5f, 1f) sends 0.5 as the first F and
		/// 1.0 as the second, matching "(FF)". Swapping the slots would swap the values on the Java
		/// side.
		/// </summary>
		[Register ("anchor", "(FF)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions Anchor (float p0, float p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("anchor.(FF)Lcom/amap/api/maps/model/MarkerOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Private builder that sends a float through Java angleOffset. The AngleOffset getter
		/// reads that value back.
		/// </summary>
		[Register ("angleOffset", "(F)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		private unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions InvokeAngleOffset (float p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("angleOffset.(F)Lcom/amap/api/maps/model/MarkerOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The bool is packed as a JNI boolean to match the "(Z)" signature.
		/// </summary>
		[Register ("autoOverturnInfoWindow", "(Z)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions AutoOverturnInfoWindow (bool p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("autoOverturnInfoWindow.(Z)Lcom/amap/api/maps/model/MarkerOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Same single-bool pattern as AutoOverturnInfoWindow. The IsBelowMaskLayer getter reads
		/// the value back.
		/// </summary>
		[Register ("belowMaskLayer", "(Z)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions BelowMaskLayer (bool p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("belowMaskLayer.(Z)Lcom/amap/api/maps/model/MarkerOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Calls Java clone nonvirtually and wraps whatever object reference it returns as a
		/// MarkerOptions peer.
		/// </summary>
		[Register ("clone", "()Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions Clone ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("clone.()Lcom/amap/api/maps/model/MarkerOptions;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Implements the IParcelable member by returning the Java describeContents int unchanged.
		/// </summary>
		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("describeContents.()I", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Sends an int through Java displayLevel. The DisplayLevel getter reads it back.
		/// </summary>
		[Register ("displayLevel", "(I)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions InvokeDisplayLevel (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("displayLevel.(I)Lcom/amap/api/maps/model/MarkerOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Single-bool builder. IsDraggable reads the value back.
		/// </summary>
		[Register ("draggable", "(Z)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions Draggable (bool p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("draggable.(Z)Lcom/amap/api/maps/model/MarkerOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Builder taking an object argument: a null icon is passed as IntPtr.Zero, which Java
		/// receives as null.
		/// </summary>
		[Register ("icon", "(Lcom/amap/api/maps/model/BitmapDescriptor;)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions InvokeIcon (global::Com.Amap.Api.Maps.Model.BitmapDescriptor p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("icon.(Lcom/amap/api/maps/model/BitmapDescriptor;)Lcom/amap/api/maps/model/MarkerOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the JNI call has returned, so its handle cannot be
				// released by collection while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Builder taking a managed list. The list must be converted into a Java ArrayList
		/// reference before the call.
		/// </summary>
		[Register ("icons", "(Ljava/util/ArrayList;)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions InvokeIcons (global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> p0)
		{
			// The conversion happens before the try block, so a failure here leaves no local
			// reference to delete.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Maps.Model.BitmapDescriptor>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("icons.(Ljava/util/ArrayList;)Lcom/amap/api/maps/model/MarkerOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The local reference to the converted list is deleted whether or not the Java
				// call throws. This keeps repeated calls from filling the JNI local reference
				// table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("infoWindowEnable", "(Z)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions InfoWindowEnable (bool p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("infoWindowEnable.(Z)Lcom/amap/api/maps/model/MarkerOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Sends an int through Java period. The Period getter reads it back.
		/// </summary>
		[Register ("period", "(I)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions InvokePeriod (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("period.(I)Lcom/amap/api/maps/model/MarkerOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Single-bool builder. IsPerspective reads the value back.
		/// </summary>
		[Register ("perspective", "(Z)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions Perspective (bool p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("perspective.(Z)Lcom/amap/api/maps/model/MarkerOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// A null position is sent as IntPtr.Zero. The managed LatLng is kept alive in finally
		/// until the call ends.
		/// </summary>
		[Register ("position", "(Lcom/amap/api/maps/model/LatLng;)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions InvokePosition (global::Com.Amap.Api.Maps.Model.LatLng p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("position.(Lcom/amap/api/maps/model/LatLng;)Lcom/amap/api/maps/model/MarkerOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Overrides the base method. The Java method is void, so nothing is wrapped or returned.
		/// </summary>
		[Register ("resetUpdateFlags", "()V", "")]
		public override unsafe void ResetUpdateFlags ()
		{
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("resetUpdateFlags.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Sends a float through Java rotateAngle. The RotateAngle getter reads it back.
		/// </summary>
		[Register ("rotateAngle", "(F)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions InvokeRotateAngle (float p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("rotateAngle.(F)Lcom/amap/api/maps/model/MarkerOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Combines the list conversion of InvokeIcons with a float second argument, in the order
		/// given by "(Ljava/util/ArrayList;F)".
		/// </summary>
		[Register ("rotatingIcons", "(Ljava/util/ArrayList;F)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions RotatingIcons (global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> p0, float p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Maps.Model.BitmapDescriptor>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("rotatingIcons.(Ljava/util/ArrayList;F)Lcom/amap/api/maps/model/MarkerOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// As in InvokeIcons, the converted list reference is released on every path,
				// including when the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Single-bool builder. IsFlat reads the value back.
		/// </summary>
		[Register ("setFlat", "(Z)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions SetFlat (bool p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setFlat.(Z)Lcom/amap/api/maps/model/MarkerOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Single-bool builder. IsGps reads the value back.
		/// </summary>
		[Register ("setGps", "(Z)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions SetGps (bool p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setGps.(Z)Lcom/amap/api/maps/model/MarkerOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Two int slots in order. For example, SetInfoWindowOffset(10, -20) sends 10 then -20,
		/// which the InfoWindowOffsetX and InfoWindowOffsetY getters read back.
		/// </summary>
		[Register ("setInfoWindowOffset", "(II)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions SetInfoWindowOffset (int p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setInfoWindowOffset.(II)Lcom/amap/api/maps/model/MarkerOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Private builder for the flag that IsRotatingMode reads.
		/// </summary>
		[Register ("setRotatingMode", "(Z)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		private unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions SetRotatingMode (bool p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setRotatingMode.(Z)Lcom/amap/api/maps/model/MarkerOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Private void setter. Because the Java method returns nothing, there is no wrapper to
		/// build, unlike the builder methods.
		/// </summary>
		[Register ("setScreenPosition", "(II)V", "")]
		private unsafe void SetScreenPosition (int p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setScreenPosition.(II)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// NewString creates a Java string local reference from p0. That reference is deleted in
		/// finally after the call.
		/// </summary>
		[Register ("snippet", "(Ljava/lang/String;)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions InvokeSnippet (string p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("snippet.(Ljava/lang/String;)Lcom/amap/api/maps/model/MarkerOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same string handling as InvokeSnippet, sent through Java title.
		/// </summary>
		[Register ("title", "(Ljava/lang/String;)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions InvokeTitle (string p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("title.(Ljava/lang/String;)Lcom/amap/api/maps/model/MarkerOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Single-bool builder. IsVisible reads the value back.
		/// </summary>
		[Register ("visible", "(Z)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions Visible (bool p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("visible.(Z)Lcom/amap/api/maps/model/MarkerOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Implements IParcelable. The Parcel is cast to Java.Lang.Object to read its handle, and
		/// null is sent as IntPtr.Zero.
		/// </summary>
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnumAttribute] global::Android.OS.ParcelableWriteFlags p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The enum is sent as its int value to match "I". For example,
				// ParcelableWriteFlags.ReturnValue goes to Java as 1.
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Sends a float through Java zIndex. The ZIndex getter reads it back.
		/// </summary>
		[Register ("zIndex", "(F)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions InvokeZIndex (float p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("zIndex.(F)Lcom/amap/api/maps/model/MarkerOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Binds the nested Java update-flags class, which UpdateFlags returns. It is not a Java
		/// callable wrapper, for the same reason as the outer class.
		/// </summary>
		[global::Android.Runtime.Register ("com/amap/api/maps/model/MarkerOptions$MarkerUpdateFlags", DoNotGenerateAcw=true)]
		protected internal class MarkerUpdateFlags : global::Com.Amap.Api.Maps.Model.BaseOptions.BaseUpdateFlags {
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// A separate member table is needed because the field and constructor lookups here
			/// resolve against the nested Java class, not the outer one.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/amap/api/maps/model/MarkerOptions$MarkerUpdateFlags", typeof (global::Com.Amap.Api.Maps.Model.MarkerOptions.MarkerUpdateFlags));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Reads and writes the Java field directly, not through a method.
			/// "bitmapDescriptorsUpdate.Z" is the field name plus its JNI boolean type. Every get
			/// and set is a JNI field access, with no managed copy kept.
			/// </summary>
			[global::Android.Runtime.Register ("bitmapDescriptorsUpdate")]
			protected bool BitmapDescriptorsUpdate {
				get {
					bool __ret = _members.InstanceFields.GetBooleanValue ("bitmapDescriptorsUpdate.Z", this);
					return __ret;
				}
				set {
					try {
						_members.InstanceFields.SetValue ("bitmapDescriptorsUpdate.Z", this, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Same direct field access as BitmapDescriptorsUpdate, applied to the gpsLatLngUpdate
			/// boolean.
			/// </summary>
			[global::Android.Runtime.Register ("gpsLatLngUpdate")]
			protected bool GpsLatLngUpdate {
				get {
					bool __ret = _members.InstanceFields.GetBooleanValue ("gpsLatLngUpdate.Z", this);
					return __ret;
				}
				set {
					try {
						_members.InstanceFields.SetValue ("gpsLatLngUpdate.Z", this, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Same direct field access, applied to the latlngUpdate boolean.
			/// </summary>
			[global::Android.Runtime.Register ("latlngUpdate")]
			protected bool LatlngUpdate {
				get {
					bool __ret = _members.InstanceFields.GetBooleanValue ("latlngUpdate.Z", this);
					return __ret;
				}
				set {
					try {
						_members.InstanceFields.SetValue ("latlngUpdate.Z", this, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Wraps an existing Java update-flags object. The transfer value decides who owns
			/// javaReference.
			/// </summary>
			protected MarkerUpdateFlags (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a new Java update-flags object using the same two-step creation as the outer
			/// MarkerOptions constructor.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			protected MarkerUpdateFlags () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a handle was already attached during base construction.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// Attaches the handle before FinishCreateInstance, so this wrapper is the peer
					// when construction completes.
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

		}
	}
}
