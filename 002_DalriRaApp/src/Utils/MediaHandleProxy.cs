/*
 * Shared forwarder to the platform's IMediaHandleProxy for recording and audio playback, resolved
 * from DependencyService when GetInstance first creates the instance. Without a service, string
 * calls return null and void calls do nothing.
 */
using Xamarin.Forms;

namespace DalriRa.App.Utils
{
    public class MediaHandleProxy : IMediaHandleProxy
    {
        private IMediaHandleProxy service = DependencyService.Get<IMediaHandleProxy>();
        private MediaHandleProxy() { }

        private static MediaHandleProxy instance;
        public static MediaHandleProxy GetInstance()
        {
            if (instance == null) instance = new MediaHandleProxy();
            return instance;
        }

        public string BeginRecorder(string filePath, string fileType) { return service?.BeginRecorder(filePath, fileType); }

        public string StopRecorder() { return service?.StopRecorder(); }

        public void StartAudioFilePlay(string fileName) { service?.StartAudioFilePlay(fileName); }

        public void StopAudioFilePlay() { service?.StopAudioFilePlay(); }

        /// <summary>
        /// 0 is also the result when no service is registered.
        /// </summary>
        public int GetRecorderState() { return service == null ? 0 : service.GetRecorderState(); }
    }
}
