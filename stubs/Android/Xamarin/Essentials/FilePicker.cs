// Stand-in for the Android side of Xamarin.Essentials: the picker returns the file that the phone's user
// chose beforehand (Phone.NextFile), or null when none was chosen.
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;

namespace Xamarin.Essentials
{
    public readonly partial struct DevicePlatform
    {
        readonly string name;

        DevicePlatform(string name) { this.name = name; }

        public static DevicePlatform Android { get; } = new DevicePlatform("Android");

        public static DevicePlatform iOS { get; } = new DevicePlatform("iOS");

        public override string ToString() => name ?? string.Empty;
    }

    public partial class FilePickerFileType
    {
        readonly IDictionary<DevicePlatform, IEnumerable<string>> fileTypes;

        public FilePickerFileType(IDictionary<DevicePlatform, IEnumerable<string>> fileTypes)
        {
            this.fileTypes = fileTypes;
        }

        /// <summary>
        /// An entry missing for Android gives an empty list here, where Xamarin.Essentials throws
        /// PlatformNotSupportedException.
        /// </summary>
        public IEnumerable<string> Value =>
            fileTypes.TryGetValue(DevicePlatform.Android, out var types) ? types : new string[0];
    }

    public partial class PickOptions
    {
        public string PickerTitle { get; set; }

        public FilePickerFileType FileTypes { get; set; }
    }

    public static partial class FilePicker
    {
        /// <summary>
        /// The stub ignores options.FileTypes, which Xamarin.Essentials uses to filter the picker's
        /// files.
        /// </summary>
        public static async Task<FileResult> PickAsync(PickOptions options = null)
        {
            var path = await Phone.PickFileAsync();
            Phone.Show("picker", (options?.PickerTitle ?? "") + " -> " + (path ?? "(cancelled)"));
            return path == null ? null : new FileResult(path);
        }
    }
}
