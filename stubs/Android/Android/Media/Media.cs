// Stand-in for Android.Media: a plain stand-in of the phone's microphone and speaker. The recorder keeps
// the output file it was given (silent), the microphone reads silence, and the player shows what it plays.
using Android.App;

namespace Android.Media
{
    public enum AudioSource { Default = 0, Mic = 1 }

    public enum OutputFormat { Default = 0, ThreeGpp = 1, Mpeg4 = 2, AacAdts = 6 }

    public enum AudioEncoder { Default = 0, AmrNb = 1, Aac = 3 }

    public enum ChannelIn { Default = 1, Mono = 16, Stereo = 12 }

    public enum Encoding { Default = 1, Pcm16bit = 2, Pcm8bit = 3 }

    public enum RecordState { Stopped = 1, Recording = 3 }

    public partial class MediaRecorder : Java.Lang.Object
    {
        string outputFile;
        bool prepared, recording;

        public void SetAudioSource(AudioSource source) { }

        public void SetOutputFormat(OutputFormat format) { }

        public void SetAudioEncoder(AudioEncoder encoder) { }

        public void SetOutputFile(string path) => outputFile = path;

        public void Prepare()
        {
            if (outputFile == null) throw new Java.Lang.IllegalStateException("No output file");
            prepared = true;
        }

        /// <summary>
        /// No audio file is ever written to the output path, unlike Android, which records into it.
        /// </summary>
        public void Start()
        {
            if (!prepared) throw new Java.Lang.IllegalStateException("Not prepared");
            recording = true;
        }

        public void Stop()
        {
            if (!recording) throw new Java.Lang.IllegalStateException("Not recording");
            recording = false;
        }

        public void Reset() { prepared = recording = false; outputFile = null; }

        public void Release() => Reset();
    }

    public partial class MediaPlayer : Java.Lang.Object
    {
        string source;

        public void SetDataSource(string path)
        {
            if (!System.IO.File.Exists(path)) throw new Java.IO.IOException("setDataSource failed: " + path);
            source = path;
        }

        public void Prepare()
        {
            if (source == null) throw new Java.Lang.IllegalStateException("No data source");
        }

        public void Start() => Phone.Show("sound", "playing " + source);

        public void Stop() { }

        public void Reset() => source = null;

        public void Release() => source = null;
    }

    public partial class AudioRecord : Java.Lang.Object
    {
        public AudioRecord(AudioSource source, int sampleRate, ChannelIn channel, Encoding encoding, int bufferSize) { }

        /// <summary>
        /// This is a fixed formula that ignores channel and encoding, so 44100 Hz gives 4410 * 2 =
        /// 8820. Android's value depends on the hardware, and it returns an error code for bad
        /// arguments.
        /// </summary>
        public static int GetMinBufferSize(int sampleRate, ChannelIn channel, Encoding encoding) => sampleRate / 10 * 2;

        public RecordState RecordingState { get; private set; } = RecordState.Stopped;

        public void StartRecording() => RecordingState = RecordState.Recording;

        /// <summary>
        /// This fills zeros and returns at once, even when not recording, instead of waiting for
        /// samples.
        /// </summary>
        public int Read(short[] audioData, int offset, int size)
        {
            System.Array.Clear(audioData, offset, size);
            return size;
        }

        public void Stop() => RecordingState = RecordState.Stopped;

        public void Release() { }
    }
}
