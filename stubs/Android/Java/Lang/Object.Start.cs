// Stand-in for Java.Lang.Object (the start's piece): a Java int boxes into a java.lang.Integer.
namespace Java.Lang
{
    public partial class Object
    {
        public static implicit operator Object(int value) => new Integer(value);
    }
}
