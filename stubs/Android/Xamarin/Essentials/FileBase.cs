// Stand-in for Xamarin.Essentials' file types: a file of the phone's storage, opened for reading.
using System.IO;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public partial class FileBase
    {
        public FileBase(string fullPath)
        {
            FullPath = fullPath;
            FileName = Path.GetFileName(fullPath);
        }

        public string FullPath { get; }

        public string FileName { get; set; }

        public Task<Stream> OpenReadAsync() => Task.FromResult<Stream>(File.OpenRead(FullPath));
    }

    public partial class FileResult : FileBase
    {
        public FileResult(string fullPath) : base(fullPath) { }
    }

    public partial class ShareFile : FileBase
    {
        public ShareFile(string fullPath) : base(fullPath) { }
    }
}
