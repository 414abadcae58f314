// Stand-in for the Android side of Xamarin.Essentials: sharing opens the phone's share sheet, which the
// stand-in phone shows as the files it would hand on.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;

namespace Xamarin.Essentials
{
    public partial class ShareFileRequest
    {
        public string Title { get; set; }

        public ShareFile File { get; set; }
    }

    public partial class ShareMultipleFilesRequest
    {
        public string Title { get; set; }

        public List<ShareFile> Files { get; set; }
    }

    public static partial class Share
    {
        public static Task RequestAsync(ShareFileRequest request) =>
            RequestAsync(new ShareMultipleFilesRequest { Title = request.Title, Files = new List<ShareFile> { request.File } });

        public static Task RequestAsync(ShareMultipleFilesRequest request)
        {
            Phone.Show("share", request.Title + ": " + string.Join(", ", request.Files.Select(f => f.FullPath)));
            return Task.CompletedTask;
        }
    }
}
