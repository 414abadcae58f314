/*
 * Opens the system share sheet for several files and returns true once the share request
 * completes, whatever the user picks.
 */
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace DalriRa.App.Utils.Droid
{
    public class ShareFileForAndroid : IShareFile
    {
        public async Task<bool> RequestAsync(ShareMultipleFilesRequest request)
        {
            await Share.RequestAsync(request);
            return true;
        }
    }
}
