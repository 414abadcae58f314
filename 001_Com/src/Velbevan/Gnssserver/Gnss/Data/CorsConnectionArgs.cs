/*
 * Exposes a Java object that holds connection settings, such as address, port, mount name and
 * credentials, to managed code. It also lets the Java side call back into managed overrides. Each
 * managed getter, setter and Parcelable method forwards through the shared _members table to the
 * Java method with the same name and signature, converting strings and object handles in both
 * directions. In the other direction, each Get...Handler lazily builds and caches a delegate
 * around an n_ method. That method finds the managed peer of the Java receiver and calls the
 * managed virtual member. Setters return a CorsConnectionArgs, which lets calls be chained when
 * the Java side returns an object.
 */
using Android.OS;
using Android.Runtime;
using Com.Velbevan.Gnssserver.Gnss.Data.Diff;
using Java.Interop;
using System;

namespace Com.Velbevan.Gnssserver.Gnss.Data
{
    /// <summary>
    /// The Register attribute ties this type to the named Java class. DoNotGenerateAcw means no new
    /// Java wrapper class is produced for it, so the existing Java class supplies all behaviour and
    /// this type only wraps it.
    /// </summary>
    [Register("com/velbevan/gnssserver/gnss/data/CorsConnectionArgs", DoNotGenerateAcw = true)]
    public unsafe class CorsConnectionArgs: Java.Lang.Object, IParcelable
    {
        /// <summary>
        /// Resolves the Java class by its JNI name and is used by every constructor, property and
        /// method here to look up Java members by name and signature string. A signature that does
        /// not match the Java declaration exactly fails only when that member is first used.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/velbevan/gnssserver/gnss/data/CorsConnectionArgs", typeof(CorsConnectionArgs));

        /// <summary>
        /// Cached delegates, one per overridable Java member. Each stays null until its
        /// Get...Handler is first called, and is then reused for every later request.
        /// </summary>
        private static Delegate cb_getAction;
        private static Delegate cb_getDiffType;
        private static Delegate cb_getIp;
        private static Delegate cb_getMountName;
        private static Delegate cb_getPassword;
        private static Delegate cb_getPort;
        private static Delegate cb_getQxDiffInfo;
        private static Delegate cb_getStationId;
        private static Delegate cb_getType;
        private static Delegate cb_getUserName;
        private static Delegate cb_describeContents;
        private static Delegate cb_readFromParcel_Landroid_os_Parcel_;
        private static Delegate cb_setAction_I;
        private static Delegate cb_setDiffType_Ljava_lang_String_;
        private static Delegate cb_setIp_Ljava_lang_String_;
        private static Delegate cb_setMountName_Ljava_lang_String_;
        private static Delegate cb_setPassword_Ljava_lang_String_;
        private static Delegate cb_setPort_I;
        private static Delegate cb_setQxDiffInfo_Lcom_velbevan_gnssserver_gnss_data_diff_QxDiffInfo_;
        private static Delegate cb_setStationId_Ljava_lang_String_;
        private static Delegate cb_setType_I;
        private static Delegate cb_setUserName_Ljava_lang_String_;
        private static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

        /// <summary>
        /// Each read fetches the static CREATOR field of the Java class again rather than caching
        /// it.
        /// </summary>
        [Register("CREATOR")]
        public static IParcelableCreator Creator
        {
            get
            {
                var reference = _members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;");
                // TransferLocalRef hands the local reference from the field read to the returned
                // wrapper, which then owns it.
                return GetObject<IParcelableCreator>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI handle of the Java class, borrowed from _members rather than a new reference
        /// owned by the caller.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Returning _members tells the InvokeVirtual calls which Java class declares these
        /// members. For an instance of a managed subclass they dispatch non-virtually, so an
        /// override that calls its base member reaches the Java implementation instead of looping
        /// back into itself.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Reports the Java class at which this wrapper sits, for base-class code that compares it
        /// with an instance's runtime class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Managed counterpart of ThresholdClass, taken from the same _members table.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an already existing Java object. The runtime uses this when a Java reference of
        /// this class must be surfaced in managed code, and transfer says whether the new wrapper
        /// takes over that reference.
        /// </summary>
        protected CorsConnectionArgs(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object through its no-argument constructor.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public CorsConnectionArgs() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is non-zero here only when construction started on the Java side and the
            // managed peer is being activated for it. Returning early avoids creating a second
            // Java object.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() makes a managed subclass get an instance of its own Java type
            // rather than this base class.
            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle is set before FinishCreateInstance runs the Java constructor. As a
            // result, any callback the constructor makes into an overridden member can already
            // find this managed peer.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Builds the Java object from a Parcel through the Java constructor taking one. A null
        /// parcel is passed as a zero handle.
        /// </summary>
        [Register(".ctor", "(Landroid/os/Parcel;)V", "")]
        protected unsafe CorsConnectionArgs(Parcel p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // Only the existing handle of p0 is passed, so no new reference is created that
                // would need deleting.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                var reference = _members.InstanceMethods.StartCreateInstance("(Landroid/os/Parcel;)V", GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/os/Parcel;)V", this, args);
            }
            finally
            {
                // Keeps the managed Parcel wrapper reachable until the JNI call returns, so its
                // handle is not released while args[0] still points to it.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Connector named in the Register attribute of Action. The runtime asks for it when a
        /// managed subclass overrides Action, and the returned delegate routes Java calls of
        /// getAction to n_GetAction.
        /// </summary>
        private static Delegate GetGetActionHandler()
        {
            if (cb_getAction == null)
                cb_getAction = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetAction));
            return cb_getAction;
        }

        /// <summary>
        /// Runs when Java calls getAction on an object whose managed peer overrides Action. The
        /// receiver is wrapped with DoNotTransfer because that reference belongs to the JNI caller.
        /// </summary>
        private static int n_GetAction(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<CorsConnectionArgs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.Action;
        }

        /// <summary>
        /// Returns the Java int directly, with no conversion or reference to release.
        /// </summary>
        public virtual int Action
        {
            [Register("getAction", "()I", "GetGetActionHandler")]
            get => _members.InstanceMethods.InvokeVirtualInt32Method("getAction.()I", this, null);
        }

        /// <summary>
        /// Same caching pattern as GetGetActionHandler, for getDiffType.
        /// </summary>
        private static Delegate GetGetDiffTypeHandler()
        {
            if (cb_getDiffType == null)
                cb_getDiffType = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetDiffType));
            return cb_getDiffType;
        }

        /// <summary>
        /// Converts the managed override's string into a new Java string, whose local reference
        /// Java receives as the result.
        /// </summary>
        private static IntPtr n_GetDiffType(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<CorsConnectionArgs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.DiffType);
        }

        /// <summary>
        /// Without a managed override, this and n_GetDiffType both end in the Java implementation.
        /// </summary>
        public virtual string DiffType
        {
            [Register("getDiffType", "()Ljava/lang/String;", "GetGetDiffTypeHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getDiffType.()Ljava/lang/String;", this, null);
                // GetString with TransferLocalRef converts the returned local reference and
                // releases it, so repeated reads do not pile up local references.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for getIp, cached in cb_getIp.
        /// </summary>
        private static Delegate GetGetIpHandler()
        {
            if (cb_getIp == null)
                cb_getIp = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetIp));
            return cb_getIp;
        }

        /// <summary>
        /// Called from Java only for a managed override of Ip; the result is handed back as a new
        /// Java string.
        /// </summary>
        private static IntPtr n_GetIp(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<CorsConnectionArgs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.Ip);
        }

        /// <summary>
        /// Same conversion as DiffType: the Java string result becomes a managed string, and its
        /// local reference is released.
        /// </summary>
        public virtual string Ip
        {
            [Register("getIp", "()Ljava/lang/String;", "GetGetIpHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getIp.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for getMountName, cached in cb_getMountName.
        /// </summary>
        private static Delegate GetGetMountNameHandler()
        {
            if (cb_getMountName == null)
                cb_getMountName = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetMountName));
            return cb_getMountName;
        }

        /// <summary>
        /// Reads the managed override of MountName and returns it to Java as a new Java string.
        /// </summary>
        private static IntPtr n_GetMountName(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<CorsConnectionArgs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.MountName);
        }

        /// <summary>
        /// Converts the Java getter's string result and releases its local reference.
        /// </summary>
        public virtual string MountName
        {
            [Register("getMountName", "()Ljava/lang/String;", "GetGetMountNameHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getMountName.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for getPassword, cached in cb_getPassword.
        /// </summary>
        private static Delegate GetGetPasswordHandler()
        {
            if (cb_getPassword == null)
                cb_getPassword = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPassword));
            return cb_getPassword;
        }

        /// <summary>
        /// Reads the managed override of Password and returns it to Java as a new Java string.
        /// </summary>
        private static IntPtr n_GetPassword(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<CorsConnectionArgs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.Password);
        }

        /// <summary>
        /// Converts the Java getter's string result and releases its local reference.
        /// </summary>
        public virtual string Password
        {
            [Register("getPassword", "()Ljava/lang/String;", "GetGetPasswordHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getPassword.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for getPort; it uses the int-returning marshal delegate, like getAction.
        /// </summary>
        private static Delegate GetGetPortHandler()
        {
            if (cb_getPort == null)
                cb_getPort = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetPort));
            return cb_getPort;
        }

        /// <summary>
        /// The managed Port value goes back to Java as a plain int, with no reference to manage.
        /// </summary>
        private static int n_GetPort(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<CorsConnectionArgs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.Port;
        }

        /// <summary>
        /// Read straight from the Java getter as an int.
        /// </summary>
        public virtual int Port
        {
            [Register("getPort", "()I", "GetGetPortHandler")]
            get => _members.InstanceMethods.InvokeVirtualInt32Method("getPort.()I", this, null);
        }

        /// <summary>
        /// Connector for getQxDiffInfo; the returned value is an object handle, not a string.
        /// </summary>
        private static Delegate GetGetQxDiffInfoHandler()
        {
            if (cb_getQxDiffInfo == null)
                cb_getQxDiffInfo = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetQxDiffInfo));
            return cb_getQxDiffInfo;
        }

        private static IntPtr n_GetQxDiffInfo(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<CorsConnectionArgs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a fresh local reference to the Java object behind the
            // managed QxDiffInfo.
            return JNIEnv.ToLocalJniHandle(self.QxDiffInfo);
        }

        public virtual QxDiffInfo QxDiffInfo
        {
            [Register("getQxDiffInfo", "()Lcom/velbevan/gnssserver/gnss/data/diff/QxDiffInfo;", "GetGetQxDiffInfoHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getQxDiffInfo.()Lcom/velbevan/gnssserver/gnss/data/diff/QxDiffInfo;", this, null);
                // The returned local reference is wrapped as a QxDiffInfo that takes ownership of
                // it.
                return GetObject<QxDiffInfo>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for getStationId, cached in cb_getStationId.
        /// </summary>
        private static Delegate GetGetStationIdHandler()
        {
            if (cb_getStationId == null)
                cb_getStationId = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetStationId));
            return cb_getStationId;
        }

        /// <summary>
        /// Reads the managed override of StationId and returns it to Java as a new Java string.
        /// </summary>
        private static IntPtr n_GetStationId(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<CorsConnectionArgs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.StationId);
        }

        /// <summary>
        /// Converts the Java getter's string result and releases its local reference.
        /// </summary>
        public virtual string StationId
        {
            [Register("getStationId", "()Ljava/lang/String;", "GetGetStationIdHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getStationId.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Type and n_GetType bind the Java getType method. They are unrelated to
        /// System.Object.GetType, which the constructors call.
        /// </summary>
        private static Delegate GetGetTypeHandler()
        {
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetType));
            return cb_getType;
        }

        /// <summary>
        /// Returns the managed override's Type to Java as an int.
        /// </summary>
        private static int n_GetType(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<CorsConnectionArgs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.Type;
        }

        public virtual int Type
        {
            [Register("getType", "()I", "GetGetTypeHandler")]
            get => _members.InstanceMethods.InvokeVirtualInt32Method("getType.()I", this, null);
        }

        /// <summary>
        /// Connector for getUserName, cached in cb_getUserName.
        /// </summary>
        private static Delegate GetGetUserNameHandler()
        {
            if (cb_getUserName == null)
                cb_getUserName = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetUserName));
            return cb_getUserName;
        }

        /// <summary>
        /// Reads the managed override of UserName and returns it to Java as a new Java string.
        /// </summary>
        private static IntPtr n_GetUserName(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<CorsConnectionArgs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.UserName);
        }

        /// <summary>
        /// Converts the Java getter's string result and releases its local reference.
        /// </summary>
        public virtual string UserName
        {
            [Register("getUserName", "()Ljava/lang/String;", "GetGetUserNameHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getUserName.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for describeContents, part of the IParcelable contract.
        /// </summary>
        private static Delegate GetDescribeContentsHandler()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_DescribeContents));
            return cb_describeContents;
        }

        /// <summary>
        /// Lets a managed override of DescribeContents answer Java's describeContents call.
        /// </summary>
        private static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
        {
            var self = GetObject<CorsConnectionArgs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.DescribeContents();
        }

        /// <summary>
        /// Returns whatever int the Java describeContents produces.
        /// </summary>
        [Register("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual int DescribeContents()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method("describeContents.()I", this, null);
        }

        /// <summary>
        /// Connector for readFromParcel; its marshal delegate takes one object argument and returns
        /// nothing.
        /// </summary>
        private static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler()
        {
            if (cb_readFromParcel_Landroid_os_Parcel_ == null)
                cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_ReadFromParcel_Landroid_os_Parcel_));
            return cb_readFromParcel_Landroid_os_Parcel_;
        }

        private static void n_ReadFromParcel_Landroid_os_Parcel_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = GetObject<CorsConnectionArgs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java passes the Parcel as a borrowed reference, so it is wrapped with DoNotTransfer
            // and left for the caller to release.
            var parcel = GetObject<Parcel>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.ReadFromParcel(parcel);
        }

        /// <summary>
        /// Forwards the Parcel handle to the Java readFromParcel, so the Java implementation
        /// decides what is read and in what order.
        /// </summary>
        [Register("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
        public virtual unsafe void ReadFromParcel(Parcel p0)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("readFromParcel.(Landroid/os/Parcel;)V", this, args);
            }
            finally
            {
                // Keeps the Parcel wrapper reachable until the Java call has finished with its
                // handle.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Connector for setAction. Its delegate takes an int and returns an object handle.
        /// </summary>
        private static Delegate GetSetAction_IHandler()
        {
            if (cb_setAction_I == null)
                cb_setAction_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_SetAction_I));
            return cb_setAction_I;
        }

        private static IntPtr n_SetAction_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var self = GetObject<CorsConnectionArgs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java receives the object the managed override returns, as a new local reference.
            return JNIEnv.ToLocalJniHandle(self.SetAction(p0));
        }

        /// <summary>
        /// The int is passed by value. The Java setter's return value is wrapped as
        /// CorsConnectionArgs, which allows chained setter calls when it is not null.
        /// </summary>
        [Register("setAction", "(I)Lcom/velbevan/gnssserver/gnss/data/CorsConnectionArgs;", "GetSetAction_IHandler")]
        public virtual unsafe CorsConnectionArgs SetAction(int p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("setAction.(I)Lcom/velbevan/gnssserver/gnss/data/CorsConnectionArgs;", this, args);
            return GetObject<CorsConnectionArgs>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Connector for setDiffType; the same shape is used by every string setter below.
        /// </summary>
        private static Delegate GetSetDiffType_Ljava_lang_String_Handler()
        {
            if (cb_setDiffType_Ljava_lang_String_ == null)
                cb_setDiffType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetDiffType_Ljava_lang_String_));
            return cb_setDiffType_Ljava_lang_String_;
        }

        private static IntPtr n_SetDiffType_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = GetObject<CorsConnectionArgs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming Java string is borrowed from the caller, hence DoNotTransfer. It
            // becomes a managed string before the override runs.
            var value = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.SetDiffType(value));
        }

        [Register("setDiffType", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/CorsConnectionArgs;", "GetSetDiffType_Ljava_lang_String_Handler")]
        public virtual unsafe CorsConnectionArgs SetDiffType(string p0)
        {
            // NewString creates a local reference just for this call.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_p0);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("setDiffType.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/CorsConnectionArgs;", this, args);
                return GetObject<CorsConnectionArgs>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deleting in finally releases that reference even if the Java call throws, so
                // each call leaves no extra local reference behind.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Connector for setIp, cached in cb_setIp_Ljava_lang_String_.
        /// </summary>
        private static Delegate GetSetIp_Ljava_lang_String_Handler()
        {
            if (cb_setIp_Ljava_lang_String_ == null)
                cb_setIp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetIp_Ljava_lang_String_));
            return cb_setIp_Ljava_lang_String_;
        }

        private static IntPtr n_SetIp_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = GetObject<CorsConnectionArgs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the borrowed Java string before handing it to the managed override of
            // SetIp.
            var value = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.SetIp(value));
        }

        [Register("setIp", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/CorsConnectionArgs;", "GetSetIp_Ljava_lang_String_Handler")]
        public virtual unsafe CorsConnectionArgs SetIp(string p0)
        {
            // Same lifetime as SetDiffType: the argument's local reference lives only until the
            // finally block.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_p0);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("setIp.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/CorsConnectionArgs;", this, args);
                return GetObject<CorsConnectionArgs>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Connector for setMountName, cached in its own field.
        /// </summary>
        private static Delegate GetSetMountName_Ljava_lang_String_Handler()
        {
            if (cb_setMountName_Ljava_lang_String_ == null)
                cb_setMountName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetMountName_Ljava_lang_String_));
            return cb_setMountName_Ljava_lang_String_;
        }

        private static IntPtr n_SetMountName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = GetObject<CorsConnectionArgs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the borrowed Java string before handing it to the managed override of
            // SetMountName.
            var value = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.SetMountName(value));
        }

        [Register("setMountName", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/CorsConnectionArgs;", "GetSetMountName_Ljava_lang_String_Handler")]
        public virtual unsafe CorsConnectionArgs SetMountName(string p0)
        {
            // The temporary Java string is released in finally, whatever the Java setter does.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_p0);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("setMountName.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/CorsConnectionArgs;", this, args);
                return GetObject<CorsConnectionArgs>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Connector for setPassword, cached in its own field.
        /// </summary>
        private static Delegate GetSetPassword_Ljava_lang_String_Handler()
        {
            if (cb_setPassword_Ljava_lang_String_ == null)
                cb_setPassword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetPassword_Ljava_lang_String_));
            return cb_setPassword_Ljava_lang_String_;
        }

        private static IntPtr n_SetPassword_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = GetObject<CorsConnectionArgs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the borrowed Java string before handing it to the managed override of
            // SetPassword.
            var value = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.SetPassword(value));
        }

        [Register("setPassword", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/CorsConnectionArgs;", "GetSetPassword_Ljava_lang_String_Handler")]
        public virtual unsafe CorsConnectionArgs SetPassword(string p0)
        {
            // The temporary Java string is released in finally, whatever the Java setter does.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_p0);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("setPassword.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/CorsConnectionArgs;", this, args);
                return GetObject<CorsConnectionArgs>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Connector for setPort, sharing the int-in, object-out delegate shape of setAction.
        /// </summary>
        private static Delegate GetSetPort_IHandler()
        {
            if (cb_setPort_I == null)
                cb_setPort_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_SetPort_I));
            return cb_setPort_I;
        }

        private static IntPtr n_SetPort_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var self = GetObject<CorsConnectionArgs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed override's result to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(self.SetPort(p0));
        }

        [Register("setPort", "(I)Lcom/velbevan/gnssserver/gnss/data/CorsConnectionArgs;", "GetSetPort_IHandler")]
        public virtual unsafe CorsConnectionArgs SetPort(int p0)
        {
            // The port is passed by value, so there is no reference to release afterwards.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("setPort.(I)Lcom/velbevan/gnssserver/gnss/data/CorsConnectionArgs;", this, args);
            return GetObject<CorsConnectionArgs>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Connector for setQxDiffInfo; its argument is an object handle rather than a string.
        /// </summary>
        private static Delegate GetSetQxDiffInfo_Lcom_velbevan_gnssserver_gnss_data_diff_QxDiffInfo_Handler()
        {
            if (cb_setQxDiffInfo_Lcom_velbevan_gnssserver_gnss_data_diff_QxDiffInfo_ == null)
                cb_setQxDiffInfo_Lcom_velbevan_gnssserver_gnss_data_diff_QxDiffInfo_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetQxDiffInfo_Lcom_velbevan_gnssserver_gnss_data_diff_QxDiffInfo_));
            return cb_setQxDiffInfo_Lcom_velbevan_gnssserver_gnss_data_diff_QxDiffInfo_;
        }

        private static IntPtr n_SetQxDiffInfo_Lcom_velbevan_gnssserver_gnss_data_diff_QxDiffInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = GetObject<CorsConnectionArgs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The QxDiffInfo argument is borrowed from the JNI caller, so the wrapper does not
            // take it over.
            var info = GetObject<QxDiffInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.SetQxDiffInfo(info));
        }

        [Register("setQxDiffInfo", "(Lcom/velbevan/gnssserver/gnss/data/diff/QxDiffInfo;)Lcom/velbevan/gnssserver/gnss/data/CorsConnectionArgs;", "GetSetQxDiffInfo_Lcom_velbevan_gnssserver_gnss_data_diff_QxDiffInfo_Handler")]
        public virtual unsafe CorsConnectionArgs SetQxDiffInfo(QxDiffInfo p0)
        {
            // Unlike the string setters, no reference is created here. The existing handle of p0
            // is passed as is, and only GC.KeepAlive is needed to keep it valid.
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("setQxDiffInfo.(Lcom/velbevan/gnssserver/gnss/data/diff/QxDiffInfo;)Lcom/velbevan/gnssserver/gnss/data/CorsConnectionArgs;", this, args);
                return GetObject<CorsConnectionArgs>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Connector for setStationId, cached in its own field.
        /// </summary>
        private static Delegate GetSetStationId_Ljava_lang_String_Handler()
        {
            if (cb_setStationId_Ljava_lang_String_ == null)
                cb_setStationId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetStationId_Ljava_lang_String_));
            return cb_setStationId_Ljava_lang_String_;
        }

        private static IntPtr n_SetStationId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = GetObject<CorsConnectionArgs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the borrowed Java string before handing it to the managed override of
            // SetStationId.
            var value = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.SetStationId(value));
        }

        [Register("setStationId", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/CorsConnectionArgs;", "GetSetStationId_Ljava_lang_String_Handler")]
        public virtual unsafe CorsConnectionArgs SetStationId(string p0)
        {
            // The temporary Java string is released in finally, whatever the Java setter does.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_p0);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("setStationId.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/CorsConnectionArgs;", this, args);
                return GetObject<CorsConnectionArgs>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Connector for setType; as with getType, this is unrelated to System.Object.GetType.
        /// </summary>
        private static Delegate GetSetType_IHandler()
        {
            if (cb_setType_I == null)
                cb_setType_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_SetType_I));
            return cb_setType_I;
        }

        private static IntPtr n_SetType_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var self = GetObject<CorsConnectionArgs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed override's result to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(self.SetType(p0));
        }

        [Register("setType", "(I)Lcom/velbevan/gnssserver/gnss/data/CorsConnectionArgs;", "GetSetType_IHandler")]
        public virtual unsafe CorsConnectionArgs SetType(int p0)
        {
            // The int is passed by value, and the returned object is wrapped as with the other
            // setters.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("setType.(I)Lcom/velbevan/gnssserver/gnss/data/CorsConnectionArgs;", this, args);
            return GetObject<CorsConnectionArgs>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Connector for setUserName, cached in its own field.
        /// </summary>
        private static Delegate GetSetUserName_Ljava_lang_String_Handler()
        {
            if (cb_setUserName_Ljava_lang_String_ == null)
                cb_setUserName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetUserName_Ljava_lang_String_));
            return cb_setUserName_Ljava_lang_String_;
        }

        private static IntPtr n_SetUserName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = GetObject<CorsConnectionArgs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the borrowed Java string before handing it to the managed override of
            // SetUserName.
            var value = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.SetUserName(value));
        }

        [Register("setUserName", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/CorsConnectionArgs;", "GetSetUserName_Ljava_lang_String_Handler")]
        public virtual unsafe CorsConnectionArgs SetUserName(string p0)
        {
            // The temporary Java string is released in finally, whatever the Java setter does.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_p0);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("setUserName.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/CorsConnectionArgs;", this, args);
                return GetObject<CorsConnectionArgs>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Connector for writeToParcel; its delegate takes an object and an int and returns
        /// nothing.
        /// </summary>
        private static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_WriteToParcel_Landroid_os_Parcel_I));
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        private static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
        {
            var self = GetObject<CorsConnectionArgs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var parcel = GetObject<Parcel>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Java passes the flags as a plain int, which is cast to ParcelableWriteFlags for the
            // managed override. WriteToParcel casts it back to int, so the numeric value crosses
            // unchanged in both directions.
            var flags = (ParcelableWriteFlags)native_p1;
            self.WriteToParcel(parcel, flags);
        }

        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel(Parcel p0, [GeneratedEnum] ParcelableWriteFlags p1)
        {
            try
            {
                // Two argument slots: the Parcel handle, or zero for null, followed by the flags
                // as an int.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                args[1] = new JniArgumentValue((int)p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
            }
            finally
            {
                // Keeps the Parcel wrapper reachable until the Java writeToParcel has finished
                // with its handle.
                GC.KeepAlive(p0);
            }
        }
    }
}
