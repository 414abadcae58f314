/*
 * Exposes a Java Parcelable object holding file-record settings to C# as a managed peer. Each
 * property reads or writes one field of the underlying Java instance through JNI, using
 * "name.signature" keys resolved by one shared JniPeerMembers table. Object and string fields go
 * through four private helpers that convert between managed values and JNI references and release
 * the temporary local references they create. The constructors either adopt an existing Java
 * handle or create a new Java instance. The three Parcelable methods call into Java, and static
 * handler/callback pairs let Java reach overrides of them in managed subclasses.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
    [Register("com/velbevan/gnssserver/gnss/data/receiver/FileRecordInfo", DoNotGenerateAcw = true)]
    public class FileRecordInfo : Java.Lang.Object, IParcelable
    {
        /// <summary>
        /// All field, method and constructor lookups in this class resolve against the Java class
        /// named here, so this string and the encoded member keys below must agree with the Java
        /// side.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/velbevan/gnssserver/gnss/data/receiver/FileRecordInfo", typeof(FileRecordInfo));

        /// <summary>
        /// Lazily filled by the matching Get...Handler method, so each native callback is wrapped
        /// once and then reused; each stays null until its handler is first requested.
        /// </summary>
        private static Delegate cb_describeContents;
        private static Delegate cb_readFromParcel_Landroid_os_Parcel_;
        private static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

        [Register("CREATOR")]
        public static IParcelableCreator Creator
        {
            get
            {
                // The static CREATOR field is read on every get. Passing TransferLocalRef hands
                // the local JNI reference to the returned wrapper, so nothing is left for the
                // caller to release.
                JniObjectReference reference = _members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;");
                return Java.Lang.Object.GetObject<IParcelableCreator>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("agency")]
        public Agency Agency
        {
            // The key is the Java field name, a dot, and its JNI type signature; "L...;" marks a
            // class type. It is routed through GetObjectField and SetObjectField below.
            get { return GetObjectField<Agency>("agency.Lcom/velbevan/gnssserver/gnss/data/receiver/Agency;"); }
            set { SetObjectField("agency.Lcom/velbevan/gnssserver/gnss/data/receiver/Agency;", value); }
        }

        [Register("antHeight")]
        public double AntHeight
        {
            // Primitive fields use the typed accessors directly. The code after the dot is the JNI
            // type code, here D for double, and must match both the Java field and the accessor
            // used.
            get { return _members.InstanceFields.GetDoubleValue("antHeight.D", this); }
            set { _members.InstanceFields.SetValue("antHeight.D", this, value); }
        }

        [Register("anteType")]
        public string AnteType
        {
            // String fields are copied between a managed string and a Java String by
            // GetStringField and SetStringField, so each get returns a new managed copy.
            get { return GetStringField("anteType.Ljava/lang/String;"); }
            set { SetStringField("anteType.Ljava/lang/String;", value); }
        }

        [Register("binexFmt")]
        public bool BinexFmt
        {
            // Z is the JNI type code for boolean.
            get { return _members.InstanceFields.GetBooleanValue("binexFmt.Z", this); }
            set { _members.InstanceFields.SetValue("binexFmt.Z", this, value); }
        }

        [Register("clockSharp")]
        public bool ClockSharp
        {
            get { return _members.InstanceFields.GetBooleanValue("clockSharp.Z", this); }
            set { _members.InstanceFields.SetValue("clockSharp.Z", this, value); }
        }

        [Register("cycleStorage")]
        public bool CycleStorage
        {
            get { return _members.InstanceFields.GetBooleanValue("cycleStorage.Z", this); }
            set { _members.InstanceFields.SetValue("cycleStorage.Z", this, value); }
        }

        [Register("duration")]
        public int Duration
        {
            get { return _members.InstanceFields.GetInt32Value("duration.I", this); }
            set { _members.InstanceFields.SetValue("duration.I", this, value); }
        }

        [Register("elevMask")]
        public int ElevMask
        {
            get { return _members.InstanceFields.GetInt32Value("elevMask.I", this); }
            set { _members.InstanceFields.SetValue("elevMask.I", this, value); }
        }

        [Register("ftpPushChannel")]
        public EnumFtpServer FtpPushChannel
        {
            get { return GetObjectField<EnumFtpServer>("ftpPushChannel.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFtpServer;"); }
            set { SetObjectField("ftpPushChannel.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFtpServer;", value); }
        }

        [Register("hcmFmt")]
        public bool HcmFmt
        {
            get { return _members.InstanceFields.GetBooleanValue("hcmFmt.Z", this); }
            set { _members.InstanceFields.SetValue("hcmFmt.Z", this, value); }
        }

        [Register("hcnFmt")]
        public bool HcnFmt
        {
            get { return _members.InstanceFields.GetBooleanValue("hcnFmt.Z", this); }
            set { _members.InstanceFields.SetValue("hcnFmt.Z", this, value); }
        }

        [Register("hrcFmt")]
        public bool HrcFmt
        {
            get { return _members.InstanceFields.GetBooleanValue("hrcFmt.Z", this); }
            set { _members.InstanceFields.SetValue("hrcFmt.Z", this, value); }
        }

        [Register("internalMemory")]
        public bool InternalMemory
        {
            get { return _members.InstanceFields.GetBooleanValue("internalMemory.Z", this); }
            set { _members.InstanceFields.SetValue("internalMemory.Z", this, value); }
        }

        [Register("memeryStorage")]
        public long MemeryStorage
        {
            // J is the JNI type code for a 64-bit long, which is why this property is a C# long
            // read with GetInt64Value.
            get { return _members.InstanceFields.GetInt64Value("memeryStorage.J", this); }
            set { _members.InstanceFields.SetValue("memeryStorage.J", this, value); }
        }

        [Register("method")]
        public EnumFileRecordMethod Method
        {
            get { return GetObjectField<EnumFileRecordMethod>("method.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordMethod;"); }
            set { SetObjectField("method.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordMethod;", value); }
        }

        [Register("name")]
        public string Name
        {
            get { return GetStringField("name.Ljava/lang/String;"); }
            set { SetStringField("name.Ljava/lang/String;", value); }
        }

        [Register("observer")]
        public StaticObserver Observer
        {
            get { return GetObjectField<StaticObserver>("observer.Lcom/velbevan/gnssserver/gnss/data/receiver/StaticObserver;"); }
            set { SetObjectField("observer.Lcom/velbevan/gnssserver/gnss/data/receiver/StaticObserver;", value); }
        }

        [Register("pointName")]
        public string PointName
        {
            get { return GetStringField("pointName.Ljava/lang/String;"); }
            set { SetStringField("pointName.Ljava/lang/String;", value); }
        }

        [Register("pointNameLength")]
        public int PointNameLength
        {
            get { return _members.InstanceFields.GetInt32Value("pointNameLength.I", this); }
            set { _members.InstanceFields.SetValue("pointNameLength.I", this, value); }
        }

        [Register("recordId")]
        public int RecordId
        {
            get { return _members.InstanceFields.GetInt32Value("recordId.I", this); }
            set { _members.InstanceFields.SetValue("recordId.I", this, value); }
        }

        [Register("rinexFmt")]
        public int RinexFmt
        {
            // Unlike the other ...Fmt properties, which are booleans, this field is an int (I), so
            // it holds a number rather than an on/off flag.
            get { return _members.InstanceFields.GetInt32Value("rinexFmt.I", this); }
            set { _members.InstanceFields.SetValue("rinexFmt.I", this, value); }
        }

        [Register("rinexdFmt")]
        public bool RinexdFmt
        {
            get { return _members.InstanceFields.GetBooleanValue("rinexdFmt.Z", this); }
            set { _members.InstanceFields.SetValue("rinexdFmt.Z", this, value); }
        }

        [Register("sampleFreq")]
        public EnumDataFrequency SampleFreq
        {
            get { return GetObjectField<EnumDataFrequency>("sampleFreq.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;"); }
            set { SetObjectField("sampleFreq.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;", value); }
        }

        [Register("singleSampling")]
        public bool SingleSampling
        {
            get { return _members.InstanceFields.GetBooleanValue("singleSampling.Z", this); }
            set { _members.InstanceFields.SetValue("singleSampling.Z", this, value); }
        }

        [Register("startDateEnable")]
        public bool StartDateEnable
        {
            get { return _members.InstanceFields.GetBooleanValue("startDateEnable.Z", this); }
            set { _members.InstanceFields.SetValue("startDateEnable.Z", this, value); }
        }

        [Register("startDay")]
        public int StartDay
        {
            get { return _members.InstanceFields.GetInt32Value("startDay.I", this); }
            set { _members.InstanceFields.SetValue("startDay.I", this, value); }
        }

        [Register("startHour")]
        public int StartHour
        {
            get { return _members.InstanceFields.GetInt32Value("startHour.I", this); }
            set { _members.InstanceFields.SetValue("startHour.I", this, value); }
        }

        [Register("startMinute")]
        public int StartMinute
        {
            get { return _members.InstanceFields.GetInt32Value("startMinute.I", this); }
            set { _members.InstanceFields.SetValue("startMinute.I", this, value); }
        }

        [Register("startMonth")]
        public int StartMonth
        {
            get { return _members.InstanceFields.GetInt32Value("startMonth.I", this); }
            set { _members.InstanceFields.SetValue("startMonth.I", this, value); }
        }

        [Register("startTimeEnable")]
        public bool StartTimeEnable
        {
            get { return _members.InstanceFields.GetBooleanValue("startTimeEnable.Z", this); }
            set { _members.InstanceFields.SetValue("startTimeEnable.Z", this, value); }
        }

        [Register("startYear")]
        public int StartYear
        {
            get { return _members.InstanceFields.GetInt32Value("startYear.I", this); }
            set { _members.InstanceFields.SetValue("startYear.I", this, value); }
        }

        [Register("surveyMethod")]
        public EnumFileRecordSurveyMethod SurveyMethod
        {
            get { return GetObjectField<EnumFileRecordSurveyMethod>("surveyMethod.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordSurveyMethod;"); }
            set { SetObjectField("surveyMethod.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordSurveyMethod;", value); }
        }

        [Register("timePeriod")]
        public EnumRecordTimeLenght TimePeriod
        {
            get { return GetObjectField<EnumRecordTimeLenght>("timePeriod.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght;"); }
            set { SetObjectField("timePeriod.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght;", value); }
        }

        [Register("totalMemory")]
        public EnumFileRecordTotalMemory TotalMemory
        {
            get { return GetObjectField<EnumFileRecordTotalMemory>("totalMemory.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordTotalMemory;"); }
            set { SetObjectField("totalMemory.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordTotalMemory;", value); }
        }

        internal static IntPtr class_ref
        {
            // Same handle that ThresholdClass returns: the Java class reference held by _members.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            // Hands the base class this type's member table, so inherited JNI access resolves
            // against this Java class.
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            // The managed type registered together with the Java class in _members.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer value tells the base class whether
        /// this wrapper takes over the passed JNI reference or leaves it to the caller.
        /// </summary>
        protected FileRecordInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe FileRecordInfo() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call attaches no handle. If a handle is already present by the time this
            // body runs, the Java object exists and a second one must not be created, so the body
            // returns early.
            if (Handle != IntPtr.Zero)
                return;

            // Two-step creation. StartCreateInstance allocates the Java object for the no-argument
            // constructor using GetType(), so the runtime type rather than this class is used.
            // SetHandle binds it to this wrapper before FinishCreateInstance runs the constructor,
            // so any callback made during construction can find this managed object.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register(".ctor", "(Landroid/os/Parcel;)V", "")]
        protected unsafe FileRecordInfo(Parcel p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // One stack-allocated JNI argument slot. A null parcel is sent as a null Java
                // reference rather than being rejected here.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(Landroid/os/Parcel;)V", GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/os/Parcel;)V", this, args);
            }
            finally
            {
                // Only the raw handle of p0 went into the argument array, so p0 is kept reachable
                // until the JNI call has returned.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Named in the Register attribute on DescribeContents; the runtime asks for this delegate
        /// to route Java calls to a managed override, and it is built once and cached.
        /// </summary>
        private static Delegate GetDescribeContentsHandler()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_DescribeContents);
            return cb_describeContents;
        }

        private static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
        {
            // Runs when Java calls describeContents. It finds the existing managed peer without
            // taking ownership of the reference and dispatches to the virtual C# method, so a
            // subclass override is what answers.
            FileRecordInfo self = Java.Lang.Object.GetObject<FileRecordInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.DescribeContents();
        }

        [Register("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual unsafe int DescribeContents()
        {
            // Calls the Java describeContents through _members and returns its int.
            return _members.InstanceMethods.InvokeVirtualInt32Method("describeContents.()I", this, null);
        }

        private static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler()
        {
            // Same lazy create-and-cache pattern as GetDescribeContentsHandler, for
            // readFromParcel.
            if (cb_readFromParcel_Landroid_os_Parcel_ == null)
                cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ReadFromParcel_Landroid_os_Parcel_);
            return cb_readFromParcel_Landroid_os_Parcel_;
        }

        private static void n_ReadFromParcel_Landroid_os_Parcel_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            FileRecordInfo self = Java.Lang.Object.GetObject<FileRecordInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The parcel reference belongs to the Java caller, so it is wrapped with DoNotTransfer
            // and this wrapper never frees it.
            Parcel parcel = Java.Lang.Object.GetObject<Parcel>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.ReadFromParcel(parcel);
        }

        [Register("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
        public virtual unsafe void ReadFromParcel(Parcel p0)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                // Passes the parcel handle to the Java readFromParcel. The managed object is only
                // a view of the Java fields, so any fields Java changes are visible through the
                // properties.
                _members.InstanceMethods.InvokeVirtualVoidMethod("readFromParcel.(Landroid/os/Parcel;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        private static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
        {
            // Same lazy create-and-cache pattern, for writeToParcel.
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_WriteToParcel_Landroid_os_Parcel_I);
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        private static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
        {
            FileRecordInfo self = Java.Lang.Object.GetObject<FileRecordInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Parcel parcel = Java.Lang.Object.GetObject<Parcel>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The Java int flags value is cast straight to ParcelableWriteFlags with no range
            // check, so unknown bits pass through unchanged.
            self.WriteToParcel(parcel, (ParcelableWriteFlags)native_p1);
        }

        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel(Parcel p0, [GeneratedEnum] ParcelableWriteFlags p1)
        {
            try
            {
                // Two argument slots: the parcel handle (zero for null) and the flags converted
                // back to int. For example, the flags cast from 1 arrive in Java as 1.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                args[1] = new JniArgumentValue((int)p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
            }
            finally
            {
                // Keeps p0 alive across the call, for the same reason as in the Parcel
                // constructor.
                GC.KeepAlive(p0);
            }
        }

        private T GetObjectField<T>(string encodedMember) where T : class, IJavaObject
        {
            // Reads an object field and wraps it as T with TransferLocalRef, so the wrapper owns
            // and later releases the local reference; a null Java field gives a null result.
            JniObjectReference reference = _members.InstanceFields.GetObjectValue(encodedMember, this);
            return Java.Lang.Object.GetObject<T>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        private void SetObjectField(string encodedMember, IJavaObject value)
        {
            // Creates a new local JNI reference for the value, or zero when it is null, stores it
            // in the field, and deletes it in finally so it is released even if SetValue throws.
            // The Java field keeps the object after the local reference is gone.
            IntPtr handle = JNIEnv.ToLocalJniHandle(value);
            try
            {
                _members.InstanceFields.SetValue(encodedMember, this, new JniObjectReference(handle));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(handle);
            }
        }

        private string GetStringField(string encodedMember)
        {
            JniObjectReference reference = _members.InstanceFields.GetObjectValue(encodedMember, this);
            // GetString copies the Java string into a managed string and, because of
            // TransferLocalRef, frees the local reference afterwards.
            return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        private void SetStringField(string encodedMember, string value)
        {
            // NewString builds a Java String from value. The local reference is dropped after the
            // store, exactly as in SetObjectField.
            IntPtr handle = JNIEnv.NewString(value);
            try
            {
                _members.InstanceFields.SetValue(encodedMember, this, new JniObjectReference(handle));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(handle);
            }
        }
    }
}
