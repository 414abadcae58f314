// Stand-in for Java.Lang.Object of Mono.Android: the base of every Java peer. Partial: the JNI side
// (handles, peer members) and the Android side add their pieces in other files.
namespace Java.Lang
{
    public partial class Object : System.IDisposable
    {
        public Object() { }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) { }
    }
}
