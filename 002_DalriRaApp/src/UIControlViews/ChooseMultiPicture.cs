/*
 * Shows a grid of picture tiles bound to a list of file paths, plus an add tile while the list is
 * below MaxPictureNum and editing is enabled. Setting PictureSource, or setting IsRefresh to true
 * through its property, rebuilds the whole grid in UpdateLayoutGrid, which swaps the content of
 * one ContentView. Tapping the add tile picks or takes a photo; AddPhoto watermarks it, saves it
 * under its MD5 name with a thumbnail_ copy beside it, appends the path to PictureSource and
 * rebuilds. Tapping a picture offers browsing or removal, and a picture missing from disk is
 * requested through GetPicFromNetworkCommand, whose callback shows it and rebuilds. One shared
 * click time drops taps within 500 ms of the last accepted one, and IsStartChoose blocks the add
 * tile while a choice is running.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Input;
using DalriRa.App.CommonUtils;
using DalriRa.App.CrossModal;
using DalriRa.App.Utils;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Xamarin.Forms;

namespace DalriRa.App.UIControlViews
{
    public class ChooseMultiPicture : RelativeLayout
    {
        /// <summary>
        /// Each control that never sets PictureSource gets its own default list, so in-place adds
        /// stay with that control.
        /// </summary>
        public static readonly BindableProperty PictureSourceProperty = BindableProperty.Create(nameof(PictureSource),
            typeof(List<string>), typeof(ChooseMultiPicture), null, defaultBindingMode: BindingMode.OneWay,
            defaultValueCreator: bindable => new List<string>(),
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                // Any new list, including null, triggers a full rebuild; null gives an empty grid
                // with no add tile. Adding to the same list in place does not fire this callback,
                // so in-place changes reach the grid only through IsRefresh.
                var control = (ChooseMultiPicture) bindable;
                control.UpdateLayoutGrid(control.PictureSource);
            });

        /// <summary>
        /// This property has no change callback of its own. Only a true value assigned through the
        /// IsRefresh property rebuilds the grid, and assigning true again while it is already true
        /// still rebuilds, because the setter checks the value, not a change.
        /// </summary>
        public static readonly BindableProperty IsRefreshProperty = BindableProperty.Create(nameof(IsRefresh),
            typeof(bool), typeof(ChooseMultiPicture), false, BindingMode.OneWay);

        /// <summary>
        /// When false, the add tile is left out and the picture menu offers only browsing. It is
        /// read at each rebuild and each tap, so a change shows from the next rebuild on.
        /// </summary>
        public static readonly BindableProperty IsEnabledEditProperty = BindableProperty.Create(nameof(IsEnabledEdit),
            typeof(bool), typeof(ChooseMultiPicture), true, BindingMode.OneWay);

        /// <summary>
        /// AddPhoto sets this to true before the picker opens and back to false on each of its exit
        /// paths, including the catch; while it is true, taps on the add tile are ignored.
        /// </summary>
        public static readonly BindableProperty IsStartChooseProperty = BindableProperty.Create(nameof(IsStartChoose),
            typeof(bool), typeof(ChooseMultiPicture), false, BindingMode.OneWay);

        /// <summary>
        /// Executed with a GetPicFromNetworkPara when the user browses a picture whose full-size
        /// file is not on disk.
        /// </summary>
        public static readonly BindableProperty GetPicFromNetworkCommandProperty =
            BindableProperty.Create(nameof(GetPicFromNetworkCommand), typeof(ICommand), typeof(ChooseMultiPicture), null,
                defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Executed with an AddPicFromNetworkPara at the start of every add, before the picker or
        /// camera opens.
        /// </summary>
        public static readonly BindableProperty AddPicFromNetworkCommandProperty =
            BindableProperty.Create(nameof(AddPicFromNetworkCommand), typeof(ICommand), typeof(ChooseMultiPicture), null,
                defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Handed to the watermark function together with the bytes of each added picture in
        /// HandleFile.
        /// </summary>
        public static readonly BindableProperty WaterMarkSourceProperty = BindableProperty.Create(nameof(WaterMarkSource),
            typeof(List<string>), typeof(ChooseMultiPicture), null, defaultBindingMode: BindingMode.OneWay, propertyChanged: (bindable, oldValue, newValue) =>
            {
                var control = (ChooseMultiPicture)bindable;
                control.GetWaterMarks(control.WaterMarkSource);
            });

        /// <summary>
        /// The only child of this layout; each rebuild puts a fresh Grid into its Content instead
        /// of editing the old one.
        /// </summary>
        private ContentView gridLayout;

        public ChooseMultiPicture()
        {
            gridLayout = new ContentView
            {
            };

            Children.Add(gridLayout, Constraint.Constant(0));
        }

        /// <summary>
        /// Extension used for saved file names; the getter lowercases it, so setting "PNG" yields
        /// names ending in .png.
        /// </summary>
        public string PictureType
        {
            get => _pictureType.ToLower();
            set => _pictureType = value;
        }


        /// <summary>
        /// ColumnNum is recalculated from the width on every measure, allowing ColumnWidth plus 10
        /// per column. The height reserves 80 per row for MaxPictureNum slots. Example: width 300
        /// and ColumnWidth 60 give 4 columns, and 10 pictures need 3 rows, so the height is 240. A
        /// width below 70 still gives one column.
        /// </summary>
        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            ColumnNum = Math.Max(1, (int) widthConstraint / (ColumnWidth + 10));
            var rowNum = MaxPictureNum / ColumnNum;
            if (MaxPictureNum % ColumnNum != 0) rowNum++;

            // The incoming height constraint is replaced, and the 80 per row stays fixed even if
            // RowHeight changes.
            heightConstraint = rowNum * 80;
            return new SizeRequest(new Size(widthConstraint, heightConstraint));
        }

        /// <summary>
        /// Shared by the add tile and every picture tile, so a tap on any of them within 500 ms of
        /// the last accepted tap is dropped. Because it starts at construction time, taps in the
        /// first 500 ms are dropped too.
        /// </summary>
        private DateTime _lastClickedTime = DateTime.Now;
        /// <summary>
        /// Caps the tiles drawn and decides whether the add tile appears; OnMeasure sizes for this
        /// many slots even when fewer pictures exist.
        /// </summary>
        public int MaxPictureNum { get; set; } = 10;
        public int RowHeight { get; set; } = 60;
        /// <summary>
        /// Overwritten by every OnMeasure, so the value set here only matters for a rebuild that
        /// happens before the first measure.
        /// </summary>
        public int ColumnNum { get; set; } = 3;
        public int ColumnWidth { get; set; } = 60;

        private string _pictureType = "jpg";

        /// <summary>
        /// Private and false, so a picture whose saved path is already in PictureSource is never
        /// added a second time.
        /// </summary>
        private bool EnableChooseSamePicture { get; set; } = false;

        public List<string> PictureSource
        {
            get => (List<string>) GetValue(PictureSourceProperty);
            set => SetValue(PictureSourceProperty, value);
        }

        public bool IsRefresh
        {
            get => (bool) GetValue(IsRefreshProperty);
            set
            {
                SetValue(IsRefreshProperty, value);
                if (value)
                {
                    UpdateLayoutGrid(PictureSource);
                }
            }
        }


        public bool IsEnabledEdit
        {
            get => (bool) GetValue(IsEnabledEditProperty);
            set => SetValue(IsEnabledEditProperty, value);
        }

        public bool IsStartChoose
        {
            get => (bool) GetValue(IsStartChooseProperty);
            set => SetValue(IsStartChooseProperty, value);
        }

        public ICommand GetPicFromNetworkCommand
        {
            get => (ICommand) GetValue(GetPicFromNetworkCommandProperty);
            set => SetValue(GetPicFromNetworkCommandProperty, value);
        }

        public ICommand AddPicFromNetworkCommand
        {
            get => (ICommand) GetValue(AddPicFromNetworkCommandProperty);
            set => SetValue(AddPicFromNetworkCommandProperty, value);
        }

        public List<string> WaterMarkSource
        {
            get => (List<string>)GetValue(WaterMarkSourceProperty);
            set => SetValue(WaterMarkSourceProperty, value);
        }

        /// <summary>
        /// Builds a new Grid from scratch: ColumnNum fixed-width columns, pictures placed left to
        /// right and wrapped, then the add tile in the next free cell. Example with 3 columns and 4
        /// pictures: cells (0,0), (1,0), (2,0), then (0,1) for the fourth, and the add tile at
        /// (1,1).
        /// </summary>
        private void UpdateLayoutGrid(List<string> pictureSource)
        {
            var layout = new Grid
            {
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            
            for (var m = 0; m < ColumnNum; m++)
            {
                layout.ColumnDefinitions.Add(new ColumnDefinition
                {
                    Width = ColumnWidth
                });
            }

            var row = 0;
            var column = 0;
            for (var i = 0; i < pictureSource?.Count; i++)
            {
                // Pictures past MaxPictureNum stay in the list but are not drawn.
                if (i + 1 > MaxPictureNum) break;
                var picLayout = InitialChoosePictureLayout(pictureSource[i]);
                layout.Children.Add(picLayout, column, row);

                // A RowDefinition is added only when a row fills up; a partial last row and a row
                // holding only the add tile get no explicit definition.
                if (column == ColumnNum - 1)
                {
                    layout.RowDefinitions.Add(new RowDefinition()
                    {
                        Height = RowHeight,
                    });
                    column = 0;
                    row++;
                }
                else
                {
                    column++;
                }
            }

            // The lifted comparison is false for a null list, so no add tile appears then. With 10
            // pictures and MaxPictureNum 10 none appears either.
            if (MaxPictureNum > pictureSource?.Count && IsEnabledEdit)
            {
                var addPicLayout = InitialAddPictureLayout();
                layout.Children.Add(addPicLayout, column, row);
            }

            gridLayout.Content = layout;
        }

        private RelativeLayout InitialAddPictureLayout()
        {
            var picture = new Image
            {
                Aspect = Aspect.Fill,
                Source = ImageSource.FromResource("BrataLix.Images.addimage.png")
            };

            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += async (sender, e) =>
            {
                // A choice already in progress swallows the tap without touching the shared click
                // time.
                if (IsStartChoose) return;
                if (Convert.ToInt32((Convert.ToDateTime(DateTime.Now) - Convert.ToDateTime(_lastClickedTime))
                        .TotalMilliseconds) < 500) return;
                _lastClickedTime = DateTime.Now;
                var actionSheet = await Application.Current.MainPage.DisplayActionSheet("拍照", "取消", null, "相册",
                    "拍照");
                // The "相册" option calls AddPhoto(true), which picks an existing photo; "拍照" calls
                // AddPhoto(false), which opens the camera. Any other result does nothing.
                switch (actionSheet)
                {
                    case "取消":
                        break;
                    case "相册":
                        AddPhoto(true);
                        break;
                    case "拍照":
                        AddPhoto(false);
                        break;
                }
            };

            picture.GestureRecognizers.Add(tapGestureRecognizer);
            return InitialRelativeLayout(picture);
        }


        /// <summary>
        /// Prefers a sibling file named thumbnail_ plus the file name; if that is missing it shows
        /// the file itself, or a broken-image resource when the file is absent too. Example:
        /// /a/b/p.jpg first looks for /a/b/thumbnail_p.jpg.
        /// </summary>
        private RelativeLayout InitialChoosePictureLayout(string imagePath)
        {
            var picture = new Image
            {
                Aspect = Aspect.Fill,
                BindingContext = imagePath,
            };
            var isExist = FilePathUtilsProxy.GetInstance().IsFileExist(imagePath);
            var name = Path.GetFileName(imagePath);
            var thumbnailPath =
                imagePath.Replace(name, "thumbnail_" + name);
            var isThumbnailExist = FilePathUtilsProxy.GetInstance().IsFileExist(thumbnailPath);
            if (!isThumbnailExist)
            {
                picture.Source = isExist
                    ? ImageSource.FromFile(imagePath)
                    : ImageSource.FromResource("BrataLix.Images.brokenimage.png");
            }
            else
            {
                picture.Source = ImageSource.FromFile(thumbnailPath);
            }


            var tapGestureRecognizer = new TapGestureRecognizer();
            // The tap passes the path actually shown, while isExist always refers to the full-size
            // file. So with a thumbnail but no original, browsing goes to the network command with
            // the thumbnail path.
            if (!isThumbnailExist)
                tapGestureRecognizer.Tapped += async (sender, e) => { await ClickPicture(imagePath, isExist); };
            else
                tapGestureRecognizer.Tapped += async (sender, e) => { await ClickPicture(thumbnailPath, isExist); };

            picture.GestureRecognizers.Add(tapGestureRecognizer);
            return InitialRelativeLayout(picture);
        }

        /// <summary>
        /// Wraps the image in a ColumnWidth by RowHeight tile and stretches it to fill that tile
        /// through parent-relative constraints.
        /// </summary>
        private RelativeLayout InitialRelativeLayout(Image picture)
        {
            var policeLayout = new RelativeLayout
            {
                WidthRequest = ColumnWidth,
                HeightRequest = RowHeight,
            };
            policeLayout.Children.Add(picture,
                Constraint.RelativeToParent((parent) => { return 0; }),
                Constraint.RelativeToParent((parent) => { return 0; }),
                Constraint.RelativeToParent((parent) => { return parent.Width; }),
                Constraint.RelativeToParent((parent) => { return parent.Height; })
            );

            return policeLayout;
        }

        /// <summary>
        /// On Android the loading modal is pushed 300 ms later from a one-shot timer, whose false
        /// return stops it, instead of at once.
        /// </summary>
        private static void PushLoading()
        {
            Device.StartTimer(TimeSpan.FromMilliseconds(300), () =>
            {
                CrossModalViewFactory.Current.PushCustomModal("加载中...", 160, 100);
                return false;
            });
        }

        /// <summary>
        /// async void, so the tap handler does not wait for it; failures are caught here, logged,
        /// and the loading modal is popped. Order: show loading, notify AddPicFromNetworkCommand,
        /// mark choosing, open gallery or camera, process the file, add it, rebuild, close loading.
        /// </summary>
        private async void AddPhoto(bool isPhotograph)
        {
            try
            {
                if (Device.RuntimePlatform == "Android")
                {
                    PushLoading();
                }
                else
                {
                    CrossModalViewFactory.Current.PushCustomModal("加载中...", 160, 100);
                }

                // The callback lets the command owner later show a picture and rebuild the grid
                // through CallBackFromNetworkHandle.
                var para = new AddPicFromNetworkPara
                {
                    DelegateCallBackFromNetwork = CallBackFromNetworkHandle
                };
                AddPicFromNetworkCommand?.Execute(para);
                IsStartChoose = true;
                MediaFile file;
                if (isPhotograph)
                {
                    file = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions()
                    {
                        ModalPresentationStyle = MediaPickerModalPresentationStyle.OverFullScreen
                    });
                }
                else
                {
                    // Camera shots get a random GUID name and are also saved to the album; the
                    // stored copy is renamed later from its content hash.
                    file = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions()
                    {
                        Directory = "Media",
                        Name = Guid.NewGuid().ToString("N") + ".jpg",
                        SaveToAlbum = true,
                        DefaultCamera = CameraDevice.Rear,
                        ModalPresentationStyle = MediaPickerModalPresentationStyle.OverFullScreen
                    });
                }

                // A cancelled picker returns null: close loading and clear the choosing flag
                // without a rebuild.
                if (file == null)
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                    IsStartChoose = false;
                    return;
                }

                // On Android HandleFile runs on a worker task through HandleFileAsync; on other
                // platforms it runs on the calling thread.
                var filePath = Device.RuntimePlatform == "Android" ? await HandleFileAsync(file, isPhotograph) : HandleFile(file, isPhotograph);

                if (string.IsNullOrEmpty(filePath))
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                    IsRefresh = true;
                    IsStartChoose = false;
                    return;
                }

                // Identical content hashes to the same saved name, so a picture already in the
                // list is dropped here after being saved again.
                if (PictureSource.Contains(filePath) && !EnableChooseSamePicture)
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                    IsRefresh = true;
                    IsStartChoose = false;
                    return;
                }

                // Changes the bound list in place; the PictureSource change callback does not fire
                // for this, so IsRefresh = true performs the rebuild.
                PictureSource.Add(filePath);
                IsRefresh = true;
                IsStartChoose = false;
                CrossModalViewFactory.Current.PopCustomModal();

            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
                CrossModalViewFactory.Current.PopCustomModal();
                IsStartChoose = false;
            }
        }

        /// <summary>
        /// Runs HandleFile on a task from Task.Factory.StartNew and returns its result through a
        /// TaskCompletionSource. An exception in HandleFile surfaces at the first await and reaches
        /// the catch in AddPhoto.
        /// </summary>
        private async Task<string> HandleFileAsync(MediaFile file, bool isAlbum)
        {
            var cts = new TaskCompletionSource<string>();
            await Task.Factory.StartNew(() =>
            {
                var filePath = HandleFile(file, isAlbum);
                cts.TrySetResult(filePath);
            });

            return await cts.Task;
        }

        /// <summary>
        /// Copies the media stream into memory, watermarks the bytes, names the file by the MD5 of
        /// the result plus PictureType, saves it and writes a thumbnail. Returns null when the file
        /// is null, the stream yields no bytes, or the watermark function returns null.
        /// </summary>
        private string HandleFile(MediaFile file, bool isAlbum)
        {
            if (file == null) return null;
            // Reads in 1 MB chunks.
            var buffer = new byte[1024 * 1024];
            var memoryStream = new MemoryStream();
            
            var i = 0;
            Stream stream;
            // The stream is fetched and read again while nothing has been copied, at most 100
            // times, as i runs from 1 to 100.
            do
            {
                stream = file.GetStream();
                stream.Seek(0, SeekOrigin.Begin);
                file.Dispose();
                i++;
                while (true)
                {
                    var hasfeed = stream.Read(buffer, 0, buffer.Length);
                    if (hasfeed <= 0) break;
                    memoryStream.Write(buffer, 0, hasfeed);
                }
            } while (memoryStream.Length <= 0 && i <= 99);

            stream.Dispose();

            if (memoryStream.Length <= 0) return null;

            // The watermark function gets the raw bytes and WaterMarkSource; a null result shows
            // the user a toast and nothing is saved.
            var bytes = DeviceEnvironmentProxy.GetInstance().WaterMarkImageFunc(memoryStream.ToArray(),WaterMarkSource);
            if (bytes == null)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("文件格式有误，无法插入！", false));
                return null;
            }

            // Example: watermarked bytes with MD5 hash H and PictureType jpg are saved as H.jpg,
            // so identical content always lands at the same name.
            var md5 = EncryptUtilsProxy.GetInstance().EncryptByMD5(bytes);
            var randomFileName = md5 + "." + PictureType;

            // The path returned here is the one that goes into PictureSource and is used to build
            // the thumbnail.
            var filePath = DeviceEnvironmentProxy.GetInstance()
                .SaveAttachment(bytes, randomFileName, "0");
            memoryStream.Dispose();
            file.Dispose();
            
            CreateThumbnail(filePath);

            return filePath;
        }

        /// <summary>
        /// Reads the saved file back, passes 1080 and 1920 to the resize function, and saves the
        /// result as thumbnail_ plus the same name, which InitialChoosePictureLayout then prefers
        /// for display. Any failure is caught, so the picture is still added without a thumbnail.
        /// </summary>
        private static void CreateThumbnail(string filePath)
        {
            try
            {
                var randomFileName = Path.GetFileName(filePath);
                var bytes = File.ReadAllBytes(filePath);

                var resizeBytes =
                    DeviceEnvironmentProxy.GetInstance().MyResizeImageFunc(bytes, 1080f, 1920f);
                DeviceEnvironmentProxy.GetInstance().SaveAttachment(resizeBytes, "thumbnail_" + randomFileName, "0");
            }
            catch (Exception ex)
            {
                var msg = "method:CreateThumbnail, details:ex:" + ex.Message;
            }
        }

        /// <summary>
        /// Applies the same 500 ms debounce as the add tile, then offers browsing, plus deletion
        /// when IsEnabledEdit is true.
        /// </summary>
        private async Task ClickPicture(string imageFilePathName, bool isExist)
        {
            if (Convert.ToInt32((Convert.ToDateTime(DateTime.Now) - Convert.ToDateTime(_lastClickedTime))
                    .TotalMilliseconds) < 500)
            {
                return;
            }

            _lastClickedTime = DateTime.Now;
            var actionSheet =
                IsEnabledEdit
                    ? await Application.Current.MainPage.DisplayActionSheet("请选择", "取消", null, "浏览", "删除")
                    : await Application.Current.MainPage.DisplayActionSheet("请选择", "取消", null, "浏览");

            switch (actionSheet)
            {
                // Removes both the given path and the path with thumbnail_ stripped, since the
                // tile may have passed either. Example: tapping thumbnail_p.jpg removes p.jpg.
                // Remove on an entry that is not in the list changes nothing.
                case "删除":
                    PictureSource.Remove(imageFilePathName);
                    PictureSource.Remove(imageFilePathName.Replace("thumbnail_", ""));
                    IsRefresh = true;
                    break;
                case "浏览":
                    // When the full-size file is absent, the command is asked to fetch the picture
                    // and run the callback.
                    if (isExist)
                        CrossModalViewFactory.Current.PushImageModal(imageFilePathName);
                    else
                    {
                        var para = new GetPicFromNetworkPara
                        {
                            FilePath = imageFilePathName,
                            DelegateCallBackFromNetwork = CallBackFromNetworkHandle
                        };
                        GetPicFromNetworkCommand?.Execute(para);
                    }

                    break;
            }
        }

        /// <summary>
        /// Shared by the add and browse commands: on success it shows the returned file in an image
        /// modal and rebuilds the grid; on failure it does nothing.
        /// </summary>
        private void CallBackFromNetworkHandle(string filePath, bool isSuccess)
        {
            if (isSuccess)
            {
                CrossModalViewFactory.Current.PushImageModal(filePath);
                IsRefresh = true;
            }
        }
        private void GetWaterMarks(List<string> waterMarks)
        {
            WaterMarkSource = waterMarks;
        }
    }

    /// <summary>
    /// Carries the path to fetch and a callback that must accept a path and a success flag, as
    /// CallBackFromNetworkHandle does.
    /// </summary>
    public class GetPicFromNetworkPara
    {
        public string FilePath;
        public NetworkCallBack DelegateCallBackFromNetwork;
    }

    /// <summary>
    /// Holds only the callback; AddPhoto fills it before opening the picker or camera.
    /// </summary>
    public class AddPicFromNetworkPara
    {
        public NetworkCallBack DelegateCallBackFromNetwork;
    }
}
