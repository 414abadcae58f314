/*
 * Shares several files at once through a Xamarin.Essentials ShareMultipleFilesRequest; the bool
 * task result reports the outcome.
 */
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace DalriRa.App.Utils
{
    public interface IShareFile
    {
        /// <summary>
        /// share多文件
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns> 
        Task<bool> RequestAsync(ShareMultipleFilesRequest request);
    }
}
