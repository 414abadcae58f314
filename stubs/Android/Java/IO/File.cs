// Stand-in for java.io's files and streams over this machine's file system.
namespace Java.IO
{
    public partial class File : Java.Lang.Object
    {
        public File(string path) { Path = path; }

        public File(File parent, string child) { Path = System.IO.Path.Combine(parent.Path, child); }

        public string Path { get; }

        public string AbsolutePath => System.IO.Path.GetFullPath(Path);

        public bool Exists() => System.IO.File.Exists(Path) || System.IO.Directory.Exists(Path);

        public override string ToString() => Path;
    }

    public partial class IOException : Java.Lang.Exception
    {
        public IOException() { }

        public IOException(string message) : base(message) { }
    }

    public partial class FileOutputStream : Java.Lang.Object
    {
        readonly System.IO.FileStream stream;

        public FileOutputStream(File file)
        {
            // Failures come out as .NET exceptions such as DirectoryNotFoundException, not Java's
            // FileNotFoundException.
            stream = new System.IO.FileStream(file.Path, System.IO.FileMode.Create, System.IO.FileAccess.Write);
        }

        public void Write(byte[] buffer, int offset, int count) => stream.Write(buffer, offset, count);

        public void Close() => stream.Dispose();
    }

    public partial class BufferedInputStream : Java.Lang.Object
    {
        readonly System.IO.Stream stream;

        public BufferedInputStream(System.IO.Stream stream) { this.stream = stream; }

        /// <summary>Reads into the buffer; -1 at the end, as Java does.</summary>
        public int Read(byte[] buffer)
        {
            int n = stream.Read(buffer, 0, buffer.Length);
            // An empty buffer also yields -1 here, while Java returns 0 for it.
            return n == 0 ? -1 : n;
        }

        public void Close() => stream.Dispose();
    }
}

namespace Java.IO
{
    public partial class FileNotFoundException : IOException
    {
        public FileNotFoundException(string message) : base(message) { }
    }
}
