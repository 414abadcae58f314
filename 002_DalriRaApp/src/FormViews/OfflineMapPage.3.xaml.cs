/*
 * Code-behind for a page that lists offline-map cities and exchanges data with the rest of the app
 * through MessagingCenter instead of direct calls. The constructor installs a row template built
 * in code and subscribes to two messages. One message runs a pass that reads pending file records
 * from settings JSON, sends them through FileAccess, and writes the result to a second setting.
 * The other attaches a list of child download entries to the row with the matching CityId. Tapping
 * a row's icon area copies that row into an OfflineMapViewCellModel and broadcasts it. A private
 * helper returns a fixed table of download entries for a given province number.
 */
using DalriRa.App.Models;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OfflineMapPage : BaseContentPage
    {
        /// <summary>
        /// The order of steps matters. InitializeComponent creates the controls named in XAML, so
        /// ListView only exists after it and the template must be assigned afterwards. The message
        /// subscriptions come last, so they are registered only once the page is fully set up.
        /// </summary>
        public OfflineMapPage()
        {
            InitializeComponent();
            // Replaces any ItemTemplate the XAML may set with the one built in code. The
            // template's factory runs for each cell the list view creates, so every row gets its
            // own grid, labels and tap recognizer.
            ListView.ItemTemplate = CreateCityItemTemplate();
            // Starts the page in the List mode of OfflineMapFlag.
            Flag = OfflineMapFlag.List;
            // Sets the page's IsBusy flag at construction. Xamarin.Forms pages use this flag to
            // drive the platform busy indicator.
            IsBusy = true;

            // Handles CommandNames.UserProcess messages whose sender is a ProcessMessage and whose
            // payload is a string. The handler ignores both the sender and the string, and each
            // message simply starts CheckProcessedFiles. Because that method is async void, this
            // callback returns at its first await. A later message can therefore start another
            // pass before the earlier one has finished.
            MessagingCenter.Subscribe<ProcessMessage, string>(this, CommandNames.UserProcess, (arg1, arg2) =>
            {
                CheckProcessedFiles();
            });
            // Handles CommandNames.MapClick messages from an OfflineDownloadFileViewModel. The
            // sender's Id selects the row, and the list payload becomes that row's ChildItems. For
            // example, a sender with Id 91 carrying a four-entry list sets ChildItems on the row
            // whose CityId is 91.
            MessagingCenter.Subscribe<OfflineDownloadFileViewModel, List<OfflineDownloadFileViewModel>>(this, CommandNames.MapClick, (arg1, arg2) =>
            {
                // Acts only when BindingContext is a List<OfflineMapItemViewModel> or a subclass
                // of it. When the context is null or any other collection type, the pattern test
                // fails and the message is dropped without effect.
                if (ListView.BindingContext is List<OfflineMapItemViewModel> items)
                {
                    // First throws InvalidOperationException when no row has the sender's Id. If
                    // several rows share the same CityId, only the earliest one is updated.
                    var item = items.First(p => p.CityId == arg1.Id);
                    // Overwrites the row's ChildItems with the received list. A later MapClick for
                    // the same row replaces this list rather than merging into it.
                    item.ChildItems = arg2;
                    ListView.BindingContext = items;
                }
            });
        }


        /// <summary>
        /// Holds the page mode; the constructor sets it to OfflineMapFlag.List.
        /// </summary>
        private OfflineMapFlag Flag { set; get; }

        /// <summary>
        /// Runs one processing pass over the pending file records. The JSON in
        /// Settings.FilesToBeProcessedJson is deserialized into FileAccess.ProcessList,
        /// ProcessAsync is awaited, and whatever ProcessList holds afterwards is serialized into
        /// Settings.FilesProcessedJson. The pending setting is only read here, never written. As an
        /// async void method, its exceptions reach the synchronization context rather than the
        /// MessagingCenter callback that started it.
        /// </summary>
        private async void CheckProcessedFiles()
        {
            List<ProcessFileModel> datas = new List<ProcessFileModel>();
            // The using block spans the await, so FileAccess is disposed only after ProcessAsync
            // has completed and the result has been saved. If ProcessAsync throws, disposal still
            // happens, the save is skipped, and FilesProcessedJson keeps its previous value.
            using (var fa = new FileAccess())
            {
                // The JSON must describe an array of ProcessFileModel objects. If the setting
                // contains the JSON text null, Newtonsoft returns null and ProcessList starts out
                // null.
                fa.ProcessList = JsonConvert.DeserializeObject<List<ProcessFileModel>>(Settings.FilesToBeProcessedJson);
                // ProcessAsync works on the ProcessList assigned just above, so that assignment
                // must come before this call.
                await fa.ProcessAsync();
                // ProcessList is read back after the await, so the saved data reflects whatever
                // ProcessAsync left in it, not the list deserialized from the pending setting.
                datas = fa.ProcessList;
                // A null ProcessList serializes to the JSON text null. Reading that setting back
                // with Newtonsoft then yields a null list rather than an empty one.
                Settings.FilesProcessedJson = JsonConvert.SerializeObject(datas);
            }
        }

        /// <summary>
        /// 查找静态资源
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private object GetStaticResource(string key)
        {
            // Searches the page-level Resources first, so an entry defined on this page overrides
            // an application-wide entry with the same key. The null check covers a page that has
            // no dictionary of its own.
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }
            // Falls back to the application dictionary through its indexer. The indexer throws
            // KeyNotFoundException when the key is missing there as well, instead of returning
            // null.
            return Application.Current.Resources[key];
        }

        /// <summary>
        /// 城市列表项模板
        /// </summary>
        /// <returns></returns>
        private DataTemplate CreateCityItemTemplate()
        {
            // The factory lambda runs once per created cell, so the resource lookups below repeat
            // for every row. All values come from bindings resolved against the row item:
            // CityName, TotalSize, CityId and ImagePath.
            return new DataTemplate(() =>
            {
                // Each row has a fixed height of 50 units and a light grey background. Zero
                // spacing keeps the column widths exactly as defined below, with no gaps added.
                var grid = new Grid
                {
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    BackgroundColor = Color.FromRgb(237, 237, 237),
                    HeightRequest = 50
                };
                // A single star row fills the whole 50-unit height, so centered text is centered
                // within the full row.
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                // Defines six columns with widths 20, star, 60, 10, 25 and 20. On a row 360 units
                // wide, the fixed columns take 135 units, leaving 225 for the star column that
                // holds the name and size. Columns 0, 2 and 3 receive no content and act as
                // spacing.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(20) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(60) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(25) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(20) });

                // The horizontal stack places the size label 5 units after the city name, so both
                // share the star column and the size moves with the length of the name.
                var stack = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 5
                };
                // Row 0 is the only row and column 1 is the star column, so the text gets all the
                // width the fixed columns leave over.
                Grid.SetRow(stack, 0);
                Grid.SetColumn(stack, 1);

                // The cast requires textBaseColor to be a Color resource. mediumFontSize is
                // unboxed with (double), so it must be stored as a double; a boxed int throws
                // InvalidCastException when a cell is built.
                var nameLabel = new Label
                {
                    TextColor = (Color)GetStaticResource("textBaseColor"),
                    FontSize = (double)GetStaticResource("mediumFontSize"),
                    HorizontalTextAlignment = TextAlignment.Start,
                    VerticalTextAlignment = TextAlignment.Center
                };
                // Binds the label to the row item's CityName. With left alignment the name starts
                // at the left edge of the star column.
                nameLabel.SetBinding(Label.TextProperty, new Binding("CityName"));
                stack.Children.Add(nameLabel);

                // Uses the same text color but the smallFontSize resource, which must also be
                // stored as a boxed double.
                var sizeLabel = new Label
                {
                    TextColor = (Color)GetStaticResource("textBaseColor"),
                    FontSize = (double)GetStaticResource("smallFontSize"),
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Center
                };
                // StringFormat appends M to the bound value, so a TotalSize of 12.5 is displayed
                // as 12.5M.
                sizeLabel.SetBinding(Label.TextProperty, new Binding("TotalSize", stringFormat: "{0}M"));
                stack.Children.Add(sizeLabel);

                // The stack already carries its row and column settings from Grid.SetRow and
                // Grid.SetColumn, so adding it to the grid here places it without any further
                // arguments.
                grid.Children.Add(stack);

                // The icon area spans columns 4 and 5, which are 25 + 20 = 45 units wide. It is
                // the only part of the row with a tap recognizer.
                var relativeLayout = new RelativeLayout();
                Grid.SetRow(relativeLayout, 0);
                Grid.SetColumn(relativeLayout, 4);
                Grid.SetColumnSpan(relativeLayout, 2);

                // The recognizer's CommandParameter is bound to CityId. Xamarin.Forms passes
                // CommandParameter to Tapped handlers as TappedEventArgs.Parameter, which is how
                // TapDownClick learns which row was tapped.
                var tap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("CityId"));
                // Each cell attaches the handler to a recognizer it owns, so a single tap raises
                // TapDownClick exactly once.
                tap.Tapped += TapDownClick;
                relativeLayout.GestureRecognizers.Add(tap);

                // The 18x18 image plus its margin of 8, 7, 5 and 5 occupies 31 by 30 units. That
                // fits inside the 45-unit-wide icon area and the 50-unit row height.
                var image = new Image
                {
                    Margin = new Thickness(8, 7, 5, 5),
                    HeightRequest = 18,
                    WidthRequest = 18
                };
                // ImagePath passes through the imageConverter resource. That resource must
                // implement IValueConverter, or the cast throws while the cell is being built.
                image.SetBinding(Image.SourceProperty, new Binding("ImagePath", converter: (IValueConverter)GetStaticResource("imageConverter")));
                relativeLayout.Children.Add(image);

                grid.Children.Add(relativeLayout);

                // The grid becomes the cell's content. The ViewCell's BindingContext is the list
                // item, and every binding above resolves against it.
                return new ViewCell { View = grid };
            });
        }

        /// <summary>
        ///  列表点击时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TapDownClick(object sender, System.EventArgs e)
        {
            // Acts only on TappedEventArgs, which the template's recognizer supplies. Any other
            // EventArgs type falls through and nothing happens.
            if (e is TappedEventArgs args)
            {
                // Turns the bound CityId parameter back into an int. The result is used as-is, so
                // it must match a CityId in the bound list.
                int result = Utility.GetIdFromCommandParameter(args.Parameter);
                var cityId = result;
                // Looks up the row in the same BindingContext list that the MapClick handler
                // updates. Any ChildItems set by that message are therefore included in the
                // payload sent here.
                if (ListView.BindingContext is List<OfflineMapItemViewModel> items)
                {
                    // First throws InvalidOperationException when no row has the id. If several
                    // rows share the same CityId, the earliest one wins.
                    var selectItem = items.First(p => p.CityId == cityId);
                    // Copies five fields of the selected row into an OfflineMapViewCellModel.
                    // Receivers therefore get the cell model type rather than the list item type.
                    var callData = new OfflineMapViewCellModel
                    {
                        CityId = selectItem.CityId,
                        CityName = selectItem.CityName,
                        ImagePath = selectItem.ImagePath,
                        TotalSize = selectItem.TotalSize,
                        ChildItems = selectItem.ChildItems
                    };
                    // Sends the message with this page as the sender. It reaches only subscribers
                    // registered for OfflineMapPage senders, the CommandNames.ActionDownClick
                    // message and an OfflineMapViewCellModel argument.
                    MessagingCenter.Send(this, CommandNames.ActionDownClick, callData);
                }
            }
        }
        /// <summary>
        /// 获取子项目数据模型
        /// </summary>
        /// <param name="provinceId"></param>
        /// <returns></returns>
        private List<OfflineDownloadFileViewModel> GetChildItems(int provinceId)
        {
            // Builds a fixed catalog for one province number. Each listed place contributes four
            // entries in the order None, GroundMapFile, Vector, ElectricMarkPointFile. All four
            // entries of a place repeat the same place number, label and pair of decimal values;
            // only the third argument and the file type change. The first argument is always the
            // provinceId passed in, so each entry records the number that selected it. A value
            // other than 1, 9, 4, 12, 10 or 13 returns an empty list.
            var models = new ObservableCollection<OfflineDownloadFileViewModel>();

            #region 四川
            // The 四川 block handles provinceId 1 and lists 14 places, giving 56 entries. The third
            // argument is fixed per file type here: None 26, GroundMapFile 105, Vector 106,
            // ElectricMarkPointFile 107.
            if (provinceId == 1)
            {
                //成都
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 91, 26, "成都", VectorMapFileType.None, 30.151679188, 104.373409306));

                // In the four 成都 entries, place number 91 and both decimal values are identical. A
                // change to any of them has to be made in all four entries to keep the group
                // consistent.
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 91, 105, "成都", VectorMapFileType.GroundMapFile, 30.151679188, 104.373409306));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 91, 106, "成都", VectorMapFileType.Vector, 30.151679188, 104.373409306));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 91, 107, "成都", VectorMapFileType.ElectricMarkPointFile, 30.151679188, 104.373409306));

                //眉山
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 97, 26, "眉山", VectorMapFileType.None, 30.262236111, 103.862208333));

                // 眉山 uses place number 97, which the provinceId 10 block also uses for 合浦县. A
                // place number is therefore only distinct when paired with its provinceId.
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 97, 105, "眉山", VectorMapFileType.GroundMapFile, 30.262236111, 103.862208333));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 97, 106, "眉山", VectorMapFileType.Vector, 30.262236111, 103.862208333));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 97, 107, "眉山", VectorMapFileType.ElectricMarkPointFile, 30.262236111, 103.862208333));

                //资阳
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 92, 26, "资阳", VectorMapFileType.None, 30.081044, 104.579624));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 92, 105, "资阳", VectorMapFileType.GroundMapFile, 30.081044, 104.579624));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 92, 106, "资阳", VectorMapFileType.Vector, 30.081044, 104.579624));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 92, 107, "资阳", VectorMapFileType.ElectricMarkPointFile, 30.081044, 104.579624));

                //自贡市
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 2, 26, "自贡市", VectorMapFileType.None, 29.340911111, 104.779155556));

                // 自贡市 has place number 2 and 泸州 below has 3. Place numbers in this block are not
                // sequential, so new places cannot be numbered by counting on.
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 2, 105, "自贡市", VectorMapFileType.GroundMapFile, 29.340911111, 104.779155556));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 2, 106, "自贡市", VectorMapFileType.Vector, 29.340911111, 104.779155556));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 2, 107, "自贡市", VectorMapFileType.ElectricMarkPointFile, 29.340911111, 104.779155556));

                //内江市
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 8, 26, "内江市", VectorMapFileType.None, 29.580211111, 105.066883333));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 8, 105, "内江市", VectorMapFileType.GroundMapFile, 29.580211111, 105.066883333));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 8, 106, "内江市", VectorMapFileType.Vector, 29.580211111, 105.066883333));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 8, 107, "内江市", VectorMapFileType.ElectricMarkPointFile, 29.580211111, 105.066883333));

                //雅安
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 94, 26, "雅安", VectorMapFileType.None, 30.020683333, 103.1365));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 94, 105, "雅安", VectorMapFileType.GroundMapFile, 30.020683333, 103.1365));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 94, 106, "雅安", VectorMapFileType.Vector, 30.020683333, 103.1365));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 94, 107, "雅安", VectorMapFileType.ElectricMarkPointFile, 30.020683333, 103.1365));

                //绵阳
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 17, 26, "绵阳", VectorMapFileType.None, 31.46402181, 104.741493));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 17, 105, "绵阳", VectorMapFileType.GroundMapFile, 31.46402181, 104.741493));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 17, 106, "绵阳", VectorMapFileType.Vector, 31.46402181, 104.741493));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 17, 107, "绵阳", VectorMapFileType.ElectricMarkPointFile, 31.46402181, 104.741493));

                //泸州
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 3, 26, "泸州", VectorMapFileType.None, 29.359644444, 105.398861111));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 3, 105, "泸州", VectorMapFileType.GroundMapFile, 29.359644444, 105.398861111));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 3, 106, "泸州", VectorMapFileType.Vector, 29.359644444, 105.398861111));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 3, 107, "泸州", VectorMapFileType.ElectricMarkPointFile, 29.359644444, 105.398861111));

                //宜宾
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 99, 26, "宜宾", VectorMapFileType.None, 28.768086111, 104.629608333));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 99, 105, "宜宾", VectorMapFileType.GroundMapFile, 28.768086111, 104.629608333));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 99, 106, "宜宾", VectorMapFileType.Vector, 28.768086111, 104.629608333));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 99, 107, "宜宾", VectorMapFileType.ElectricMarkPointFile, 28.768086111, 104.629608333));

                //德阳
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 90, 26, "德阳", VectorMapFileType.None, 31.1286, 104.541275));

                // Place number 90 for 德阳 also appears in the provinceId 10 block for the first 灵山县
                // group.
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 90, 105, "德阳", VectorMapFileType.GroundMapFile, 31.1286, 104.541275));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 90, 106, "德阳", VectorMapFileType.Vector, 31.1286, 104.541275));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 90, 107, "德阳", VectorMapFileType.ElectricMarkPointFile, 31.1286, 104.541275));

                //广元
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 111, 26, "广元", VectorMapFileType.None, 32.225336111, 105.818275));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 111, 105, "广元", VectorMapFileType.GroundMapFile, 32.225336111, 105.818275));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 111, 106, "广元", VectorMapFileType.Vector, 32.225336111, 105.818275));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 111, 107, "广元", VectorMapFileType.ElectricMarkPointFile, 32.225336111, 105.818275));

                //攀枝花
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 12, 26, "攀枝花", VectorMapFileType.None, 26.598980556, 101.709838889));

                // 攀枝花 uses place number 12, the same value as the provinceId that selects the 广东
                // block. The two arguments sit in different positions and are independent values.
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 12, 105, "攀枝花", VectorMapFileType.GroundMapFile, 26.598980556, 101.709838889));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 12, 106, "攀枝花", VectorMapFileType.Vector, 26.598980556, 101.709838889));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 12, 107, "攀枝花", VectorMapFileType.ElectricMarkPointFile, 26.598980556, 101.709838889));

                //乐山
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 159, 26, "乐山", VectorMapFileType.None, 29.551374, 103.676328));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 159, 105, "乐山", VectorMapFileType.GroundMapFile, 29.551374, 103.676328));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 159, 106, "乐山", VectorMapFileType.Vector, 29.551374, 103.676328));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 159, 107, "乐山", VectorMapFileType.ElectricMarkPointFile, 29.551374, 103.676328));

                //遂宁
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 95, 26, "遂宁", VectorMapFileType.None, 30.507641667, 105.578427778));

                // 遂宁 is the last place in the 四川 block, so its entries are the 53rd to 56th of
                // that block.
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 95, 105, "遂宁", VectorMapFileType.GroundMapFile, 30.507641667, 105.578427778));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 95, 106, "遂宁", VectorMapFileType.Vector, 30.507641667, 105.578427778));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 95, 107, "遂宁", VectorMapFileType.ElectricMarkPointFile, 30.507641667, 105.578427778));


            }
            #endregion

            #region 重庆
            // The 重庆 block handles provinceId 9 and lists 9 places, giving 36 entries. Its third
            // arguments are None 112, GroundMapFile 113, Vector 114, ElectricMarkPointFile 115.
            if (provinceId == 9)
            {
                //巫溪县
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 296, 112, "巫溪县", VectorMapFileType.None, 31.380926, 109.601825));

                // As in every block, the None entry comes first and the remaining three types
                // follow in a fixed order. The order of entries in the returned list depends on
                // this order of Add calls.
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 296, 113, "巫溪县", VectorMapFileType.GroundMapFile, 31.380926, 109.601825));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 296, 114, "巫溪县", VectorMapFileType.Vector, 31.380926, 109.601825));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 296, 115, "巫溪县", VectorMapFileType.ElectricMarkPointFile, 31.380926, 109.601825));

                //万州区
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 322, 112, "万州区", VectorMapFileType.None, 30.7930095, 108.3779291));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 322, 113, "万州区", VectorMapFileType.GroundMapFile, 30.7930095, 108.3779291));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 322, 114, "万州区", VectorMapFileType.Vector, 30.7930095, 108.3779291));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 322, 115, "万州区", VectorMapFileType.ElectricMarkPointFile, 30.7930095, 108.3779291));

                //酉阳县
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 307, 112, "酉阳县", VectorMapFileType.None, 28.8396467, 108.7687071));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 307, 113, "酉阳县", VectorMapFileType.GroundMapFile, 28.8396467, 108.7687071));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 307, 114, "酉阳县", VectorMapFileType.Vector, 28.8396467, 108.7687071));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 307, 115, "酉阳县", VectorMapFileType.ElectricMarkPointFile, 28.8396467, 108.7687071));

                //巫山县
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 295, 112, "巫山县", VectorMapFileType.None, 31.07174, 109.878774));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 295, 113, "巫山县", VectorMapFileType.GroundMapFile, 31.07174, 109.878774));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 295, 114, "巫山县", VectorMapFileType.Vector, 31.07174, 109.878774));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 295, 115, "巫山县", VectorMapFileType.ElectricMarkPointFile, 31.07174, 109.878774));

                //彭水县
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 309, 112, "彭水县", VectorMapFileType.None, 29.3007634, 108.1671939));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 309, 113, "彭水县", VectorMapFileType.GroundMapFile, 29.3007634, 108.1671939));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 309, 114, "彭水县", VectorMapFileType.Vector, 29.3007634, 108.1671939));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 309, 115, "彭水县", VectorMapFileType.ElectricMarkPointFile, 29.3007634, 108.1671939));

                //奉节县
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 293, 112, "奉节县", VectorMapFileType.None, 30.9713913, 109.4586519));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 293, 113, "奉节县", VectorMapFileType.GroundMapFile, 30.9713913, 109.4586519));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 293, 114, "奉节县", VectorMapFileType.Vector, 30.9713913, 109.4586519));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 293, 115, "奉节县", VectorMapFileType.ElectricMarkPointFile, 30.9713913, 109.4586519));

                //云阳
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 292, 112, "云阳", VectorMapFileType.None, 30.92382, 108.67839));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 292, 113, "云阳", VectorMapFileType.GroundMapFile, 30.92382, 108.67839));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 292, 114, "云阳", VectorMapFileType.Vector, 30.92382, 108.67839));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 292, 115, "云阳", VectorMapFileType.ElectricMarkPointFile, 30.92382, 108.67839));

                //丰都
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 310, 112, "丰都", VectorMapFileType.None, 29.70473, 107.466865));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 310, 113, "丰都", VectorMapFileType.GroundMapFile, 29.70473, 107.466865));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 310, 114, "丰都", VectorMapFileType.Vector, 29.70473, 107.466865));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 310, 115, "丰都", VectorMapFileType.ElectricMarkPointFile, 29.70473, 107.466865));

                //石柱土家族
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 311, 112, "石柱土家族", VectorMapFileType.None, 29.9855639, 108.1140443));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 311, 113, "石柱土家族", VectorMapFileType.GroundMapFile, 29.9855639, 108.1140443));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 311, 114, "石柱土家族", VectorMapFileType.Vector, 29.9855639, 108.1140443));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 311, 115, "石柱土家族", VectorMapFileType.ElectricMarkPointFile, 29.9855639, 108.1140443));
            }
            #endregion

            #region 贵州
            // The 贵州 block handles provinceId 4 and lists 7 places, giving 28 entries. Its third
            // arguments do not rise with the type order: None 111, GroundMapFile 109, Vector 110,
            // ElectricMarkPointFile 108. The mapping has to be read line by line rather than
            // inferred.
            if (provinceId == 4)
            {
                //毕节市
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 118, 111, "毕节市", VectorMapFileType.None, 27.286634, 105.294389));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 118, 109, "毕节市", VectorMapFileType.GroundMapFile, 27.286634, 105.294389));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 118, 110, "毕节市", VectorMapFileType.Vector, 27.286634, 105.294389));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 118, 108, "毕节市", VectorMapFileType.ElectricMarkPointFile, 27.286634, 105.294389));

                //贵阳市
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 119, 111, "贵阳市", VectorMapFileType.None, 26.65176, 106.63034));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 119, 109, "贵阳市", VectorMapFileType.GroundMapFile, 26.65176, 106.63034));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 119, 110, "贵阳市", VectorMapFileType.Vector, 26.65176, 106.63034));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 119, 108, "贵阳市", VectorMapFileType.ElectricMarkPointFile, 26.65176, 106.63034));

                //安顺市
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 150, 111, "安顺市", VectorMapFileType.None, 26.263994, 105.92904));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 150, 109, "安顺市", VectorMapFileType.GroundMapFile, 26.263994, 105.92904));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 150, 110, "安顺市", VectorMapFileType.Vector, 26.263994, 105.92904));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 150, 108, "安顺市", VectorMapFileType.ElectricMarkPointFile, 26.263994, 105.92904));

                //六盘水市
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 149, 111, "六盘水市", VectorMapFileType.None, 26.58779, 104.84675));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 149, 109, "六盘水市", VectorMapFileType.GroundMapFile, 26.58779, 104.84675));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 149, 110, "六盘水市", VectorMapFileType.Vector, 26.58779, 104.84675));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 149, 108, "六盘水市", VectorMapFileType.ElectricMarkPointFile, 26.58779, 104.84675));

                //遵义市
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 121, 111, "遵义市", VectorMapFileType.None, 27.69832, 106.911014));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 121, 109, "遵义市", VectorMapFileType.GroundMapFile, 27.69832, 106.911014));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 121, 110, "遵义市", VectorMapFileType.Vector, 27.69832, 106.911014));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 121, 108, "遵义市", VectorMapFileType.ElectricMarkPointFile, 27.69832, 106.911014));

                //黔东南州
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 157, 111, "黔东南州", VectorMapFileType.None, 26.583485, 107.983382));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 157, 109, "黔东南州", VectorMapFileType.GroundMapFile, 26.583485, 107.983382));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 157, 110, "黔东南州", VectorMapFileType.Vector, 26.583485, 107.983382));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 157, 108, "黔东南州", VectorMapFileType.ElectricMarkPointFile, 26.583485, 107.983382));

                //铜仁市
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 127, 111, "铜仁市", VectorMapFileType.None, 27.72285, 109.19023));

                // This 铜仁市 group reappears with identical arguments in the provinceId 13 block.
                // Both province numbers therefore return four 铜仁市 entries with place number 127.
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 127, 109, "铜仁市", VectorMapFileType.GroundMapFile, 27.72285, 109.19023));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 127, 110, "铜仁市", VectorMapFileType.Vector, 27.72285, 109.19023));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 127, 108, "铜仁市", VectorMapFileType.ElectricMarkPointFile, 27.72285, 109.19023));
            }
            #endregion

            #region 广东
            // The 广东 block handles provinceId 12 and lists 9 places, giving 36 entries. Its third
            // arguments are None 94, GroundMapFile 100, Vector 103, ElectricMarkPointFile 96.
            if (provinceId == 12)
            {
                //普宁市
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 454, 94, "普宁市", VectorMapFileType.None, 23.29308, 116.166));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 454, 100, "普宁市", VectorMapFileType.GroundMapFile, 23.29308, 116.166));

                // Same argument layout as the other 普宁市 entries, with only the third argument and
                // the type differing.
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 454, 103, "普宁市",VectorMapFileType.Vector, 23.29308, 116.166));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 454, 96, "普宁市", VectorMapFileType.ElectricMarkPointFile, 23.29308, 116.166));

                //龙川县
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 430, 94, "龙川县", VectorMapFileType.None, 24.100202, 115.243101));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 430, 100, "龙川县", VectorMapFileType.GroundMapFile, 24.100202, 115.243101));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 430, 103, "龙川县", VectorMapFileType.Vector, 24.100202, 115.243101));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 430, 96, "龙川县", VectorMapFileType.ElectricMarkPointFile, 24.100202, 115.243101));

                //梅县
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 421, 94, "梅县", VectorMapFileType.None, 24.3289, 116.038));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 421, 100, "梅县", VectorMapFileType.GroundMapFile, 24.3289, 116.038));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 421, 103, "梅县",VectorMapFileType.Vector, 24.3289, 116.038));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 421, 96, "梅县", VectorMapFileType.ElectricMarkPointFile, 24.3289, 116.038));

                //翁源县
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 441, 94, "翁源县", VectorMapFileType.None, 24.353162, 114.129978));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 441, 100, "翁源县", VectorMapFileType.GroundMapFile, 24.353162, 114.129978));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 441, 103, "翁源县", VectorMapFileType.Vector, 24.353162, 114.129978));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 441, 96, "翁源县", VectorMapFileType.ElectricMarkPointFile, 24.353162, 114.129978));

                //英德市
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 436, 94, "英德市", VectorMapFileType.None, 24.1826414, 113.4007074));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 436, 100, "英德市", VectorMapFileType.GroundMapFile, 24.1826414, 113.4007074));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 436, 103, "英德市", VectorMapFileType.Vector, 24.1826414, 113.4007074));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 436, 96, "英德市", VectorMapFileType.ElectricMarkPointFile, 24.1826414, 113.4007074));

                //清远市
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 137, 94, "清远市", VectorMapFileType.None, 23.59508, 113.051861));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 137, 100, "清远市", VectorMapFileType.GroundMapFile, 23.59508, 113.051861));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 137, 103, "清远市", VectorMapFileType.Vector, 23.59508, 113.051861));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 137, 96, "清远市", VectorMapFileType.ElectricMarkPointFile, 23.59508, 113.051861));

                //河源市
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 426, 94, "河源市", VectorMapFileType.None, 23.7435, 114.7007));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 426, 100, "河源市", VectorMapFileType.GroundMapFile, 23.7435, 114.7007));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 426, 103, "河源市", VectorMapFileType.Vector, 23.7435, 114.7007));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 426, 96, "河源市", VectorMapFileType.ElectricMarkPointFile, 23.7435, 114.7007));

                //韶关市
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 132, 94, "韶关市", VectorMapFileType.None, 24.571997, 113.313488));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 132, 100, "韶关市", VectorMapFileType.GroundMapFile, 24.571997, 113.313488));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 132, 103, "韶关市", VectorMapFileType.Vector, 24.571997, 113.313488));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 132, 96, "韶关市", VectorMapFileType.ElectricMarkPointFile, 24.571997, 113.313488));

                //郊区
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 447, 94, "郊区", VectorMapFileType.None, 23.73349, 113.574471));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 447, 100, "郊区", VectorMapFileType.GroundMapFile, 23.73349, 113.574471));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 447, 103, "郊区", VectorMapFileType.Vector, 23.73349, 113.574471));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 447, 96, "郊区", VectorMapFileType.ElectricMarkPointFile, 23.73349, 113.574471));
            }
            #endregion

            #region 广西
            // The 广西 block handles provinceId 10 and lists 13 places, giving 52 entries. Its third
            // arguments count down: None 37, GroundMapFile 36, Vector 35, ElectricMarkPointFile
            // 34.
            if (provinceId == 10)
            {
                //合浦县
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 97, 37, "合浦县", VectorMapFileType.None, 21.64892, 109.223709));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 97, 36, "合浦县", VectorMapFileType.GroundMapFile, 21.64892, 109.223709));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 97, 35, "合浦县", VectorMapFileType.Vector, 21.64892, 109.223709));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 97, 34, "合浦县", VectorMapFileType.ElectricMarkPointFile, 21.64892, 109.223709));

                //灵山县
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 90, 37, "灵山县", VectorMapFileType.None, 22.4384237, 109.2774475));

                // The label 灵山县 appears twice in this block, with place number 90 here and 41
                // further down, and with different decimal pairs. The entries must therefore be
                // told apart by number, not by label.
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 90, 36, "灵山县", VectorMapFileType.GroundMapFile, 22.4384237, 109.2774475));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 90, 35, "灵山县", VectorMapFileType.Vector, 22.4384237, 109.2774475));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 90, 34, "灵山县", VectorMapFileType.ElectricMarkPointFile, 22.4384237, 109.2774475));

                //横县
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 102, 37, "横县", VectorMapFileType.None, 22.6777098, 108.5080421));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 102, 36, "横县", VectorMapFileType.GroundMapFile, 22.6777098, 108.5080421));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 102, 35, "横县", VectorMapFileType.Vector, 22.6777098, 108.5080421));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 102, 34, "横县", VectorMapFileType.ElectricMarkPointFile, 22.6777098, 108.5080421));

                //港北区
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 36, 37, "港北区", VectorMapFileType.None, 23.0945862, 108.9063578));

                // In this entry both the second and third arguments are 36. They are separate
                // positions, so changing one must not change the other. The same overlap occurs
                // for 崇左市 with 34 and 百色市 with 35.
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 36, 36, "港北区", VectorMapFileType.GroundMapFile, 23.0945862, 108.9063578));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 36, 35, "港北区", VectorMapFileType.Vector, 23.0945862, 108.9063578));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 36, 34, "港北区", VectorMapFileType.ElectricMarkPointFile, 23.0945862, 108.9063578));

                //灵山县
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 41, 37, "灵山县", VectorMapFileType.None, 21.9244999, 109.1258607));

                // This is the second 灵山县 group, with place number 41; the first uses 90.
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 41, 36, "灵山县", VectorMapFileType.GroundMapFile, 21.9244999, 109.1258607));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 41, 35, "灵山县", VectorMapFileType.Vector, 21.9244999, 109.1258607));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 41, 34, "灵山县", VectorMapFileType.ElectricMarkPointFile, 21.9244999, 109.1258607));

                //崇左市
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 34, 37, "崇左市", VectorMapFileType.None, 22.4045, 107.375));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 34, 36, "崇左市", VectorMapFileType.GroundMapFile, 22.4045, 107.375));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 34, 35, "崇左市", VectorMapFileType.Vector, 22.4045, 107.375));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 34, 34, "崇左市", VectorMapFileType.ElectricMarkPointFile, 22.4045, 107.375));

                //防城港
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 96, 37, "防城港", VectorMapFileType.None, 21.686845, 108.353669));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 96, 36, "防城港", VectorMapFileType.GroundMapFile, 21.686845, 108.353669));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 96, 35, "防城港", VectorMapFileType.Vector, 21.686845, 108.353669));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 96, 34, "防城港", VectorMapFileType.ElectricMarkPointFile, 21.686845, 108.353669));

                //钦州
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 89, 37, "钦州", VectorMapFileType.None, 21.979919, 108.654267));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 89, 36, "钦州", VectorMapFileType.GroundMapFile, 21.979919, 108.654267));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 89, 35, "钦州", VectorMapFileType.Vector, 21.979919, 108.654267));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 89, 34, "钦州", VectorMapFileType.ElectricMarkPointFile, 21.979919, 108.654267));

                //梧州
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 85, 37, "梧州", VectorMapFileType.None, 23.483616, 111.294614));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 85, 36, "梧州", VectorMapFileType.GroundMapFile, 23.483616, 111.294614));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 85, 35, "梧州", VectorMapFileType.Vector, 23.483616, 111.294614));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 85, 34, "梧州", VectorMapFileType.ElectricMarkPointFile, 23.483616, 111.294614));

                //北海市市
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 31, 37, "北海市市", VectorMapFileType.None, 21.4812533, 109.1218422));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 31, 36, "北海市市", VectorMapFileType.GroundMapFile, 21.4812533, 109.1218422));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 31, 35, "北海市市", VectorMapFileType.Vector, 21.4812533, 109.1218422));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 31, 34, "北海市市", VectorMapFileType.ElectricMarkPointFile, 21.4812533, 109.1218422));

                //玉林市
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 33, 37, "玉林市", VectorMapFileType.None, 22.636293, 110.174219));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 33, 36, "玉林市", VectorMapFileType.GroundMapFile, 22.636293, 110.174219));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 33, 35, "玉林市", VectorMapFileType.Vector, 22.636293, 110.174219));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 33, 34, "玉林市", VectorMapFileType.ElectricMarkPointFile, 22.636293, 110.174219));

                //百色市
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 35, 37, "百色市", VectorMapFileType.None, 23.897742, 106.618297));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 35, 36, "百色市", VectorMapFileType.GroundMapFile, 23.897742, 106.618297));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 35, 35, "百色市", VectorMapFileType.Vector, 23.897742, 106.618297));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 35, 34, "百色市", VectorMapFileType.ElectricMarkPointFile, 23.897742, 106.618297));

                //桂林市
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 100, 37, "桂林市", VectorMapFileType.None, 25.274215, 110.290195));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 100, 36, "桂林市", VectorMapFileType.GroundMapFile, 25.274215, 110.290195));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 100, 35, "桂林市", VectorMapFileType.Vector, 25.274215, 110.290195));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 100, 34, "桂林市", VectorMapFileType.ElectricMarkPointFile, 25.274215, 110.290195));
            }
            #endregion

            #region 贵州铜仁
            // The block headed 贵州铜仁 handles provinceId 13 and lists 3 places, giving 12 entries.
            // It uses the same third-argument mapping as provinceId 4: 111, 109, 110 and 108.
            if (provinceId == 13)
            {
                //铜仁市
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 127, 111, "铜仁市", VectorMapFileType.None, 27.72285, 109.19023));

                // These 铜仁市 entries repeat the provinceId 4 arguments exactly, except for
                // provinceId itself.
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 127, 109, "铜仁市", VectorMapFileType.GroundMapFile, 27.72285, 109.19023));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 127, 110, "铜仁市", VectorMapFileType.Vector, 27.72285, 109.19023));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 127, 108, "铜仁市", VectorMapFileType.ElectricMarkPointFile, 27.72285, 109.19023));

                //碧江区
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 128, 111, "碧江区", VectorMapFileType.None, 27.6862926, 109.1910628));

                // 碧江区 and 印江县 appear only in this block, with place numbers 128 and 143.
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 128, 109, "碧江区", VectorMapFileType.GroundMapFile, 27.6862926, 109.1910628));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 128, 110, "碧江区", VectorMapFileType.Vector, 27.6862926, 109.1910628));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 128, 108, "碧江区", VectorMapFileType.ElectricMarkPointFile, 27.6862926, 109.1910628));

                //印江县
                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 143, 111, "印江县", VectorMapFileType.None, 27.99441, 108.4047));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 143, 109, "印江县", VectorMapFileType.GroundMapFile, 27.99441, 108.4047));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 143, 110, "印江县", VectorMapFileType.Vector, 27.99441, 108.4047));

                models.Add(OfflineDownloadFileViewModel
                    .AddItem(provinceId, 143, 108, "印江县", VectorMapFileType.ElectricMarkPointFile, 27.99441, 108.4047));
            }
            #endregion

            // ToList copies the ObservableCollection into a new List. Callers get a plain list,
            // and changes to it raise no collection notifications.
            return models.ToList();
        }
    }
}
