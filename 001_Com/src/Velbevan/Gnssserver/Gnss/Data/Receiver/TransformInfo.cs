/*
 * Wraps a Java object holding two integers, four enumeration objects of three types and eighteen
 * doubles in a managed peer that implements Android's IParcelable. Every value lives only in the
 * Java object; each constructor, property accessor and parcel method packs its arguments into JNI
 * values and calls the matching Java member through the static _members cache. The reverse path
 * uses the cb_ delegate fields and the n_ callbacks. When Java invokes a registered method on an
 * instance whose managed type overrides it, the runtime gets a delegate from the handler named in
 * the Register attribute. The n_ method then finds the managed peer and calls the virtual member.
 * Object arguments are held with GC.KeepAlive until each JNI call returns, so their handles stay
 * valid while Java uses them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']"
	[Register("com/velbevan/gnssserver/gnss/data/receiver/TransformInfo", DoNotGenerateAcw=true)]
	public class TransformInfo : global::Java.Lang.Object, global::Android.OS.IParcelable
	{

		/// <summary>
		/// Returns the class-wide _members cache, so the Java.Lang.Object base looks up method and
		/// field IDs on this Java class rather than on its own.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the runtime the JNI class handle it treats as the edge of this binding; it comes
		/// from the same _members instance as every call in this type, so both always refer to one
		/// Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is the managed counterpart of ThresholdClass. Both read _members, so the managed
		/// type and the Java class they report always match each other.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the raw JNI handle of the bound Java class for other code in the assembly. The
		/// reference belongs to _members, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The runtime uses this constructor
		/// when GetObject&lt;TransformInfo&gt; in the n_ callbacks meets a Java instance that has
		/// no managed peer yet. The transfer argument says whether the new wrapper takes over the
		/// given reference.
		/// </summary>
		protected TransformInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/constructor[@name='TransformInfo' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe TransformInfo (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so Handle is normally still zero here. If a handle
			// is already attached, the peer exists, and building a second Java object would leave
			// one of them without a managed owner, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Uses a single argument slot for the Parcel; a null Parcel reaches the Java
				// constructor as a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passes GetType() rather than typeof(TransformInfo). For the exact type, the Java
				// object is created and constructed in this one step. For a managed subclass, only
				// an instance of the subclass's own Java class is allocated here.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				// Takes ownership of the returned local reference and registers this peer. This
				// must come before FinishCreateInstance, so that callbacks from a subclass's Java
				// constructor already find the managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// For a subclass, this runs the Java constructor matching the descriptor on the
				// object allocated above. For TransformInfo itself the object is already
				// constructed, and nothing remains to do.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until the JNI call has returned, so
				// finalization cannot release its handle while Java still reads from it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/constructor[@name='TransformInfo' and count(parameter)=24 and parameter[1][@type='int'] and parameter[2][@type='com.velbevan.gnssserver.gnss.data.receiver.EnumComputationIndicator'] and parameter[3][@type='com.velbevan.gnssserver.gnss.data.receiver.EnumHeightIndicator'] and parameter[4][@type='int'] and parameter[5][@type='double'] and parameter[6][@type='double'] and parameter[7][@type='double'] and parameter[8][@type='double'] and parameter[9][@type='double'] and parameter[10][@type='double'] and parameter[11][@type='double'] and parameter[12][@type='double'] and parameter[13][@type='double'] and parameter[14][@type='double'] and parameter[15][@type='double'] and parameter[16][@type='double'] and parameter[17][@type='double'] and parameter[18][@type='double'] and parameter[19][@type='double'] and parameter[20][@type='com.velbevan.gnssserver.gnss.data.receiver.EnumHelmertMolodemskiQuality'] and parameter[21][@type='com.velbevan.gnssserver.gnss.data.receiver.EnumHelmertMolodemskiQuality'] and parameter[22][@type='double'] and parameter[23][@type='double'] and parameter[24][@type='double']]"
		[Register (".ctor", "(ILcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator;IDDDDDDDDDDDDDDDLcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;DDD)V", "")]
		public unsafe TransformInfo (int p0, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator p1, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator p2, int p3, double p4, double p5, double p6, double p7, double p8, double p9, double p10, double p11, double p12, double p13, double p14, double p15, double p16, double p17, double p18, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality p19, global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality p20, double p21, double p22, double p23) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Applies the same guard as the Parcel constructor: when a handle already exists, the
			// 24 arguments are ignored and no Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates 24 slots in descriptor order: slot 0 int, slots 1 and 2 indicator
				// objects, slot 3 int, slots 4 to 18 fifteen doubles, slots 19 and 20 quality
				// objects, slots 21 to 23 doubles. Each slot is an 8-byte JNI jvalue, so 24 × 8 =
				// 192 bytes of stack.
				JniArgumentValue* __args = stackalloc JniArgumentValue [24];
				// Copies primitive arguments by value into their slot; p0 goes to slot 0, and so
				// on, with parameter number equal to slot number throughout.
				__args [0] = new JniArgumentValue (p0);
				// A null indicator reaches Java as a null reference. What the Java constructor
				// does with a null is decided on the Java side.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// This second int sits after the two indicator objects, matching the "I" that
				// follows them in the descriptor.
				__args [3] = new JniArgumentValue (p3);
				// This is the first of fifteen consecutive doubles: p4 goes to slot 4, up to p18
				// in slot 18.
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				__args [7] = new JniArgumentValue (p7);
				__args [8] = new JniArgumentValue (p8);
				__args [9] = new JniArgumentValue (p9);
				__args [10] = new JniArgumentValue (p10);
				__args [11] = new JniArgumentValue (p11);
				__args [12] = new JniArgumentValue (p12);
				__args [13] = new JniArgumentValue (p13);
				__args [14] = new JniArgumentValue (p14);
				__args [15] = new JniArgumentValue (p15);
				__args [16] = new JniArgumentValue (p16);
				__args [17] = new JniArgumentValue (p17);
				__args [18] = new JniArgumentValue (p18);
				// Slots 19 and 20 take the same enumeration type. Swapping p19 and p20 would still
				// compile and match the signature, so only their position tells them apart.
				__args [19] = new JniArgumentValue ((p19 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p19).Handle);
				__args [20] = new JniArgumentValue ((p20 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p20).Handle);
				// These are the three trailing doubles after the quality objects, matching the
				// closing "DDD" of the descriptor.
				__args [21] = new JniArgumentValue (p21);
				__args [22] = new JniArgumentValue (p22);
				__args [23] = new JniArgumentValue (p23);
				// The descriptor string must list exactly the 24 types in __args, in the same
				// order. Any mismatch makes the method lookup fail at run time, not at compile
				// time.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator;IDDDDDDDDDDDDDDDLcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;DDD)V", GetType (), __args);
				// As in the Parcel constructor, ownership of the new local reference moves to this
				// peer before the subclass constructor step runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator;IDDDDDDDDDDDDDDDLcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;DDD)V", this, __args);
			} finally {
				// Only the four object arguments need to be held. The primitives were already
				// copied into __args and have no handles to lose.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p19);
				global::System.GC.KeepAlive (p20);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/constructor[@name='TransformInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TransformInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This guard also covers the parameterless case. A peer that already has a handle
			// skips creation entirely.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passes null as the argument pointer because the "()V" constructor takes no
				// arguments. The subclass rule described for the other constructors still applies
				// through GetType().
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Built once per type from the JNI class name and the managed type. It caches the class
		/// reference, and the method and field IDs keyed by the descriptor strings used in this
		/// file. All instances share it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/TransformInfo", typeof (TransformInfo));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static unsafe global::Android.OS.IParcelableCreator Creator {
			// Reads the static CREATOR field on every access instead of caching it, so each call
			// costs one JNI field read.
			get {
				// TransferLocalRef hands the field's local reference to the returned wrapper.
				// GetObject may return an existing peer when one is already registered for that
				// Java object.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The cb_ fields form a lazily filled cache with one delegate per registered Java method.
		/// Each is created on first request by its Get...Handler method and returned unchanged
		/// afterwards. The static field keeps the delegate reachable for as long as native code may
		/// call it.
		/// </summary>
		static Delegate cb_getAs;
		static Delegate cb_setAs_D;
		static Delegate cb_getAt;
		static Delegate cb_setAt_D;
		static Delegate cb_getBs;
		static Delegate cb_setBs_D;
		static Delegate cb_getBt;
		static Delegate cb_setBt_D;
		static Delegate cb_getComputationIndicator;
		static Delegate cb_setComputationIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumComputationIndicator_;
		static Delegate cb_getDS;
		static Delegate cb_setDS_D;
		static Delegate cb_getDx;
		static Delegate cb_setDx_D;
		static Delegate cb_getDy;
		static Delegate cb_setDy_D;
		static Delegate cb_getDz;
		static Delegate cb_setDz_D;
		static Delegate cb_getEwExtension;
		static Delegate cb_setEwExtension_D;
		static Delegate cb_getHeightIndicator;
		static Delegate cb_setHeightIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHeightIndicator_;
		static Delegate cb_getHorQuality;
		static Delegate cb_setHorQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_;
		static Delegate cb_getIds;
		static Delegate cb_setIds_I;
		static Delegate cb_getLatitude;
		static Delegate cb_setLatitude_D;
		static Delegate cb_getLongitude;
		static Delegate cb_setLongitude_D;
		static Delegate cb_getNsExtension;
		static Delegate cb_setNsExtension_D;
		static Delegate cb_getR1;
		static Delegate cb_setR1_D;
		static Delegate cb_getR2;
		static Delegate cb_setR2_D;
		static Delegate cb_getR3;
		static Delegate cb_setR3_D;
		static Delegate cb_getSysId;
		static Delegate cb_setSysId_I;
		static Delegate cb_getVerQuality;
		static Delegate cb_setVerQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_;
		static Delegate cb_getXp;
		static Delegate cb_setXp_D;
		static Delegate cb_getYp;
		static Delegate cb_setYp_D;
		static Delegate cb_getZp;
		static Delegate cb_setZp_D;
		static Delegate cb_describeContents;
		static Delegate cb_readFromParcel_Landroid_os_Parcel_;
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

		/// <summary>
		/// This method is named by the getAs Register attribute. The runtime calls it when it
		/// registers native methods for the Java class of a managed subclass.
		/// </summary>
		static Delegate GetGetAsHandler ()
		{
			// The marshal type suffix PP_D means two pointer arguments (the JNI environment and
			// the object) returning a double. CreateDelegate wraps n_GetAs so that a managed
			// exception is passed to Java instead of crossing the JNI boundary unhandled.
			if (cb_getAs == null)
				cb_getAs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetAs);
			return cb_getAs;
		}

		/// <summary>
		/// Runs when Java calls getAs on an object whose class was registered for a managed
		/// subclass.
		/// </summary>
		static double n_GetAs (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the object reference belongs to the calling JNI frame.
			// The wrapper must not free it.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This is a virtual call, so a subclass override runs. If that override calls base.As,
			// the getter below calls Java non-virtually, which prevents a loop back into this
			// method.
			return __this.As;
		}

		static Delegate GetSetAs_DHandler ()
		{
			// PPD_V marks a callback taking two pointers plus a double and returning nothing; the
			// cast must match n_SetAs_D exactly.
			if (cb_setAs_D == null)
				cb_setAs_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetAs_D);
			return cb_setAs_D;
		}

		/// <summary>
		/// Receives the Java-side double unchanged and assigns it through the virtual As setter, so
		/// a subclass override sees every write made from Java.
		/// </summary>
		static void n_SetAs_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.As = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getAs' and count(parameter)=0]"
		public virtual unsafe double As {
			[Register ("getAs", "()D", "GetGetAsHandler")]
			get {
				// The identifier is "name.descriptor"; _members uses it as the key to find the
				// method ID on first use and reuse it afterwards.
				const string __id = "getAs.()D";
				try {
					// InvokeVirtualDoubleMethod makes a virtual call when the instance's type is
					// TransformInfo. For a subclass it calls this class's Java method
					// non-virtually, which is what stops override and callback from recursing.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setAs", "(D)V", "GetSetAs_DHandler")]
			set {
				// The "(D)V" descriptor means one double in, nothing returned; the key must stay
				// in step with the Register attribute above it.
				const string __id = "setAs.(D)V";
				try {
					// Uses one slot for the new value. No KeepAlive is needed because a double
					// carries no handle.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetAtHandler ()
		{
			// Caches At's getter delegate with the same two-pointer, double-returning shape as As.
			// The delegate is created only once, on the first request.
			if (cb_getAt == null)
				cb_getAt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetAt);
			return cb_getAt;
		}

		static double n_GetAt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's getAt call to the virtual At property, so an override in a subclass
			// supplies the value returned to Java.
			return __this.At;
		}

		static Delegate GetSetAt_DHandler ()
		{
			if (cb_setAt_D == null)
				cb_setAt_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetAt_D);
			return cb_setAt_D;
		}

		static void n_SetAt_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Stores the double from Java through the virtual At setter; the value passes without
			// conversion.
			__this.At = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getAt' and count(parameter)=0]"
		public virtual unsafe double At {
			[Register ("getAt", "()D", "GetGetAtHandler")]
			get {
				const string __id = "getAt.()D";
				try {
					// Reads the value from the Java object on every access. Nothing is cached in
					// the managed peer, so two reads can differ if Java code changed the field in
					// between.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setAt", "(D)V", "GetSetAt_DHandler")]
			set {
				const string __id = "setAt.(D)V";
				try {
					// Like every double setter here, it passes a single jvalue and calls the void
					// Java setter, and the Java side decides whether to accept the value.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetBsHandler ()
		{
			// The delegate for Bs reuses the PP_D shape. It is created lazily and kept in cb_getBs
			// for all later registrations.
			if (cb_getBs == null)
				cb_getBs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetBs);
			return cb_getBs;
		}

		static double n_GetBs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches Java's getBs to the managed Bs getter, which may be overridden in a
			// subclass.
			return __this.Bs;
		}

		static Delegate GetSetBs_DHandler ()
		{
			if (cb_setBs_D == null)
				cb_setBs_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetBs_D);
			return cb_setBs_D;
		}

		static void n_SetBs_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Applies a write coming from Java through the virtual Bs setter.
			__this.Bs = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getBs' and count(parameter)=0]"
		public virtual unsafe double Bs {
			[Register ("getBs", "()D", "GetGetBsHandler")]
			get {
				const string __id = "getBs.()D";
				try {
					// Retrieves Bs by calling the Java getter through the cached method ID
					// "getBs.()D".
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setBs", "(D)V", "GetSetBs_DHandler")]
			set {
				const string __id = "setBs.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetBtHandler ()
		{
			// Provides the getter delegate for Bt; as with the other handlers, the first caller
			// creates it and later callers reuse it.
			if (cb_getBt == null)
				cb_getBt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetBt);
			return cb_getBt;
		}

		static double n_GetBt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed view of Bt to a Java caller; the value arrives as a jdouble with
			// no boxing.
			return __this.Bt;
		}

		static Delegate GetSetBt_DHandler ()
		{
			if (cb_setBt_D == null)
				cb_setBt_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetBt_D);
			return cb_setBt_D;
		}

		static void n_SetBt_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Sets Bt from a Java-originated call, going through the overridable setter.
			__this.Bt = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getBt' and count(parameter)=0]"
		public virtual unsafe double Bt {
			[Register ("getBt", "()D", "GetGetBtHandler")]
			get {
				const string __id = "getBt.()D";
				try {
					// Calls the Java getter for Bt; the result is returned as-is, including NaN or
					// infinity if Java holds them.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setBt", "(D)V", "GetSetBt_DHandler")]
			set {
				const string __id = "setBt.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetComputationIndicatorHandler ()
		{
			// PP_L marks a callback returning an object reference (IntPtr) instead of a primitive,
			// which is why this handler differs from the double-valued ones.
			if (cb_getComputationIndicator == null)
				cb_getComputationIndicator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetComputationIndicator);
			return cb_getComputationIndicator;
		}

		static IntPtr n_GetComputationIndicator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle creates a new local reference for the JNI caller to own. A null
			// indicator becomes IntPtr.Zero, which Java receives as null.
			return JNIEnv.ToLocalJniHandle (__this.ComputationIndicator);
		}

		static Delegate GetSetComputationIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumComputationIndicator_Handler ()
		{
			// PPL_V marks a callback that takes one object reference after the two standard
			// pointers and returns void.
			if (cb_setComputationIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumComputationIndicator_ == null)
				cb_setComputationIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumComputationIndicator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetComputationIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumComputationIndicator_);
			return cb_setComputationIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumComputationIndicator_;
		}

		static void n_SetComputationIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumComputationIndicator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming indicator reference without taking ownership. A null from Java
			// gives a null p0, and the "!" only silences the nullable warning.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ComputationIndicator = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getComputationIndicator' and count(parameter)=0]"
		public virtual unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator ComputationIndicator {
			[Register ("getComputationIndicator", "()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;", "GetGetComputationIndicatorHandler")]
			get {
				const string __id = "getComputationIndicator.()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;";
				try {
					// Returns a local reference owned by this call, or a zero handle when Java
					// returns null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the wrapper take and release that local reference. A
					// zero handle yields null, and an existing peer for the same Java object may
					// be reused.
					return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setComputationIndicator", "(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;)V", "GetSetComputationIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumComputationIndicator_Handler")]
			set {
				const string __id = "setComputationIndicator.(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null indicator is sent as IntPtr.Zero, which Java receives as a null
					// argument.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the indicator wrapper alive until the setter call has returned, so its
					// handle cannot be released by finalization while in use.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetDSHandler ()
		{
			// Caches the getter delegate for DS, again with the double-returning PP_D shape.
			if (cb_getDS == null)
				cb_getDS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetDS);
			return cb_getDS;
		}

		static double n_GetDS (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java the value of the virtual DS property.
			return __this.DS;
		}

		static Delegate GetSetDS_DHandler ()
		{
			if (cb_setDS_D == null)
				cb_setDS_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetDS_D);
			return cb_setDS_D;
		}

		static void n_SetDS_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Writes DS through the managed setter, so a subclass override can intercept it.
			__this.DS = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getDS' and count(parameter)=0]"
		public virtual unsafe double DS {
			[Register ("getDS", "()D", "GetGetDSHandler")]
			get {
				const string __id = "getDS.()D";
				try {
					// Calls the Java getter for DS through the "getDS.()D" key cached in _members.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setDS", "(D)V", "GetSetDS_DHandler")]
			set {
				const string __id = "setDS.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetDxHandler ()
		{
			// Provides the delegate for Java's getDx; the pattern is the same as for DS.
			if (cb_getDx == null)
				cb_getDx = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetDx);
			return cb_getDx;
		}

		static double n_GetDx (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards getDx from Java to the virtual Dx getter.
			return __this.Dx;
		}

		static Delegate GetSetDx_DHandler ()
		{
			if (cb_setDx_D == null)
				cb_setDx_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetDx_D);
			return cb_setDx_D;
		}

		static void n_SetDx_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigns Dx from Java through the overridable setter.
			__this.Dx = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getDx' and count(parameter)=0]"
		public virtual unsafe double Dx {
			[Register ("getDx", "()D", "GetGetDxHandler")]
			get {
				const string __id = "getDx.()D";
				try {
					// Calls Java for Dx each time it is read; no managed copy is kept.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setDx", "(D)V", "GetSetDx_DHandler")]
			set {
				const string __id = "setDx.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetDyHandler ()
		{
			// Caches the Dy getter delegate on first request.
			if (cb_getDy == null)
				cb_getDy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetDy);
			return cb_getDy;
		}

		static double n_GetDy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Answers Java's getDy from the managed Dy property.
			return __this.Dy;
		}

		static Delegate GetSetDy_DHandler ()
		{
			if (cb_setDy_D == null)
				cb_setDy_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetDy_D);
			return cb_setDy_D;
		}

		static void n_SetDy_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Applies Java's setDy through the virtual Dy setter.
			__this.Dy = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getDy' and count(parameter)=0]"
		public virtual unsafe double Dy {
			[Register ("getDy", "()D", "GetGetDyHandler")]
			get {
				const string __id = "getDy.()D";
				try {
					// Reads Dy from the Java object using the cached method ID.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setDy", "(D)V", "GetSetDy_DHandler")]
			set {
				const string __id = "setDy.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetDzHandler ()
		{
			// Creates the Dz getter delegate once and reuses it afterwards.
			if (cb_getDz == null)
				cb_getDz = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetDz);
			return cb_getDz;
		}

		static double n_GetDz (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Serves Java's getDz from the virtual Dz property.
			return __this.Dz;
		}

		static Delegate GetSetDz_DHandler ()
		{
			if (cb_setDz_D == null)
				cb_setDz_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetDz_D);
			return cb_setDz_D;
		}

		static void n_SetDz_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's setDz into the managed setter.
			__this.Dz = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getDz' and count(parameter)=0]"
		public virtual unsafe double Dz {
			[Register ("getDz", "()D", "GetGetDzHandler")]
			get {
				const string __id = "getDz.()D";
				try {
					// Fetches Dz from Java; the virtual-versus-nonvirtual choice described for As
					// applies here too.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setDz", "(D)V", "GetSetDz_DHandler")]
			set {
				const string __id = "setDz.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetEwExtensionHandler ()
		{
			// Caches the delegate that lets Java call a managed override of getEwExtension.
			if (cb_getEwExtension == null)
				cb_getEwExtension = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetEwExtension);
			return cb_getEwExtension;
		}

		static double n_GetEwExtension (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns EwExtension to the Java caller as a double.
			return __this.EwExtension;
		}

		static Delegate GetSetEwExtension_DHandler ()
		{
			if (cb_setEwExtension_D == null)
				cb_setEwExtension_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetEwExtension_D);
			return cb_setEwExtension_D;
		}

		static void n_SetEwExtension_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Writes EwExtension from Java through the overridable setter.
			__this.EwExtension = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getEwExtension' and count(parameter)=0]"
		public virtual unsafe double EwExtension {
			[Register ("getEwExtension", "()D", "GetGetEwExtensionHandler")]
			get {
				const string __id = "getEwExtension.()D";
				try {
					// Calls the Java getter "getEwExtension.()D" on every read.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setEwExtension", "(D)V", "GetSetEwExtension_DHandler")]
			set {
				const string __id = "setEwExtension.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetHeightIndicatorHandler ()
		{
			// Like ComputationIndicator, this handler returns an object reference, so it uses the
			// PP_L delegate shape.
			if (cb_getHeightIndicator == null)
				cb_getHeightIndicator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHeightIndicator);
			return cb_getHeightIndicator;
		}

		static IntPtr n_GetHeightIndicator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gives Java a fresh local reference to the height indicator; null becomes
			// IntPtr.Zero.
			return JNIEnv.ToLocalJniHandle (__this.HeightIndicator);
		}

		static Delegate GetSetHeightIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHeightIndicator_Handler ()
		{
			if (cb_setHeightIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHeightIndicator_ == null)
				cb_setHeightIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHeightIndicator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHeightIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHeightIndicator_);
			return cb_setHeightIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHeightIndicator_;
		}

		static void n_SetHeightIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHeightIndicator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the indicator that Java passed in, without taking its reference, before
			// assigning it.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.HeightIndicator = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getHeightIndicator' and count(parameter)=0]"
		public virtual unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator HeightIndicator {
			[Register ("getHeightIndicator", "()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator;", "GetGetHeightIndicatorHandler")]
			get {
				const string __id = "getHeightIndicator.()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes ownership of the local reference returned by getHeightIndicator; a
					// null result from Java gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setHeightIndicator", "(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator;)V", "GetSetHeightIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHeightIndicator_Handler")]
			set {
				const string __id = "setHeightIndicator.(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Sends null as IntPtr.Zero; otherwise it passes the wrapper's current handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the indicator wrapper until setHeightIndicator has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetHorQualityHandler ()
		{
			// This object-returning handler serves the horizontal quality value, which uses the
			// same enumeration type as VerQuality.
			if (cb_getHorQuality == null)
				cb_getHorQuality = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHorQuality);
			return cb_getHorQuality;
		}

		static IntPtr n_GetHorQuality (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed HorQuality value into a new local reference for Java; null
			// gives a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.HorQuality);
		}

		static Delegate GetSetHorQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_Handler ()
		{
			if (cb_setHorQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_ == null)
				cb_setHorQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHorQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_);
			return cb_setHorQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_;
		}

		static void n_SetHorQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the EnumHelmertMolodemskiQuality argument that Java passed, without taking
			// ownership, then assigns it.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.HorQuality = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getHorQuality' and count(parameter)=0]"
		public virtual unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality HorQuality {
			[Register ("getHorQuality", "()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;", "GetGetHorQualityHandler")]
			get {
				const string __id = "getHorQuality.()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned reference and takes ownership of it; when Java returns
					// null, the property yields null.
					return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setHorQuality", "(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;)V", "GetSetHorQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_Handler")]
			set {
				const string __id = "setHorQuality.(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null quality value is sent to Java as a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the quality wrapper alive until the Java call is done.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetIdsHandler ()
		{
			// PP_I marks an int-returning callback, as used by Ids and SysId.
			if (cb_getIds == null)
				cb_getIds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIds);
			return cb_getIds;
		}

		static int n_GetIds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns Ids to Java as a 32-bit jint with no conversion.
			return __this.Ids;
		}

		static Delegate GetSetIds_IHandler ()
		{
			// PPI_V marks a callback taking an int and returning nothing.
			if (cb_setIds_I == null)
				cb_setIds_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetIds_I);
			return cb_setIds_I;
		}

		static void n_SetIds_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Writes Ids from Java through the virtual setter.
			__this.Ids = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getIds' and count(parameter)=0]"
		public virtual unsafe int Ids {
			[Register ("getIds", "()I", "GetGetIdsHandler")]
			get {
				const string __id = "getIds.()I";
				try {
					// Uses InvokeVirtualInt32Method because the descriptor "()I" returns a Java
					// int, which is the same width as a C# int.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setIds", "(I)V", "GetSetIds_IHandler")]
			set {
				const string __id = "setIds.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Copies the int into the single jvalue slot; any int value, negative ones
					// included, passes unchanged.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetLatitudeHandler ()
		{
			// Caches the Latitude getter delegate.
			if (cb_getLatitude == null)
				cb_getLatitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetLatitude);
			return cb_getLatitude;
		}

		static double n_GetLatitude (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Answers Java's getLatitude from the managed property.
			return __this.Latitude;
		}

		static Delegate GetSetLatitude_DHandler ()
		{
			if (cb_setLatitude_D == null)
				cb_setLatitude_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetLatitude_D);
			return cb_setLatitude_D;
		}

		static void n_SetLatitude_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Stores Latitude from Java through the overridable setter.
			__this.Latitude = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getLatitude' and count(parameter)=0]"
		public virtual unsafe double Latitude {
			[Register ("getLatitude", "()D", "GetGetLatitudeHandler")]
			get {
				const string __id = "getLatitude.()D";
				try {
					// Reads Latitude from Java. No range check is done on either side of this
					// wrapper.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setLatitude", "(D)V", "GetSetLatitude_DHandler")]
			set {
				const string __id = "setLatitude.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetLongitudeHandler ()
		{
			// Caches the Longitude getter delegate.
			if (cb_getLongitude == null)
				cb_getLongitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetLongitude);
			return cb_getLongitude;
		}

		static double n_GetLongitude (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns Longitude to a Java caller.
			return __this.Longitude;
		}

		static Delegate GetSetLongitude_DHandler ()
		{
			if (cb_setLongitude_D == null)
				cb_setLongitude_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetLongitude_D);
			return cb_setLongitude_D;
		}

		static void n_SetLongitude_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Applies a Java-originated Longitude write.
			__this.Longitude = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getLongitude' and count(parameter)=0]"
		public virtual unsafe double Longitude {
			[Register ("getLongitude", "()D", "GetGetLongitudeHandler")]
			get {
				const string __id = "getLongitude.()D";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setLongitude", "(D)V", "GetSetLongitude_DHandler")]
			set {
				const string __id = "setLongitude.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Like Latitude, the value is passed to Java unchecked.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetNsExtensionHandler ()
		{
			// Caches the NsExtension getter delegate.
			if (cb_getNsExtension == null)
				cb_getNsExtension = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetNsExtension);
			return cb_getNsExtension;
		}

		static double n_GetNsExtension (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards getNsExtension to the virtual managed property.
			return __this.NsExtension;
		}

		static Delegate GetSetNsExtension_DHandler ()
		{
			if (cb_setNsExtension_D == null)
				cb_setNsExtension_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetNsExtension_D);
			return cb_setNsExtension_D;
		}

		static void n_SetNsExtension_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigns NsExtension through the managed setter.
			__this.NsExtension = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getNsExtension' and count(parameter)=0]"
		public virtual unsafe double NsExtension {
			[Register ("getNsExtension", "()D", "GetGetNsExtensionHandler")]
			get {
				const string __id = "getNsExtension.()D";
				try {
					// Calls Java's getNsExtension on each read.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setNsExtension", "(D)V", "GetSetNsExtension_DHandler")]
			set {
				const string __id = "setNsExtension.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetR1Handler ()
		{
			// Caches the R1 getter delegate, one of three parallel R handlers.
			if (cb_getR1 == null)
				cb_getR1 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetR1);
			return cb_getR1;
		}

		static double n_GetR1 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns R1 to Java.
			return __this.R1;
		}

		static Delegate GetSetR1_DHandler ()
		{
			if (cb_setR1_D == null)
				cb_setR1_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetR1_D);
			return cb_setR1_D;
		}

		static void n_SetR1_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Writes R1 from Java through the overridable setter.
			__this.R1 = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getR1' and count(parameter)=0]"
		public virtual unsafe double R1 {
			[Register ("getR1", "()D", "GetGetR1Handler")]
			get {
				const string __id = "getR1.()D";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setR1", "(D)V", "GetSetR1_DHandler")]
			set {
				const string __id = "setR1.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetR2Handler ()
		{
			// Caches the R2 getter delegate.
			if (cb_getR2 == null)
				cb_getR2 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetR2);
			return cb_getR2;
		}

		static double n_GetR2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns R2 to Java.
			return __this.R2;
		}

		static Delegate GetSetR2_DHandler ()
		{
			if (cb_setR2_D == null)
				cb_setR2_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetR2_D);
			return cb_setR2_D;
		}

		static void n_SetR2_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Writes R2 coming from Java.
			__this.R2 = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getR2' and count(parameter)=0]"
		public virtual unsafe double R2 {
			[Register ("getR2", "()D", "GetGetR2Handler")]
			get {
				const string __id = "getR2.()D";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setR2", "(D)V", "GetSetR2_DHandler")]
			set {
				const string __id = "setR2.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetR3Handler ()
		{
			// Caches the R3 getter delegate.
			if (cb_getR3 == null)
				cb_getR3 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetR3);
			return cb_getR3;
		}

		static double n_GetR3 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns R3 to Java.
			return __this.R3;
		}

		static Delegate GetSetR3_DHandler ()
		{
			if (cb_setR3_D == null)
				cb_setR3_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetR3_D);
			return cb_setR3_D;
		}

		static void n_SetR3_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Writes R3 coming from Java.
			__this.R3 = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getR3' and count(parameter)=0]"
		public virtual unsafe double R3 {
			[Register ("getR3", "()D", "GetGetR3Handler")]
			get {
				const string __id = "getR3.()D";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setR3", "(D)V", "GetSetR3_DHandler")]
			set {
				const string __id = "setR3.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetSysIdHandler ()
		{
			// Uses the int-returning PP_I shape, the same as Ids.
			if (cb_getSysId == null)
				cb_getSysId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSysId);
			return cb_getSysId;
		}

		static int n_GetSysId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns SysId to Java as a jint.
			return __this.SysId;
		}

		static Delegate GetSetSysId_IHandler ()
		{
			if (cb_setSysId_I == null)
				cb_setSysId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSysId_I);
			return cb_setSysId_I;
		}

		static void n_SetSysId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Writes SysId from Java through the virtual setter.
			__this.SysId = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getSysId' and count(parameter)=0]"
		public virtual unsafe int SysId {
			[Register ("getSysId", "()I", "GetGetSysIdHandler")]
			get {
				const string __id = "getSysId.()I";
				try {
					// Reads SysId as a 32-bit int via "getSysId.()I".
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setSysId", "(I)V", "GetSetSysId_IHandler")]
			set {
				const string __id = "setSysId.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetVerQualityHandler ()
		{
			// This handler for VerQuality returns an object reference, matching HorQuality.
			if (cb_getVerQuality == null)
				cb_getVerQuality = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVerQuality);
			return cb_getVerQuality;
		}

		static IntPtr n_GetVerQuality (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to VerQuality; null becomes IntPtr.Zero.
			return JNIEnv.ToLocalJniHandle (__this.VerQuality);
		}

		static Delegate GetSetVerQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_Handler ()
		{
			if (cb_setVerQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_ == null)
				cb_setVerQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetVerQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_);
			return cb_setVerQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_;
		}

		static void n_SetVerQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the quality object from Java without owning its reference.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.VerQuality = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getVerQuality' and count(parameter)=0]"
		public virtual unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality VerQuality {
			[Register ("getVerQuality", "()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;", "GetGetVerQualityHandler")]
			get {
				const string __id = "getVerQuality.()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes ownership of the returned local reference; a null from Java yields
					// null.
					return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setVerQuality", "(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;)V", "GetSetVerQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_Handler")]
			set {
				const string __id = "setVerQuality.(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the quality wrapper alive until setVerQuality returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetXpHandler ()
		{
			// Caches the Xp getter delegate, the first of the three Xp, Yp and Zp handlers.
			if (cb_getXp == null)
				cb_getXp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetXp);
			return cb_getXp;
		}

		static double n_GetXp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns Xp to Java.
			return __this.Xp;
		}

		static Delegate GetSetXp_DHandler ()
		{
			if (cb_setXp_D == null)
				cb_setXp_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetXp_D);
			return cb_setXp_D;
		}

		static void n_SetXp_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Writes Xp from Java.
			__this.Xp = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getXp' and count(parameter)=0]"
		public virtual unsafe double Xp {
			[Register ("getXp", "()D", "GetGetXpHandler")]
			get {
				const string __id = "getXp.()D";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setXp", "(D)V", "GetSetXp_DHandler")]
			set {
				const string __id = "setXp.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetYpHandler ()
		{
			// Caches the Yp getter delegate.
			if (cb_getYp == null)
				cb_getYp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetYp);
			return cb_getYp;
		}

		static double n_GetYp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns Yp to Java.
			return __this.Yp;
		}

		static Delegate GetSetYp_DHandler ()
		{
			if (cb_setYp_D == null)
				cb_setYp_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetYp_D);
			return cb_setYp_D;
		}

		static void n_SetYp_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Writes Yp from Java.
			__this.Yp = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getYp' and count(parameter)=0]"
		public virtual unsafe double Yp {
			[Register ("getYp", "()D", "GetGetYpHandler")]
			get {
				const string __id = "getYp.()D";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setYp", "(D)V", "GetSetYp_DHandler")]
			set {
				const string __id = "setYp.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetZpHandler ()
		{
			// Caches the Zp getter delegate.
			if (cb_getZp == null)
				cb_getZp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetZp);
			return cb_getZp;
		}

		static double n_GetZp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns Zp to Java.
			return __this.Zp;
		}

		static Delegate GetSetZp_DHandler ()
		{
			if (cb_setZp_D == null)
				cb_setZp_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetZp_D);
			return cb_setZp_D;
		}

		static void n_SetZp_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Writes Zp from Java.
			__this.Zp = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getZp' and count(parameter)=0]"
		public virtual unsafe double Zp {
			[Register ("getZp", "()D", "GetGetZpHandler")]
			get {
				const string __id = "getZp.()D";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setZp", "(D)V", "GetSetZp_DHandler")]
			set {
				const string __id = "setZp.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetDescribeContentsHandler ()
		{
			// Caches the int-returning delegate for describeContents, which Android calls through
			// the Parcelable interface.
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Lets a managed override of DescribeContents answer Java's call; the result goes back
			// as a jint bitmask.
			return __this.DescribeContents ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			try {
				// Asks the Java object for its content flags; the managed side adds nothing to the
				// result.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			// Caches the delegate for readFromParcel, a method of the Java class itself rather
			// than of IParcelable.
			if (cb_readFromParcel_Landroid_os_Parcel_ == null)
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadFromParcel_Landroid_os_Parcel_);
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Parcel without taking ownership, since the reference belongs to the
			// calling JNI frame.
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ReadFromParcel (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='readFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe void ReadFromParcel (global::Android.OS.Parcel p0)
		{
			const string __id = "readFromParcel.(Landroid/os/Parcel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel is passed to Java as null; how readFromParcel handles that is
				// decided on the Java side.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the Parcel wrapper until the Java read has finished.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			// PPLI_V marks a callback taking an object reference and an int and returning void,
			// which matches writeToParcel's (Parcel, int) signature.
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Casts the raw int flags to the enum without checking them. Java's 1 becomes
			// ParcelableWriteFlags.ReturnValue, and unknown bits are kept in the enum value.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			// Dispatches to the virtual WriteToParcel, so a subclass can write its own data when
			// Android parcels this object.
			__this.WriteToParcel (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Converts the flags back to their int value, so a value read through the callback
				// above reaches Java unchanged.
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until writeToParcel returns, so its handle stays
				// valid while Java writes into it.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
