// Stand-in for java.lang's exceptions that 003 throws and catches.
namespace Java.Lang
{
    public partial class Exception : Throwable
    {
        /// <summary>
        /// Only these three constructors exist here, and none takes just a cause as Java's does.
        /// </summary>
        public Exception() { }

        public Exception(string message) : base(message) { }

        public Exception(string message, Throwable cause) : base(message, cause) { }
    }

    public partial class RuntimeException : Exception
    {
        public RuntimeException() { }

        public RuntimeException(string message) : base(message) { }

        public RuntimeException(string message, Throwable cause) : base(message, cause) { }
    }

    public partial class IllegalStateException : RuntimeException
    {
        public IllegalStateException() { }

        public IllegalStateException(string message) : base(message) { }

        public IllegalStateException(string message, Throwable cause) : base(message, cause) { }
    }

    public partial class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException() { }

        public IllegalArgumentException(string message) : base(message) { }

        public IllegalArgumentException(string message, Throwable cause) : base(message, cause) { }
    }

    public partial class SecurityException : RuntimeException
    {
        public SecurityException() { }

        public SecurityException(string message) : base(message) { }

        public SecurityException(string message, Throwable cause) : base(message, cause) { }
    }
}
