// Stand-in for java.lang.ref.SoftReference: the referent stays while the reference is held.
namespace Java.Lang.Ref
{
    public partial class SoftReference : Java.Lang.Object
    {
        Java.Lang.Object referent;

        public SoftReference(Java.Lang.Object referent) { this.referent = referent; }

        public Java.Lang.Object Get() => referent;
    }
}
