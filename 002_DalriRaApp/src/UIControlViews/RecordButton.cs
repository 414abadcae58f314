/*
 * Presents a press-and-hold voice recorder control whose single child is swapped between a record
 * icon, a play-back layout showing the clip length, and a lost-recording icon, depending on
 * RecordFilePath, IsEnabledEdit and whether the file exists. A long press starts recording, and a
 * once-per-second timer counts elapsed seconds, warns when fewer than ten remain and stops on its
 * own past MaxRecorderTimeSpan; otherwise releasing stops it. A finished clip is copied to an
 * attachment named by an MD5 of its data, and writing RecordFilePath rebuilds the layout through
 * its property-changed callback. Tapping the play layout plays the file while a second timer
 * counts the label down, and the shared isStopTimer and isPlaying flags end both timers.
 */
using System;
using System.Threading.Tasks;
using DalriRa.App.CommonUtils;
using DalriRa.App.CrossModal;
using DalriRa.App.Gestures;
using DalriRa.App.Utils;
using Xamarin.Forms;
using Grid = DalriRa.App.Gestures.Grid;

namespace DalriRa.App.UIControlViews
{
    public class RecordButton : Xamarin.Forms.RelativeLayout
    {
        /// <summary>
        /// Seconds allowed per recording; the timer stops recording once its count exceeds this
        /// value, so 45 yields a 45s clip.
        /// </summary>
        private int _maxRecorderTimeSpan = 45;
        /// <summary>
        /// Extension given to the saved attachment name in GetAttachFilePath.
        /// </summary>
        private string _recorderFileType = "aac";
        private readonly MediaHandleProxy mediaProxy = MediaHandleProxy.GetInstance();
        private readonly DeviceEnvironmentProxy deviceProxy = DeviceEnvironmentProxy.GetInstance();
        private readonly FilePathUtilsProxy filePathProxy = FilePathUtilsProxy.GetInstance();
        /// <summary>
        /// Path returned by BeginRecorder for the clip in progress; read both by StopRecording and
        /// by the timer's time-limit branch.
        /// </summary>
        private string recorderFile;

        /// <summary>
        /// Set by StopRecording, DeleteRecorderFile and the play timer; whichever timer is running
        /// returns false on its next tick once this is true.
        /// </summary>
        private bool isStopTimer;
        private bool isAutoStopped;
        private double _fontSize = 14;
        /// <summary>
        /// Result of the last permission check; StopRecording returns early when it is false, so a
        /// release after a refused start does nothing.
        /// </summary>
        private bool isRecorderPermissionEnabled;
        /// <summary>
        /// True while a clip plays; tapping again clears it, and the play timer stops on its next
        /// tick.
        /// </summary>
        private bool isPlaying;

        public ImageSource ImgSource
        {
            get => (ImageSource) GetValue(ImgSourceProperty);
            set => SetValue(ImgSourceProperty, value);
        }

        public string RecordTimeSpan
        {
            get => (string) GetValue(RecordTimeSpanProperty);
            set => SetValue(RecordTimeSpanProperty, value);
        }

        public string RecordFilePath
        {
            get => (string) GetValue(RecordFilePathProperty);
            set => SetValue(RecordFilePathProperty, value);
        }

        public bool IsReset
        {
            get => (bool) GetValue(IsResetProperty);
            // This setter runs only for assignments from code; binding updates go through
            // IsResetProperty's callback, which also calls ResetControl.
            set
            {
                SetValue(IsResetProperty, value);
                if (IsReset)
                    ResetControl();
            }
        }

        public bool IsEnabledEdit
        {
            get => (bool) GetValue(IsEnabledEditProperty);
            set => SetValue(IsEnabledEditProperty, value);
        }

        public int MaxRecorderTimeSpan
        {
            get => _maxRecorderTimeSpan;
            set => _maxRecorderTimeSpan = value;
        }

        public string RecorderFileType
        {
            get => _recorderFileType;
            set => _recorderFileType = value;
        }


        public double FontSize
        {
            get => _fontSize;
            set => _fontSize = value;
        }

        public RecordButton()
        {
            InitialLayout();
        }
        
        /// <summary>
        /// Rebuilds the only child. An empty path shows the record button, but only when editing is
        /// allowed; a path to an existing file shows the play layout with RecordTimeSpan; a path to
        /// a missing file shows the lost icon.
        /// </summary>
        private void InitialLayout()
        {
            // Clearing first keeps a single child, because this runs again on every change to the
            // path or the edit mode.
            Children.Clear();

            if (string.IsNullOrEmpty(RecordFilePath))
            {
                if (IsEnabledEdit)
                    Children.Add(InitialStartRecordButton(), Constraint.Constant(0), Constraint.Constant(0),
                        Constraint.RelativeToParent(parent => parent.Width), Constraint.RelativeToParent(parent => parent.Height));
            }
            else
            {
                Children.Add(filePathProxy.IsFileExist(RecordFilePath)? InitialPlayRecordLayout(RecordTimeSpan) : InitialLoseRecordButton(),
                    Constraint.Constant(0), Constraint.Constant(0),
                    Constraint.RelativeToParent(parent => parent.Width), Constraint.RelativeToParent(parent => parent.Height));
            }
        }

        /// <summary>
        /// One row and three columns, with the bound icon centred in the auto-width middle column;
        /// long-press start and release drive recording.
        /// </summary>
        private View InitialStartRecordButton()
        {
            var g = new Grid();
            g.RowDefinitions.Add(new RowDefinition {Height = GridLength.Star});
            g.ColumnDefinitions.Add(new ColumnDefinition {Width = GridLength.Star});
            g.ColumnDefinitions.Add(new ColumnDefinition {Width = GridLength.Auto});
            g.ColumnDefinitions.Add(new ColumnDefinition {Width = GridLength.Star});

            var gridBackground = g;
            var label = new Image
            {
                WidthRequest = 30,
                HeightRequest = 30
            };
            // Binding the image to this control makes it follow ImgSource.
            label.SetBinding(Image.SourceProperty, "ImgSource");
            label.BindingContext = this;
            gridBackground.Children.Add(label, 1, 0);
            gridBackground.LongPressing += StartRecording;
            gridBackground.LongPressed += StopRecording;

            return gridBackground;
        }

        private void StartRecording(object sender, EventArgs eventArg)
        {
            if (!CheckRecorderPermissionEnabled())
                return;

            // Elapsed whole seconds, captured and incremented by the timer lambda.
            var audioTime = 0;
            string inputPath = deviceProxy.GetPathFromInput(deviceProxy.GetAppDataRootPath(), "temp");
            recorderFile = mediaProxy.BeginRecorder(inputPath, "aac");


            isStopTimer = false;
            isAutoStopped = false;
            // The modal stays up until a timer tick sees isStopTimer or the time limit and pops
            // it.
            CrossModalViewFactory.Current.PushCustomModal("正在录音...", 160, 100);

            // Worked example with a 45-second limit: tick 36 leaves 9 and shows the countdown
            // modal, and tick 46 exceeds 45, stops the recorder and saves the clip as 45s.
            Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                if (isStopTimer)
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                    return false;
                }

                audioTime++;
                var residueAudioTime = MaxRecorderTimeSpan - audioTime;
                if (audioTime > MaxRecorderTimeSpan)
                {
                    mediaProxy.StopRecorder();
                    isAutoStopped = true;

                    // StopRecording checks the auto-stop flag to tell that the recording
                    // already stopped on its own.
                    RecordTimeSpan = MaxRecorderTimeSpan + "s";
                    // Setting the path triggers InitialLayout, which switches to the play layout
                    // if the saved file exists.
                    RecordFilePath = GetAttachFilePath(recorderFile);

                    CrossModalViewFactory.Current.PopCustomModal();
                    return false;
                }

                // Below ten seconds left, each tick pushes a new modal showing the remaining
                // count.
                if (residueAudioTime < 10)
                {
                    CrossModalViewFactory.Current.PushCustomModal("还可以说" + residueAudioTime + "秒", 160, 100);
                }

                return true;
            });
        }

        /// <summary>
        /// Runs on release. isStopTimer is set before any early return so that the timer still pops
        /// its modal on its next tick.
        /// </summary>
        private async void StopRecording(object sender, EventArgs eventArg)
        {
            isStopTimer = true;
            if (!isRecorderPermissionEnabled)
                return;

            // 录音自动停止
            if (isAutoStopped)
                return;

            // StopRecorder returns the length as a numeric string; a clip shorter than one second
            // is discarded and its file removed.
            string recorderTime = mediaProxy.StopRecorder();
            if (Convert.ToDouble(recorderTime) < 1)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("说话时间太短！", false));
                if(filePathProxy.IsFileExist(recorderFile)){
                    filePathProxy.DeleteFile(recorderFile);
                }
                await Task.Delay(1000);
                
                return;
            }

            // Stored as seconds with an "s" suffix, which RecorderPlaying strips to get the
            // countdown start.
            RecordTimeSpan = recorderTime + "s";
            RecordFilePath = GetAttachFilePath(recorderFile);
        }

        /// <summary>
        /// Same grid shape as the record button, with a white label showing the length; long press
        /// deletes only in edit mode, and a tap toggles play. The label is the grid's only child,
        /// which RecorderPlaying relies on when it reads Children[0].
        /// </summary>
        View InitialPlayRecordLayout(string recordTimeSpan)
        {
            var g = new Grid();
            g.RowDefinitions.Add(new RowDefinition {Height = GridLength.Star});
            g.ColumnDefinitions.Add(new ColumnDefinition {Width = GridLength.Star});
            g.ColumnDefinitions.Add(new ColumnDefinition {Width = GridLength.Auto});
            g.ColumnDefinitions.Add(new ColumnDefinition {Width = GridLength.Star});

            var gridBackground = g;
            if (IsEnabledEdit)
                gridBackground.LongPressing += DeleteRecorderFile;

            // Each rebuild of this layout starts in the stopped state.
            isPlaying = false;
            gridBackground.Tapping += RecorderPlaying;

            var label = new Label
            {
                WidthRequest = 30,
                HeightRequest = 30,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                FontSize = FontSize,
                TextColor = Color.White,
                Text = recordTimeSpan
            };
            gridBackground.Children.Add(label, 1, 0);

            return gridBackground;
        }

        /// <summary>
        /// Stops any play timer and asks for confirmation; on yes it clears RecordFilePath, so
        /// InitialLayout shows the record button, or nothing when editing is off.
        /// </summary>
        private async void DeleteRecorderFile(object sender, EventArgs eventArg)
        {
            isStopTimer = true;
            var answerResult = await Application.Current.MainPage.DisplayAlert("提示", "是否删除该录音?", "确定", "取消");

            if (!answerResult)
                return;

            RecordFilePath = string.Empty;
        }

        private void RecorderPlaying(object sender, EventArgs eventArg)
        {
            if (!filePathProxy.IsFileExist(RecordFilePath)) return;

            var grid = (Grid) sender;
            var labelTimeSpan = (Label) grid.Children[0];

            if (isPlaying)
            {
                // Stopping only clears the flag; the running timer calls StopRecorderPlaying on
                // its next tick.
                isPlaying = false;
            }
            else
            {
                isPlaying = true;

                // Strips the trailing "s", so "12s" gives 12.
                int playTime = Convert.ToInt32(RecordTimeSpan.Substring(0, RecordTimeSpan.Length - 1));
                
                isStopTimer = false;
                
                // Clears any old stop request before the timer starts polling the key.
                SharedPreferencesProxy.GetInstance().RemoveFunc("DETAILPAGE_STOPRECORDER");
                // Each tick first checks the shared key, then stops on either flag, and otherwise
                // counts down. Starting from 12, the ticks show 11s down to 0s; the thirteenth
                // tick reaches -1 and stops.
                Device.StartTimer(TimeSpan.FromSeconds(1), () =>
                {
                    // 给检查明细调用录音使用（停止明细的录音）
                    var stoprecord = SharedPreferencesProxy.GetInstance().GetFunc("DETAILPAGE_STOPRECORDER");
                    if (!string.IsNullOrEmpty(stoprecord))
                    {
                        if (stoprecord.Equals("true"))
                        {
                            isStopTimer = true;
                            isPlaying = false;
                            // Writing "false" back makes each stop request act only once.
                            SharedPreferencesProxy.GetInstance().SetFunc("false", "DETAILPAGE_STOPRECORDER");
                        }
                    }

                    if (isStopTimer ||!isPlaying)
                    {
                        StopRecorderPlaying(labelTimeSpan);
                        return false;
                    }

                    playTime--;
                    if (playTime >= 0)
                    {
                        labelTimeSpan.Text = playTime + "s";
                        return true;
                    }

                    StopRecorderPlaying(labelTimeSpan);
                    return false;
                });

                // Playback starts right away, but the timer's first tick comes a second later.
                mediaProxy.StartAudioFilePlay(RecordFilePath);
            }
        }

        /// <summary>
        /// Restores the label to the full length once playback stops.
        /// </summary>
        private void StopRecorderPlaying(Label lbl)
        {
            isPlaying = false;
            mediaProxy.StopAudioFilePlay();
            lbl.Text = RecordTimeSpan;
        }

        /// <summary>
        /// Shown when RecordFilePath names a missing file; a tap only shows a toast.
        /// </summary>
        private View InitialLoseRecordButton()
        {
            var g = new Grid();
            g.RowDefinitions.Add(new RowDefinition {Height = GridLength.Star});
            g.ColumnDefinitions.Add(new ColumnDefinition {Width = GridLength.Star});
            g.ColumnDefinitions.Add(new ColumnDefinition {Width = GridLength.Auto});
            g.ColumnDefinitions.Add(new ColumnDefinition {Width = GridLength.Star});

            var gridBackground = g;
            var label = new Image
            {
                WidthRequest = 30,
                HeightRequest = 30
            };
            label.SetBinding(Image.SourceProperty, "ImgSource");
            label.BindingContext = this;
            gridBackground.Children.Add(label, 1, 0);
            gridBackground.Tapping += (sender, args) => { AlertUtils.DisplayAlert(new DisplayToastOptionModel("录音丢失", false)); };

            return gridBackground;
        }

        /// <summary>
        /// Maps the recorder state: -2 and -1 show a toast and fail, 0 fails silently, and 1
        /// passes. Any other value keeps the initial true and passes.
        /// </summary>
        private bool CheckRecorderPermissionEnabled()
        {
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
                    isRecorderPermissionEnabled = false;
                    break;
                case 1:
                    isRecorderPermissionEnabled = true;
                    break;
            }

            return isRecorderPermissionEnabled;
        }

        /// <summary>
        /// Reads the recorded file's data, names the copy after its MD5 plus RecorderFileType, and
        /// saves it as an attachment. A null at either step returns a null path, and InitialLayout
        /// then treats it as empty.
        /// </summary>
        private string GetAttachFilePath(string fileName)
        {
            if (fileName == null)
                return null;

            var result = deviceProxy.GetAttachmentDataSource(fileName);
            if (result == null)
                return null;

            var md5Str = EncryptUtilsProxy.GetInstance().EncryptByMD5(result);

            var newFileName = md5Str + "." + RecorderFileType;

            var path = DeviceEnvironmentProxy.GetInstance().SaveAttachment(result, newFileName, "1");

            return path;
        }

        /// <summary>
        /// Only stops the media player; the play flags are left unchanged.
        /// </summary>
        private void ResetControl()
        {
            mediaProxy.StopAudioFilePlay();
        }

        /// <summary>
        /// Icon shared by the record button and the lost-recording button.
        /// </summary>
        public static BindableProperty ImgSourceProperty =
            BindableProperty.Create("ImgSource", typeof(ImageSource), typeof(RecordButton), null, BindingMode.OneWay);

        public static BindableProperty RecordTimeSpanProperty =
            BindableProperty.Create("RecordTimeSpan", typeof(string), typeof(RecordButton), string.Empty, BindingMode.TwoWay);

        /// <summary>
        /// Any change rebuilds the layout, so saving or clearing a recording switches the view.
        /// </summary>
        public static BindableProperty RecordFilePathProperty = BindableProperty.Create("RecordFilePath",
            typeof(string), typeof(RecordButton), "1", BindingMode.TwoWay, propertyChanged: (bindable, oldValue, newValue) =>
            {
                RecordButton recordButton = (RecordButton)bindable;
                recordButton.InitialLayout();
            });

        public static BindableProperty IsResetProperty =
            BindableProperty.Create("IsReset", typeof(bool), typeof(RecordButton), false, BindingMode.TwoWay, propertyChanged: (bindable, oldValue, newValue) =>
            {
                if ((bool)newValue)
                    ((RecordButton)bindable).ResetControl();
            });

        /// <summary>
        /// Changing edit mode rebuilds the layout, because it decides both whether the record
        /// button appears and whether long-press delete is attached.
        /// </summary>
        public static BindableProperty IsEnabledEditProperty =
            BindableProperty.Create("IsEnabledEdit", typeof(bool), typeof(RecordButton), true, BindingMode.TwoWay, propertyChanged: (bindable, oldValue, newValue) =>
            {
                RecordButton recordButton = (RecordButton)bindable;
                recordButton.InitialLayout();
            });
    }
}
