namespace DalriRa.App.Utils
{
    /// <summary>
    /// Recording and playback come in separate pairs: BeginRecorder with StopRecorder, and
    /// StartAudioFilePlay with StopAudioFilePlay.
    /// </summary>
    public interface IMediaHandleProxy
    {
        /// <summary>
        /// 开始录音
        /// </summary>
        string BeginRecorder(string filePath,string fileType);
        string StopRecorder();
        /// <summary>
        /// 开始播放
        /// </summary>
        /// <param name="fileName">文件全部路径名</param>
        void StartAudioFilePlay(string fileName);
        void StopAudioFilePlay();

        /// <summary>
        /// 获取录音状态
        /// </summary>
        /// <returns></returns>
        int GetRecorderState();
    }
}
