/*
 * Wraps Android's media classes to record microphone audio into time-named files, play an audio
 * file, and probe whether recording really works. BeginRecorder creates or reuses a MediaRecorder
 * and starts a Stopwatch; StopRecorder releases the recorder and reports whole seconds from that
 * stopwatch, so the two are meant to be called as a pair. A single MediaPlayer field holds the
 * current playback until StopAudioFilePlay releases it. GetRecorderState opens a short-lived
 * AudioRecord on its own and turns the result into one of three status codes.
 */
using Android.Media;
using DalriRa.App.Log;
using Java.IO;
using Java.Lang;
using System;
using System.Diagnostics;

namespace DalriRa.App.Utils.Droid
{
	public class MediaHandleForAndroid : IMediaHandleProxy
	{
		/// <summary>
		/// GetRecorderState returns this when AudioRecord does not reach the recording state after
		/// StartRecording.
		/// </summary>
		public const int STATE_RECORDING = -2;

		/// <summary>
		/// Returned when StartRecording throws or the read gets no samples.
		/// </summary>
		private const int STATE_NO_PERMISSION = -1;
		private const int STATE_SUCCESS = 1;

		private MediaRecorder recorder = null;
		private Stopwatch stopwatch = null;

		private static ILogger Logger = LoggerFactory.GetLogger(typeof(MediaHandleForAndroid));

		private MediaPlayer player = null;

		/// <summary>
		/// GetFileName
		/// </summary>
		/// <param name="filePath"></param>
		/// <param name="fileType"></param>
		/// <returns></returns>
		string GetFileName(string filePath, string fileType)
		{
			// The name is the current time down to ten-thousandths of a second, with a 12-hour
			// hour field; an empty file is created so the path exists before recording starts.
			var filename = System.IO.Path.Combine(filePath, System.DateTime.Now.ToString("yyyyMMddhhmmssffff") + "." + fileType);
			if (!System.IO.File.Exists(filename))
			{
				System.IO.File.Create(filename).Close();
			}
			return filename;
		}

		/// <summary>
		/// Inital the Recorder Setting
		/// </summary>
		/// <param name="settingRecoder"></param>
		/// <param name="fileType"></param>
		void InitialRecorderSetting(MediaRecorder settingRecoder, string fileType)
		{
			// Only "aac" chooses a specific container and encoder; every other type falls back to
			// the platform defaults.
			var settingOutputFormat = OutputFormat.Default;
			var settingAudioEnCoder = AudioEncoder.Default;
			switch (fileType)
			{
				case "aac":
					settingOutputFormat = OutputFormat.AacAdts;
					settingAudioEnCoder = AudioEncoder.Aac;
					break;
			}
			settingRecoder.SetOutputFormat(settingOutputFormat);
			settingRecoder.SetAudioEncoder(settingAudioEnCoder);
		}

		/// <summary>
		/// BeginRecorder
		/// </summary>
		/// <param name="filePath"></param>
		/// <param name="fileType"></param>
		/// <returns>the recording's file name, or null when the recorder did not start</returns>
		public string BeginRecorder(string filePath, string fileType)
		{
			string filename = GetFileName(filePath, fileType);

			if (recorder == null)
				recorder = new MediaRecorder();

			// MediaRecorder needs the audio source set before the output format and encoder, so
			// this call must stay ahead of InitialRecorderSetting.
			recorder.SetAudioSource(AudioSource.Mic);
			InitialRecorderSetting(recorder, fileType);
			recorder.SetOutputFile(filename);

			try
			{
				recorder.Prepare();
				recorder.Start();
			}
			catch (Java.IO.IOException ex)
			{
				var msg = "method:BeginRecorder, errormsg:" + ex.Message + ",Recorder start throw IOException";
				Logger.Logger_Error(new System.IO.IOException(msg, ex));
				// A failed start returns null, but the stopwatch below still starts.
				filename = null;
			}
			catch (IllegalStateException ex)
			{
				var msg = "method:BeginRecorder, errormsg:" + ex.Message + ",Recorder start throw IllegalStateException";
				Logger.Logger_Error(new IllegalStateException(msg, ex));
				filename = null;
			}
			// StopRecorder reads this stopwatch, so BeginRecorder has to run before it.
			stopwatch = new Stopwatch();
			stopwatch.Start();
			return filename;
		}

		/// <summary>
		/// StopRecorder
		/// </summary>
		public string StopRecorder()
		{
			try
			{
				// Stop can throw if recording never started; the catch then still resets and
				// releases the recorder so the next BeginRecorder gets a new one.
				recorder?.Stop();
				recorder?.Reset();
				recorder?.Release();
				recorder = null;
			}
			catch (RuntimeException ex)
			{
				recorder?.Reset();
				recorder?.Release();
				recorder = null;
				var msg = "method:StopRecorder, errormsg:" + ex.Message + ",Stop Recorder throw RuntimeException";
				Logger.Logger_Error(new RuntimeException(msg, ex));
			}
			var recordElapsed = stopwatch.Elapsed;
			// Truncated to whole seconds, so 4.9 seconds is returned as "4".
			var second = (int)recordElapsed.TotalSeconds;
			return second.ToString();
		}

		/// <summary>
		/// StartAudioFilePlay
		/// </summary>
		/// <param name="fileName"></param>
		public void StartAudioFilePlay(string fileName)
		{
			try
			{
				// Each call makes a new player in the field; Prepare loads the file synchronously
				// before Start, and any errors are logged, not rethrown.
				player = new MediaPlayer();
				player.SetDataSource(fileName);
				player.Prepare();
				player.Start();
			}
			catch (IllegalArgumentException ex)
			{
				var msg = "method:StartAudioFilePlay, errormsg:" + ex.Message + ",AudioFilePlay start throw IllegalArgumentException";
				Logger.Logger_Error(new IllegalArgumentException(msg, ex));
			}
			catch (SecurityException ex)
			{
				var msg = "method:StartAudioFilePlay, errormsg:" + ex.Message + ",AudioFilePlay start throw SecurityException";
				Logger.Logger_Error(new SecurityException(msg, ex));
			}
			catch (IllegalStateException ex)
			{
				var msg = "method:StartAudioFilePlay, errormsg:" + ex.Message + ",AudioFilePlay start throw IllegalStateException";
				Logger.Logger_Error(new IllegalStateException(msg, ex));
			}
			catch (IOException ex)
			{
				var msg = "method:StartAudioFilePlay, errormsg:" + ex.Message + ",AudioFilePlay start throw IOException";
				Logger.Logger_Error(new System.IO.IOException(msg, ex));
			}
		}

		/// <summary>
		/// StopAudioFilePlay
		/// </summary>
		public void StopAudioFilePlay()
		{
			// Safe to call with no player, since every step is null-conditional and the field is
			// cleared.
			player?.Stop();
			player?.Reset();
			player?.Release();
			player?.Dispose();
			player = null;
		}



		public int GetRecorderState()
		{
			// Probes the microphone at 44100 Hz mono 16-bit PCM, with an internal buffer 100 times
			// the minimum, and reads one minimum-size block of samples.
			int minBuffer = AudioRecord.GetMinBufferSize(44100, ChannelIn.Mono,
									Android.Media.Encoding.Pcm16bit);
			AudioRecord record = new AudioRecord(AudioSource.Mic, 44100, ChannelIn.Mono,
					Android.Media.Encoding.Pcm16bit, 100 * minBuffer);
			short[] point = new short[minBuffer];
			try
			{
				record.StartRecording();
			}
			catch (Java.Lang.Exception ex)
			{
				record.Release();
				var msg = "method:GetRecorderState, errormsg:" + ex.Message + ",Get recorder state failed";
				Logger.Logger_Error(new Java.Lang.Exception(msg, ex));
				return STATE_NO_PERMISSION;
			}
			if (record.RecordingState != RecordState.Recording)
			{
				record.Stop();
				record.Release();
				// 权限没有开启 无法录音
				return STATE_RECORDING;
			}
			// A count of zero or less means no audio came through, and this is treated as missing
			// permission.
			int length = record.Read(point, 0, point.Length);
			if (length <= 0)
			{
				record.Stop();
				record.Release();
				// 未录制到声音 权限未开启
				return STATE_NO_PERMISSION;
			}
			record.Stop();
			record.Release();
			return STATE_SUCCESS;// 返回开启状态
		}

	}
}
