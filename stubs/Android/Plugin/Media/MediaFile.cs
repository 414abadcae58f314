// Stand-in for Plugin.Media's MediaFile: a picture that the stand-in phone's camera or gallery returns.
// (The option types and CrossMedia name types of 002's Plugin/Media/Abstractions, so they cannot stand here.)
using System;
using System.IO;

namespace Plugin.Media.Abstractions
{
    public partial class MediaFile : IDisposable
    {
        readonly Func<Stream> streamGetter;

        public MediaFile(string path, Func<Stream> streamGetter)
        {
            Path = path;
            this.streamGetter = streamGetter;
        }

        public string Path { get; }

        public Stream GetStream() => streamGetter();

        public void Dispose() { }
    }
}
