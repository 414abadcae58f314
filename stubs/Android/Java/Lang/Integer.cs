// Stand-in for java.lang.Integer and java.lang.Class: a class is the .NET type of the stand-in peer.
namespace Java.Lang
{
    public partial class Integer : Object
    {
        public Integer(int value) { Value = value; }

        public int Value { get; }

        public int IntValue() => Value;

        public static Class Type { get; } = new Class(typeof(int));

        public override string ToString() => Value.ToString();
    }

    public partial class Class : Object
    {
        public Class(System.Type type) { NetType = type; }

        public System.Type NetType { get; }

        /// <summary>A Java method of the class by its name (camel case) and parameter classes, hidden ones too.</summary>
        public Reflect.Method GetMethod(string name, params Class[] parameterTypes)
        {
            var types = System.Array.ConvertAll(parameterTypes, c => c.NetType);
            var netName = char.ToUpperInvariant(name[0]) + name.Substring(1);
            var flags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static;
            // This also finds non-public methods, which Java's getMethod never returns.
            var method = NetType.GetMethod(netName, flags, null, types, null);
            if (method == null)
                throw new NoSuchMethodException(name);
            return new Reflect.Method(method);
        }
    }

    public partial class NoSuchMethodException : Exception
    {
        public NoSuchMethodException(string message) : base(message) { }
    }
}

namespace Java.Lang.Reflect
{
    public partial class Method : Java.Lang.Object
    {
        readonly System.Reflection.MethodInfo method;

        public Method(System.Reflection.MethodInfo method) { this.method = method; }

        public Java.Lang.Object Invoke(Java.Lang.Object receiver, params Java.Lang.Object[] args)
        {
            var netArgs = System.Array.ConvertAll(args ?? new Java.Lang.Object[0], a => a is Java.Lang.Integer i ? (object)i.Value : a);
            // A result not derived from Java.Lang.Object, such as an int, comes back null, while
            // Java boxes it.
            return method.Invoke(receiver, netArgs) as Java.Lang.Object;
        }
    }
}
