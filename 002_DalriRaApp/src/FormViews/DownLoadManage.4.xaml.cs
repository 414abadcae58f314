/*
 * Shows a list of map download tasks bound to a MapDowmLoadViewModel and lets the user start,
 * resume, select or delete them. Each row is built in code and carries its task as the parameter
 * for its long-press event and its action button, so the handlers act on that exact row's model. A
 * shared vm.IsDel flag is the delete mode: a long press or a non-empty list turns it on, the
 * action button and an emptied list turn it off, and it decides whether the button or the toolbar
 * acts as delete or download. OnAppearing reloads the list each time the page shows, including
 * after returning from MapDownLoadChoose.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DalriRa.App.BLL;
using DalriRa.App.ViewModels;
using System.Collections.ObjectModel;
using DalriRa.App.Gestures;

namespace DalriRa.App.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DownLoadManage : BaseContentPage
    {
        public DownLoadManage()
        {
            // The view model is set before the template and bindings are built, so the "DownList",
            // "ShowTip" and "MessageTip" bindings below resolve against it at once.
            BindingContext = new MapDowmLoadViewModel();

            // Row template: a Gestures.ViewCell 60 high holding a RelativeLayout. With a 360-wide
            // row the status label sits at x=213, the percent label at x=270, the button spans 310
            // to 350, and the image spans 325 to 345.
            DataTemplate dataTemplate = new DataTemplate(() =>
            {
                var relativeLayout = new RelativeLayout();
                relativeLayout.BackgroundColor = Color.White;
                var dot = new Gestures.ViewCell();
                dot.Height = 60;
                // Binding "." hands the whole row model to LongPressDelete, which casts e.Content
                // back to MapDowmLoadModel.
                dot.SetBinding(Gestures.ViewCell.LongPressingCommandParameterProperty, new Binding("."));
				dot.LongPressing += LongPressDelete;

                var cityLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
                cityLayout.SetValue(RelativeLayout.XConstraintProperty,
                    Constraint.Constant(10)
                    );
                cityLayout.SetValue(RelativeLayout.YConstraintProperty,
                    Constraint.Constant(15)
                    );
                var cityName = new Label { FontSize = (double)Xamarin.Forms.Application.Current.Resources["mediumFontSize"], TextColor = (Color)Xamarin.Forms.Application.Current.Resources["textDeepColor"] };
                cityName.SetBinding(Label.TextProperty, new Binding("CityName"));
                cityLayout.Children.Add(cityName);

                var categoryColor = new Label { FontSize = (double)Xamarin.Forms.Application.Current.Resources["mediumFontSize"], TextColor = Color.FromRgb(229, 229, 229), VerticalTextAlignment = TextAlignment.Center };
                categoryColor.SetBinding(Label.TextProperty, new Binding("TotalSize", stringFormat: "{0}M"));
                cityLayout.Children.Add(categoryColor);

                relativeLayout.Children.Add(cityLayout);

                var statusLabel = new Label();

                // Positioned 147 from the right edge so the label stays clear of the percent label
                // and the button whatever the row width.
                statusLabel.SetValue(RelativeLayout.XConstraintProperty,
                    Constraint.RelativeToParent((p) => { return p.Width - 147; })
                    );
                statusLabel.SetValue(RelativeLayout.YConstraintProperty,
                    Constraint.Constant(15)
                    );
                statusLabel.SetBinding(Label.TextProperty, "Status");
                statusLabel.SetBinding(Label.TextColorProperty, "StatusColor");
                statusLabel.FontSize = (double)Xamarin.Forms.Application.Current.Resources["mediumFontSize"];
                statusLabel.SetBinding(IsVisibleProperty, "IsShowBar");
                statusLabel.WidthRequest = 60;
                statusLabel.HeightRequest = 20;
                relativeLayout.Children.Add(statusLabel);

                var progressSizeLabel = new Label {FontSize = (double)Xamarin.Forms.Application.Current.Resources["mediumFontSize"]};
                progressSizeLabel.SetBinding(Label.TextColorProperty, "StatusColor");
                    progressSizeLabel.SetValue(RelativeLayout.XConstraintProperty,
                        Constraint.RelativeToParent((p) => { return p.Width - 90; })
                        );
                    progressSizeLabel.SetValue(RelativeLayout.YConstraintProperty,
                        Constraint.Constant(15)
                        );
                progressSizeLabel.SetBinding(Label.TextProperty, new Binding("CurrentSize", stringFormat:"{0}%"));
                progressSizeLabel.SetBinding(IsVisibleProperty, "IsShowBar");
                progressSizeLabel.HeightRequest = 20;
                relativeLayout.Children.Add(progressSizeLabel);

                var bar = new ProgressBar();
                    bar.SetBinding(ProgressBar.ProgressProperty, "ProgressSize");
                    bar.HeightRequest = 20;
                    bar.SetBinding(IsVisibleProperty, "IsShowBar");
                    bar.SetValue(RelativeLayout.XConstraintProperty,
                        Constraint.Constant(10)
                        );
                    // Height - 20 with a height of 20 pins the bar to the bottom edge. Its width,
                    // Width - 60, leaves the right-hand column free for the icon and button.
                    bar.SetValue(RelativeLayout.YConstraintProperty,
                        Constraint.RelativeToParent((p) => { return p.Height - 20; })
                        );
                    bar.SetValue(RelativeLayout.WidthConstraintProperty,
                            Constraint.RelativeToParent((p) => { return p.Width - 60; })
                            );
                relativeLayout.Children.Add(bar);

                var converter = (IValueConverter)Xamarin.Forms.Application.Current.Resources["imageConverter"];
                var imageShow = new Image();

                imageShow.SetBinding(Image.SourceProperty, new Binding
                {
                    Path = "ImagePath",
                    Converter = converter
                });
                imageShow.SetValue(RelativeLayout.XConstraintProperty,
                    Constraint.RelativeToParent((p) => { return p.Width - 35; })
                    );
                imageShow.SetValue(RelativeLayout.YConstraintProperty,
                    Constraint.RelativeToParent((p) => { return p.Height *0.5-10; }));
                imageShow.HeightRequest = 20;
                imageShow.WidthRequest = 20;
                imageShow.SetBinding(IsVisibleProperty,
                    new Binding
                    {
                        Path = "IsShowBar"
                    });
                relativeLayout.Children.Add(imageShow);

                // The transparent, borderless button lies over the icon, so tapping the icon
                // reaches OnButtonClicked. ClickFlag can disable it per row, and binding "." makes
                // the row model its CommandParameter.
                var actionButton = new Button { BackgroundColor = (Color)Xamarin.Forms.Application.Current.Resources["transparentColor"] };
                actionButton.SetBinding(IsEnabledProperty,
                    new Binding
                    {
                        Path = "ClickFlag"
                    });
                actionButton.SetBinding(IsVisibleProperty,
                    new Binding
                    {
                        Path = "IsShowBar"
                    });
                actionButton.BorderColor = Color.White;
                actionButton.BorderRadius = 0;
                actionButton.BorderWidth = 0;
                actionButton.Clicked += OnButtonClicked;
                actionButton.VerticalOptions = LayoutOptions.Center;
                actionButton.WidthRequest = 40;
                actionButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
                actionButton.SetValue(RelativeLayout.XConstraintProperty,
                    Constraint.RelativeToParent((p) => { return p.Width - 50; })
                    );
                relativeLayout.Children.Add(actionButton);

                var line = new BoxView();
                line.BackgroundColor = Color.FromRgb(229, 229, 229);
                line.HeightRequest = 1;
                line.SetValue(RelativeLayout.WidthConstraintProperty,
                    Constraint.RelativeToParent((p) => { return p.Width; }));
                line.SetValue(RelativeLayout.YConstraintProperty,
                    Constraint.RelativeToParent((p) => { return p.Height - 1; }));
                relativeLayout.Children.Add(line);

                dot.View = relativeLayout;
                return dot;
            });

            // With RetainElement each item keeps the cell made for it, so every cell subscribes
            // its own LongPressing and Clicked handlers once.
            ListView = new ListView(ListViewCachingStrategy.RetainElement)
            {
                ItemTemplate = dataTemplate
            };

            ListView.SetBinding(ListView.ItemsSourceProperty, "DownList");

            // CountTip attached properties show the view model's tip text and visibility on the
            // list.
            ListView.SetBinding(CountTip.ShowPropertyPorperty, "ShowTip");
            ListView.SetBinding(CountTip.TextPorperty, "MessageTip");
            ListView.SeparatorVisibility = SeparatorVisibility.None;
            ListView.ItemTapped += ListView_ItemTapped;
            ListView.VerticalOptions = LayoutOptions.FillAndExpand;
            Content = ListView;

            ToolbarItems.Add(new ToolbarItem
            {
                Icon = new FileImageSource { File = "MapDownLoad.png" },
                Command = new Command(async (obj) =>
                {
                    // Toolbar action: it refuses while a task is running, requires at least one
                    // selected row, then opens MapDownLoadChoose.
                    var vm = (MapDowmLoadViewModel)this.BindingContext;
                    if (vm.DownList == null)
                        return;
                    // Any row whose status is outside these eleven counts as a running task. A row
                    // with "未开始", "地图已构建" or "地图构建失败" therefore also blocks this action.
                    var doingTask = (from p in vm.DownList where p.Status != "材料准备中" && p.Status != "材料已完整" && p.Status != "原图数据下载完成" && p.Status != "智图构建中（大约5分钟）" && p.Status != "智图下载中" && p.Status != "智图压缩包解压中" && p.Status != "未下载"  && p.Status != "下载失败" && p.Status != "智图构建中" && p.Status != "智图已构建" && p.Status != "下载成功" select p).FirstOrDefault();
                    if (doingTask != null)
                    {
                        CustomerToast.Toast("操作", "当前有正在进行的下载任务,请稍后再试！");
                        return;
                    }
					var allTask = (from p in vm.DownList where p.IsSelect select p).ToList();
                    // ToList never returns null, so only an empty selection enters here. IsDel
                    // picks whether the hint speaks of deleting or downloading.
                    if (allTask == null || allTask.Count<MapDowmLoadModel>()==0)
                    {
						var msg = "";
                        if(vm.IsDel)
                        {
							msg = "您还没有选择要删除的地图任务！";
                        }
                        else
                        {
							msg = "您还没有选择要下载的地图任务！";
                        }
						CustomerToast.Toast("操作", msg);
                        return;
                    }
                    await Navigation.PushAsync(new MapDownLoadChoose((long)0));
                })
            });
        }

        /// <summary>
        /// A long press always switches the view model into delete mode, even when the row then
        /// turns out to be ineligible. Only a row in "下载成功" has ChangeFlag called.
        /// </summary>
        private void LongPressDelete(object sender, LongPressEventArgs e)
        {
            var vm = (MapDowmLoadViewModel)this.BindingContext;
            if (vm == null)
                return;
            vm.IsDel = true;
            var model = (MapDowmLoadModel)e.Content;
            if (model == null)
                return;
            if (model.Status != "下载成功")
                return;
            model.ChangeFlag();
        }

        /// <summary>
        /// The button handler either deletes the row (delete mode) or advances the task according
        /// to its current status.
        /// </summary>
        async void OnButtonClicked(object sender, EventArgs args)
        {
            var button = (Button)sender;
            var currentTask = (MapDowmLoadModel)button.CommandParameter;
            if (currentTask == null)
                return;
            var vm = (MapDowmLoadViewModel)this.BindingContext;
            if (vm == null)
                return;
            // These statuses leave delete mode first, so in delete mode a "下载成功" row goes to the
            // Destine branch instead of being deleted.
            if (currentTask.Status == "未开始" || currentTask.Status=="未下载" || currentTask.Status == "下载成功")
                vm.IsDel = false;
            if (vm.IsDel)
            {
                vm.DeleteMapTask(currentTask);

                CustomerToast.Toast("操作提示", "删除成功");
                // The list is first replaced with a copy that no longer holds the deleted TaskID,
                // so the UI drops the row at once, and then it is reloaded. When nothing is left,
                // delete mode ends.
                vm.DownList = new ObservableCollection<MapDowmLoadModel>(vm.DownList.Where(item => item.TaskID != currentTask.TaskID));
                vm.GetDowmLoadList();
                if (vm.DownList.Count < 1)
                    vm.IsDel = false;
                return;
            }
            // This list is the toolbar's list plus "未开始" and the statuses handled below, so a
            // not-yet-started row does not block a button download. Any other status in DownList,
            // such as an active download, stops the new one.
            var doingTask = (from p in vm.DownList where p.Status != "材料准备中" && p.Status != "材料已完整" && p.Status != "原图数据下载完成" && p.Status != "智图构建中（大约5分钟）" && p.Status != "智图下载中" && p.Status != "智图压缩包解压中" && p.Status != "智图构建中" && p.Status != "智图已构建" && p.Status != "未开始" && p.Status != "未下载" && p.Status != "下载失败" && p.Status != "下载成功" && p.Status != "漏洞已修复" && p.Status != "地图构建失败" && p.Status != "地图已构建" select p).FirstOrDefault();
            if (doingTask != null)
            {
                CustomerToast.Toast("操作", "当前有正在进行的下载任务,请稍后再试！");
                return;
            }
            // MapType is set to "1" before dispatching, whichever branch runs next.
            currentTask.MapType = "1";
            if (currentTask.Status == "未开始" || currentTask.Status == "下载失败")
            {
                CustomerToast.Toast("操作提示", "正在准备材料");
                // Materials are fetched by BagID. A null result ends the handler with only the
                // "正在准备材料" toast shown.
                var resultModel = vm.GetMaterial(currentTask.BagID);
                if (resultModel != null)
                {
                    CustomerToast.Toast("操作提示", "所需材料已准备完毕,开始下载！");
                    await vm.GetMapDownload(resultModel, currentTask.TaskID);
                    return;
                }
            }
            else if (currentTask.Status == "漏洞已修复")
            {
                var downloadres = vm.DownloadChangabillityMap(currentTask.Task_Company_ID);
                // Only a ResultStatus other than 400 starts the download. A 400 ends the handler
                // without a message.
                if (downloadres.ResultStatus != 400)
                {
                    CustomerToast.LongTip("开始漏洞修复地图文件下载");
                    await vm.DownloadViewModel(currentTask.BagID);
                    return;
                }
            }
            else if (currentTask.Status == "下载成功")
            {
                vm.Destine(currentTask.TaskID);
                CustomerToast.Toast("操作提示", "地图下载成功");
                return;
            }
            else if (currentTask.Status == "地图构建失败")
            {
                CustomerToast.ShortTip("正在构建地图，请等待！");
                // ConstructMap is called without awaiting, so the handler returns while
                // construction may still be running.
                vm.ConstructMap(currentTask.TaskID);
                return;
            }
            else if (currentTask.Status == "地图已构建")
            {
                CustomerToast.ShortTip("正在下载地图，请等待！");
                await vm.DownloadViewModel(currentTask.BagID);
                return;
            }
            else
            {
                // Any other status reaches this branch, "未下载" included, since it is not dispatched
                // above.
                CustomerToast.Toast("操作提示", "当前状态不能删除和进行下载任务！");
            }
        }

        /// <summary>
        /// A tap outside delete mode only shows a hint to use the action area. In delete mode it
        /// does what a long press does on a "下载成功" row.
        /// </summary>
        async void ListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            var task = (MapDowmLoadModel)e.Item;
            var vm = (MapDowmLoadViewModel)this.BindingContext;
            if (vm == null)
                return;
            if (!vm.IsDel)
            {
                CustomerToast.Toast("操作提示", "点击操作区进行下载！");
                return;
            }
            if (task.Status == "下载成功")
            {
                task.ChangeFlag();
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            var vm = (MapDowmLoadViewModel)this.BindingContext;
            if (vm == null)
                return;
            // Init runs before GetDowmLoadList on every appearance, so the rows are refreshed
            // after another page is popped.
            vm.Init();
            vm.GetDowmLoadList();
        }
    }
}
