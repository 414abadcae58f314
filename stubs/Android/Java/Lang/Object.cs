// Stand-in for Java.Lang.Object of Mono.Android: the base of every Java peer. Partial: the JNI side
// (handles, peer members) and the Android side add their pieces in other files.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register ("java/lang/Object", DoNotGenerateAcw = true)]
    public partial class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
        IntPtr handle;

        // A plain managed subclass: its Java object is made the first time it is handed to Java.
        public Object() { }

        public Object (IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle (handle, transfer);
        }

        public IntPtr Handle => handle;

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => _members.ManagedPeerType;

        protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            JavaVM.Bind (value, this);
        }

        internal void SetHandleOnce (IntPtr value)
        {
            if (handle == IntPtr.Zero)
                SetHandle (value, JniHandleOwnership.TransferLocalRef);
        }

        public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            (T) JavaVM.GetObject (handle, typeof (T));

        public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            (T) JavaVM.GetObject (handle, typeof (T));

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) { }
    }
}
