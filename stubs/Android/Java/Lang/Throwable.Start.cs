// Stand-in for Java.Lang.Throwable (the start's piece; the JNI side adds its own). Java exceptions are
// .NET exceptions, so they are caught and logged as such.
namespace Java.Lang
{
    public partial class Throwable : System.Exception
    {

        public Throwable(string message, System.Exception cause) : base(message, cause) { }
    }
}
