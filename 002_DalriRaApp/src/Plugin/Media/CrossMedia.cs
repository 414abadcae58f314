// Stand-in for Plugin.Media's CrossMedia (Xam.Plugin.Media): the picture is the file that the stand-in phone's
// camera or gallery returns (the launcher's `file PATH`); null when the user cancels.
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Plugin.Media.Abstractions;

namespace Plugin.Media.Abstractions
{
    public class StoreCameraMediaOptions : StoreMediaOptions
    {
        public bool SaveToAlbum { get; set; }
        public CameraDevice DefaultCamera { get; set; }
        public MediaPickerModalPresentationStyle ModalPresentationStyle { get; set; }
    }

    public class PickMediaOptions
    {
        public MediaPickerModalPresentationStyle ModalPresentationStyle { get; set; }
    }

    /// <summary>
    /// Only these two members exist here; both return a Task that completes with the chosen file.
    /// </summary>
    public interface IMedia
    {
        Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null);
        Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options);
    }
}

namespace Plugin.Media
{
    public static class CrossMedia
    {
        /// <summary>
        /// One PhoneMedia, created with the class and shared by every caller.
        /// </summary>
        public static IMedia Current { get; } = new PhoneMedia();

        class PhoneMedia : IMedia
        {
            public Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null) => NextFile();

            /// <summary>
            /// Options are not read: taking and picking both return whatever NextFile yields.
            /// </summary>
            public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options) => NextFile();

            static async Task<MediaFile> NextFile()
            {
                var path = await Phone.PickFileAsync();
                // A null path gives a null result, so callers must handle it. Otherwise each call
                // of the stream factory opens the file again with File.OpenRead, and the caller
                // owns that stream and must dispose it.
                return path == null ? null : new MediaFile(path, () => File.OpenRead(path));
            }
        }
    }
}
