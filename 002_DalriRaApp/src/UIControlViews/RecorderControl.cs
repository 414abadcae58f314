/*
 * A Xamarin.Forms layout that lets the user record a short voice clip, play it back, or fetch it
 * when it is missing. InitialLayout picks which single child to show from RecordFilePath and
 * whether that file exists, and the change callbacks on RecordFilePath and IsEnabledEdit rerun it.
 * Holding the record button starts the recorder and a one-second timer; releasing it, or reaching
 * MaxRecorderTimeSpan, stops it. The clip is then saved under its MD5 name, and assigning the
 * saved path rebuilds the view into a player. The flags isStopTimer and isPlaying are shared by
 * the recording and playback timers and by the gesture handlers, and they decide when each timer
 * ends.
 */
using System;
using Xamarin.Forms;
using System.Threading.Tasks;
using System.Windows.Input;
using DalriRa.App.Utils;
using DalriRa.App.CommonUtils;
using DalriRa.App.CrossModal;
using Newtonsoft.Json.Linq;

namespace DalriRa.App.UIControlViews
{
    public class RecorderControl : RelativeLayout
    {
        /// <summary>
        /// Every change of the path reruns InitialLayout. Assigning RecordFilePath after a
        /// recording, deletion or failed save is therefore what swaps the record button, player and
        /// download button.
        /// </summary>
        public static BindableProperty RecordFilePathProperty =
            BindableProperty.Create("RecordFilePath", typeof(string), typeof(RecorderControl), "1", BindingMode.TwoWay, null, (bindable, oldValue, newValue) =>
            {
                RecorderControl control = (RecorderControl)bindable;
                control.InitialLayout();
            });

        /// <summary>
        /// Holds the duration as digits followed by "s", for example "12s". RecorderPlaying strips
        /// the last character and parses the rest, and StopRecording compares it with
        /// MaxRecorderTimeSpan + "s". It has no change callback, so setting it alone does not
        /// rebuild the view.
        /// </summary>
        public static BindableProperty RecordTimeSpanProperty =
            BindableProperty.Create("RecordTimeSpan", typeof(string), typeof(RecorderControl), string.Empty, BindingMode.TwoWay);

        /// <summary>
        /// No change callback is registered; ResetControl is reached only through the CLR setter of
        /// IsReset.
        /// </summary>
        public static BindableProperty IsResetProperty =
            BindableProperty.Create("IsReset", typeof(bool), typeof(RecorderControl), false, BindingMode.TwoWay);

        /// <summary>
        /// When false, an empty path shows no child at all, and the player is built without the
        /// long-press delete handler.
        /// </summary>
        public static BindableProperty IsEnabledEditProperty =
            BindableProperty.Create("IsEnabledEdit", typeof(bool), typeof(RecorderControl), true, BindingMode.TwoWay, null, (bindable, oldValue, newValue) =>
            {
                RecorderControl control = (RecorderControl)bindable;
                control.InitialLayout();
            });

        /// <summary>
        /// Executed with a RecorderNetworkCallBack as its parameter. Invoking that callback with
        /// true rebuilds the layout and starts playback.
        /// </summary>
        public static BindableProperty GetSourceFromNetworkCommandProperty =
            BindableProperty.Create("GetSourceFromNetworkCommand", typeof(ICommand), typeof(RecorderControl), null, BindingMode.TwoWay);

        /// <summary>
        /// Path returned by BeginRecorder for the clip being recorded. StopRecording and the
        /// auto-stop timer convert it, or delete it when the clip is too short.
        /// </summary>
        private string recorderFile;
        /// <summary>
        /// Set by CheckRecorderPermissionEnabled when the press begins and read on release. A
        /// release that follows a refused start therefore returns without calling StopRecorder.
        /// </summary>
        private bool isRecorderPermissionEnabled;

        public string RecordFilePath
        {
            set
            {
                SetValue(RecordFilePathProperty, value);
            }
            get
            {
                return (string)GetValue(RecordFilePathProperty);
            }
        }

        public string RecordTimeSpan
        {
            set
            {
                SetValue(RecordTimeSpanProperty, value);
            }
            get
            {
                return (string)GetValue(RecordTimeSpanProperty);
            }
        }

        public bool IsReset
        {
            set
            {
                SetValue(IsResetProperty, value);
                if (IsReset)
                {
                    ResetControl();
                }
            }
            get
            {
                return (bool)GetValue(IsResetProperty);
            }
        }

        public bool IsEnabledEdit
        {
            set
            {
                SetValue(IsEnabledEditProperty, value);
            }
            get
            {
              return (bool)GetValue(IsEnabledEditProperty);
            }
        }

        public ICommand GetSourceFromNetworkCommand
        {
            set
            {
                SetValue(GetSourceFromNetworkCommandProperty, value);
            }
            get
            {
                return (ICommand)GetValue(GetSourceFromNetworkCommandProperty);
            }
        }

        /// <summary>
        /// These sizing values have no change notification and are read only while InitialLayout
        /// builds children, so a change shows only after the next rebuild.
        /// </summary>
        private int _recorderWidth = 200;
        public int RecorderWidth
        {
            set { _recorderWidth = value; }
            get { return _recorderWidth; }
        }

        private int _recorderHeight = 36;
        public int RecorderHeight
        {
            set { _recorderHeight = value; }
            get { return _recorderHeight; }
        }

        private double _fontSize = 12;
        public double FontSize
        {
            set { _fontSize = value; }
            get { return _fontSize; }
        }

        /// <summary>
        /// Limit in seconds. With 45, the countdown modal appears from tick 36, when 45 - 36 = 9 is
        /// below 10, and the recorder is stopped on tick 46.
        /// </summary>
        private int _maxRecorderTimeSpan = 45;
        public int MaxRecorderTimeSpan
        {
            get { return _maxRecorderTimeSpan; }
            set { _maxRecorderTimeSpan = value; }
        }

        /// <summary>
        /// Used only as the extension of the saved file name built in GetAttachFilePath.
        /// </summary>
        private string _recorderFileType = "aac";
        public string RecorderFileType
        {
            get { return _recorderFileType; }
            set { _recorderFileType = value; }
        }

        readonly MediaHandleProxy mediaProxy = MediaHandleProxy.GetInstance();
        readonly DeviceEnvironmentProxy deviceProxy = DeviceEnvironmentProxy.GetInstance();
        readonly FilePathUtilsProxy filePathProxy = FilePathUtilsProxy.GetInstance();

        /// <summary>
        /// Shared by both timers. Setting it on release or delete ends whichever timer is running
        /// at its next tick.
        /// </summary>
        bool isStopTimer = false;
        /// <summary>
        /// Toggled by taps on the player. Clearing it makes the playback timer stop the audio on
        /// its next tick.
        /// </summary>
        bool isPlaying = false;

        public RecorderControl()
        {
            InitialLayout();
        }

        private void InitPermission()
        {
        }

        /// <summary>
        /// Empty path and editable gives the record button. Empty path and not editable gives no
        /// child. A path to an existing file gives the player, and a path with no file gives the
        /// download button.
        /// </summary>
        private void InitialLayout()
        {
            Children.Clear();
            if (string.IsNullOrEmpty(RecordFilePath))
            {
                if (IsEnabledEdit)
                {
                    Children.Add(InitialStartRecordButton(), Constraint.Constant(0));
                }
            }
            else
            {
                if (filePathProxy.IsFileExist(RecordFilePath))
                {
                    Children.Add(InitialPlayRecordLayout(RecordTimeSpan), Constraint.Constant(0));
                }
                else
                {
                    Children.Add(InitialDownloadRecordButton(), Constraint.Constant(0));
                }
            }
        }

        /// <summary>
        /// Pressing and holding raises LongPressing, which starts recording; release raises
        /// LongPressed, which stops it.
        /// </summary>
        private Button InitialStartRecordButton()
        {
            Gestures.Button recorderButton = new Gestures.Button
            {
                CornerRadius = 10,
                WidthRequest = RecorderWidth,
                HeightRequest = RecorderHeight,
                BackgroundColor = Color.FromHex("#CCCCCC"),
                FontSize = FontSize,
                Text = "按住说话",
                TextColor = Color.FromHex("#696969"),
            };
            recorderButton.LongPressing += StartRecording;
            recorderButton.LongPressed += StopRecording;
            return recorderButton;
        }

        private void StartRecording(object sender, EventArgs eventArg)
        {
            InitPermission();
            // On refusal the button text stays unchanged and no recorder is started.
            if (!CheckRecorderPermissionEnabled())
                return;  
            var button = (Button)sender;
            button.Text = "松开结束";
            int audioTime = 0;
            // Recording goes to a temp folder under the app data root; only the converted copy is
            // kept as RecordFilePath.
            string path = deviceProxy.GetPathFromInput(deviceProxy.GetAppDataRootPath(), "temp");
            recorderFile = mediaProxy.BeginRecorder(path, "aac");
            isStopTimer = false;
            // Clears any earlier duration. Without this, a value of "45s" left by an earlier
            // auto-stopped clip would match StopRecording's auto-stop check, and the next release
            // would be ignored.
            RecordTimeSpan = string.Empty;
            CrossModalViewFactory.Current.PushCustomModal("正在录音...", 160, 100);
            // The callback repeats while it returns true. After a release it pops the modal on the
            // following tick, up to a second later.
            Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                if (isStopTimer)
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                    return false;
                }
                audioTime++;
                int timeSecondSpan = MaxRecorderTimeSpan - audioTime;
                // Auto-stop path. The time is set before the path because assigning the path
                // rebuilds the layout, and the new player label reads RecordTimeSpan.
                if (audioTime > MaxRecorderTimeSpan)
                {
                    mediaProxy.StopRecorder();
                    RecordTimeSpan = MaxRecorderTimeSpan.ToString() + "s";
                    RecordFilePath = GetAttachFilePath(recorderFile);
                    CrossModalViewFactory.Current.PopCustomModal();
                    return false;
                }
                // Pushes a fresh modal each second for the last ten seconds, showing the seconds
                // left.
                if (timeSecondSpan < 10)
                {
                    CrossModalViewFactory.Current.PushCustomModal(string.Concat("还可以说", timeSecondSpan.ToString(), "秒"), 160, 100);
                }
                return true;
            });
        }

        private async void StopRecording(object sender, EventArgs eventArg)
        {
            isStopTimer = true;
            if (!isRecorderPermissionEnabled)
                return;
            // The timer has already stopped and saved this clip, so a second StopRecorder call is
            // skipped.
            if (RecordTimeSpan == MaxRecorderTimeSpan.ToString() + "s")
                return;
            string recorderTime = mediaProxy.StopRecorder();
            // The recorder returns its elapsed seconds as text. A value such as "0.6" counts as
            // too short, so a toast is shown and the temp file is removed.
            if (Convert.ToDouble(recorderTime) < 1)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("说话时间太短！", false));
                if (filePathProxy.IsFileExist(recorderFile))
                {
                    filePathProxy.DeleteFile(recorderFile);
                }
                await Task.Delay(1000);
                return;
            }
            // Set before the path for the same reason as the auto-stop branch: the rebuild
            // triggered by RecordFilePath reads this value into the label.
            RecordTimeSpan = recorderTime + "s";
            RecordFilePath = GetAttachFilePath(recorderFile);
        }

        /// <summary>
        /// The button fills the layout and the label is placed at width - 80 - 5, which is 115 for
        /// a width of 200. RecorderPlaying depends on the child order, button then label.
        /// </summary>
        private RelativeLayout InitialPlayRecordLayout(string recordTimeSpan)
        {
            Gestures.RelativeLayout relativeLayout = new Gestures.RelativeLayout
            {
                WidthRequest = RecorderWidth,
                HeightRequest = RecorderHeight
            };
            if (IsEnabledEdit) {
                relativeLayout.LongPressing += DeleteRecorderFile;        
            }
            // Each rebuilt player starts in the stopped state, so the first tap plays.
            isPlaying = false;
            relativeLayout.Tapping += RecorderPlaying;

            Gestures.Button button = new Gestures.Button
            {
                CornerRadius = 10, 
                WidthRequest = RecorderWidth,
                HeightRequest = RecorderHeight,
                FontSize = FontSize,
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("#009C8B")
            };
            relativeLayout.Children.Add(button, Constraint.Constant(0));

            Label labelTimeSpan = new Label
            {
                WidthRequest = 80,
                HeightRequest = RecorderHeight,
                HorizontalTextAlignment = TextAlignment.End,
                VerticalTextAlignment = TextAlignment.Center,
                FontSize = FontSize, 
                TextColor = Color.White,
                Text = recordTimeSpan
            };
            relativeLayout.Children.Add(labelTimeSpan,
                                        Constraint.RelativeToParent((x) =>
                                        {
                                            return x.Width - labelTimeSpan.WidthRequest - 5;
                                        }));

            return relativeLayout;
        }

        private async void DeleteRecorderFile(object sender, EventArgs eventArg)
        {
            // Set before the dialog, so a running playback timer stops even if the user cancels.
            isStopTimer = true;
            bool answerResult = await Application.Current.MainPage.DisplayAlert("提示", "是否删除该录音?", "确定", "取消");
            if (!answerResult)
                return;
            // Only the path is cleared, and this rebuilds the view into the record button.
            RecordFilePath = string.Empty;
        }

        private void RecorderPlaying(object sender, EventArgs eventArg)
        {
            if (!filePathProxy.IsFileExist(RecordFilePath))
                return;
            RelativeLayout layout = (RelativeLayout)sender;
            Button btn = (Button)layout.Children[0];
            Label labelTimeSpan = (Label)layout.Children[1];
            // A tap while playing only clears the flag; the timer's next tick stops the audio and
            // restores the label.
            if (isPlaying)
            {
                isPlaying = false;
            }
            else
            {
                isPlaying = true;
                btn.Text = "播放中...";
                // "12s" becomes 12.
                int playTime = Convert.ToInt32(RecordTimeSpan.Substring(0, RecordTimeSpan.Length - 1));
                isStopTimer = false;

                // Clears any stale stop request. Any code that later stores "true" under this key
                // stops the playback, and the timer then writes "false" back.
                SharedPreferencesProxy.GetInstance().RemoveFunc("DETAILPAGE_STOPRECORDER");
                Device.StartTimer(TimeSpan.FromSeconds(1), () =>
                {
                    string result = SharedPreferencesProxy.GetInstance().GetFunc("DETAILPAGE_STOPRECORDER");
                    if (!string.IsNullOrEmpty(result))
                    {
                        if (result.Equals("true"))
                        {
                            isStopTimer = true;
                            isPlaying = false;
                            SharedPreferencesProxy.GetInstance()
                                .SetFunc("false", "DETAILPAGE_STOPRECORDER");
                        }
                    }
                    if (isStopTimer || !isPlaying)
                    {
                        StopRecorderPlaying(btn, labelTimeSpan);
                        return false;
                    }
                    // With 12 the label shows 11 down to 0, and the thirteenth tick goes below
                    // zero and stops playback.
                    playTime--;
                    if (playTime < 0)
                    {
                        StopRecorderPlaying(btn, labelTimeSpan);
                        return false;
                    }
                    labelTimeSpan.Text = string.Concat(playTime, "s");
                    return true;
                });
                // Playback starts after the timer is scheduled; the first label update comes a
                // second later.
                mediaProxy.StartAudioFilePlay(RecordFilePath);
            }
        }

        private void StopRecorderPlaying(Button btn, Label lbl) {
            isPlaying = false;
            mediaProxy.StopAudioFilePlay();
            btn.Text = string.Empty;
            // Restores the full duration that the countdown overwrote.
            lbl.Text = RecordTimeSpan;
        }

        private Button InitialDownloadRecordButton()
        {
            Gestures.Button downloadButton = new Gestures.Button
            {
                CornerRadius = 10,
                WidthRequest = RecorderWidth,
                HeightRequest = RecorderHeight,
                BackgroundColor = Color.FromHex("#CCCCCC"),
                FontSize = FontSize,
                Text = "语音未获取，请点击获取",
                TextColor = Color.FromHex("#696969")
            };

            downloadButton.Tapping += (sender, args) =>
            {
                // The handler is wrapped in a delegate and passed to the bound command, which
                // reports success or failure through it.
                RecorderNetworkCallBack callback = CallBackFromNetworkHandle;
                if (GetSourceFromNetworkCommand != null)
                    GetSourceFromNetworkCommand.Execute(callback);
            };

            return downloadButton;
        }

        private void CallBackFromNetworkHandle(bool isSuccess)
        {
            if (isSuccess)
            {
                // InitialLayout checks again whether the file exists before the player is shown;
                // playback then starts without a tap.
                InitialLayout();
                mediaProxy.StartAudioFilePlay(RecordFilePath);
            }
            else
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("下载失败", false));
            }
        }

        private bool CheckRecorderPermissionEnabled()
        {
            // Values other than the four cases keep this initial true.
            isRecorderPermissionEnabled = true;
            switch (mediaProxy.GetRecorderState())
            {
                case -2:
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("录音机被占用！", false));
                    isRecorderPermissionEnabled = false;
                    break;
                case -1:
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("录音权限未开启，请开启录音权限！", false));
                    isRecorderPermissionEnabled = false;
                    break;
                case 0:
                    // Refuses silently, with no toast.
                    isRecorderPermissionEnabled = false;
                    break;
                case 1:
                    isRecorderPermissionEnabled = true;
                    break;
            }
            return isRecorderPermissionEnabled;
        }

        private string GetAttachFilePath(string fileName)
        {
            // A null result becomes RecordFilePath. InitialLayout treats it as empty and shows the
            // record button again.
            if (fileName == null) return null;
            byte[] attachmentBytes = deviceProxy.GetAttachmentDataSource(fileName);
            if (attachmentBytes == null) return null;
            // The MD5 of the content becomes the file name, so two recordings with identical bytes
            // are saved under the same name.
            string attachOId = EncryptUtilsProxy.GetInstance().EncryptByMD5(attachmentBytes);
            string fullfileName = string.Concat(attachOId, ".", RecorderFileType);
            string attachPath = DeviceEnvironmentProxy.GetInstance()
                .SaveAttachment(attachmentBytes, fullfileName, "1");
            return attachPath;
        }

        private void ResetControl() 
        {
            // Only the audio is stopped; the path, the layout and the playback flags are left as
            // they are.
            mediaProxy.StopAudioFilePlay();
        }
    }
}
