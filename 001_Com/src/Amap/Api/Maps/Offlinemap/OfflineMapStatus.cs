/*
 * Mirrors a Java class that holds named int status values. Each value is copied as a C# constant,
 * and its Register attribute ties it to the Java static field of that name. The rest is peer
 * plumbing: a _members lookup table, an activation constructor for existing handles, and a default
 * constructor that creates a new Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Offlinemap
{
    [Register("com/amap/api/maps/offlinemap/OfflineMapStatus", DoNotGenerateAcw = true)]
    public class OfflineMapStatus : Java.Lang.Object
    {
        /// <summary>
        /// These constants are compiled into calling code and are not read from Java at run time.
        /// Each value must therefore equal its registered Java field, or managed comparisons will
        /// drift from Java. The set includes negative and four-digit values, so treat them only as
        /// distinct codes and not as a contiguous range.
        /// </summary>
        [Register("CHECKUPDATES")]
        public const int Checkupdates = 6;

        [Register("ERROR")]
        public const int Error = -1;

        [Register("EXCEPTION_AMAP")]
        public const int ExceptionAmap = 102;

        [Register("EXCEPTION_NETWORK_LOADING")]
        public const int ExceptionNetworkLoading = 101;

        [Register("EXCEPTION_SDCARD")]
        public const int ExceptionSdcard = 103;

        [Register("LOADING")]
        public const int Loading = 0;

        [Register("NEW_VERSION")]
        public const int NewVersion = 7;

        [Register("PAUSE")]
        public const int Pause = 3;

        [Register("START_DOWNLOAD_FAILD")]
        public const int StartDownloadFaild = 1002;

        [Register("STOP")]
        public const int Stop = 5;

        [Register("SUCCESS")]
        public const int Success = 4;

        [Register("UNZIP")]
        public const int Unzip = 1;

        [Register("WAITING")]
        public const int Waiting = 2;

        /// <summary>
        /// Every constructor call and type lookup for this wrapper resolves through this table,
        /// keyed by the Java class name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/amap/api/maps/offlinemap/OfflineMapStatus", typeof(OfflineMapStatus));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// This constructor wraps an existing Java object handle, and transfer decides who owns
        /// that reference.
        /// </summary>
        protected OfflineMapStatus(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe OfflineMapStatus() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";
            // A handle that is already set means a Java object is bound, so no second instance is
            // created. Otherwise the Java object is created, its handle is bound to this wrapper,
            // and construction is then completed.
            if (Handle != IntPtr.Zero)
                return;
            var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }
    }
}
