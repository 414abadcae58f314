// Stand-in for java.util.UUID.
namespace Java.Util
{
    public partial class UUID : Java.Lang.Object
    {
        readonly System.Guid value;

        UUID(System.Guid value) { this.value = value; }

        /// <summary>
        /// Bad input throws FormatException, not Java's IllegalArgumentException.
        /// </summary>
        public static UUID FromString(string name) => new UUID(System.Guid.Parse(name));

        public override string ToString() => value.ToString();

        public override bool Equals(object obj) => obj is UUID u && u.value == value;

        public override int GetHashCode() => value.GetHashCode();
    }
}
