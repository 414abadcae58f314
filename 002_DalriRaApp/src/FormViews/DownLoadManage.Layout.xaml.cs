/*
 * Builds the offline download management page in code: a white grid whose 50-unit top row holds a
 * header with a back image, a transparent button bound to DownLoadFinishCommand and two tab-style
 * buttons, and whose lower row holds a grouped list bound to OfflineManageList. Each list row
 * comes from LoadItemTemplate, which routes long presses and button taps to LongPressDelete and
 * OnButtonClicked.
 */
using System.Collections.Generic;
using DalriRa.App.ViewModels;
using DalriRa.App.FormViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DalriRa.App.Utils;

namespace DalriRa.App.FormViews
{
    public partial class DownLoadManage : BaseContentPage
    {
        private RelativeLayout HeadLayout;
        private Button citylist;
        private Button loadmanage;
        private ListView dataGrid;

        /// <summary>
        /// Resources is replaced and filled first because LoadItemTemplate looks up
        /// "imageConverter" there whenever a row is built.
        /// </summary>
        private void InitializeComponent()
        {
            Resources = new ResourceDictionary();
            Resources.Add("imageConverter", new ImageConverter());

            var pageGrid = new Grid
            {
                BackgroundColor = Color.White,
                RowSpacing = 0d
            };
            pageGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50) });
            pageGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            HeadLayout = new RelativeLayout
            {
                StyleId = "HeadLayout",
                BackgroundColor = (Color)Application.Current.Resources["baseColor"],
                HeightRequest = 56d
            };
            RelativeLayout.SetXConstraint(HeadLayout, Constraint.RelativeToParent(parent => parent.Width * 0d));
            RelativeLayout.SetYConstraint(HeadLayout, Constraint.RelativeToParent(parent => parent.Height * 0d));
            RelativeLayout.SetWidthConstraint(HeadLayout, Constraint.RelativeToParent(parent => parent.Width));

            var backImage = new Image
            {
                HeightRequest = 20d,
                Source = (ImageSource)new ImageResourceExtension { Source = "BrataLix.Images.back.png" }.ProvideValue(null)
            };
            RelativeLayout.SetYConstraint(backImage, Constraint.RelativeToParent(parent => parent.Height * 0.5 - 10d));
            RelativeLayout.SetXConstraint(backImage, Constraint.RelativeToParent(parent => parent.Width * 0.05));
            ((IList<View>)HeadLayout.Children).Add(backImage);

            var finishButton = new Button
            {
                BackgroundColor = (Color)Application.Current.Resources["transparentColor"],
                HeightRequest = 50d,
                WidthRequest = 56d
            };
            RelativeLayout.SetYConstraint(finishButton, Constraint.RelativeToParent(parent => parent.Height * 0d + 0d));
            finishButton.SetBinding(Button.CommandProperty, "DownLoadFinishCommand");
            ((IList<View>)HeadLayout.Children).Add(finishButton);

            citylist = new Button
            {
                StyleId = "citylist",
                Text = "城市列表",
                TextColor = Color.White,
                BackgroundColor = (Color)Application.Current.Resources["baseColor"],
                HeightRequest = 40d,
                FontSize = (double)Application.Current.Resources["bigFontSize"],
                BorderColor = Color.White,
                BorderWidth = 2d,
                CornerRadius = 1
            };
            citylist.Clicked += CityListClicked;
            RelativeLayout.SetXConstraint(citylist, Constraint.Constant(60d));
            RelativeLayout.SetYConstraint(citylist, Constraint.RelativeToParent(parent => parent.Height * 0d + 5d));
            RelativeLayout.SetWidthConstraint(citylist, Constraint.RelativeToParent(parent => parent.Width * 0.5 - 58d));
            ((IList<View>)HeadLayout.Children).Add(citylist);

            loadmanage = new Button
            {
                StyleId = "loadmanage",
                Text = "下载管理",
                TextColor = (Color)Application.Current.Resources["baseColor"],
                HeightRequest = 40d,
                FontSize = (double)Application.Current.Resources["bigFontSize"],
                BackgroundColor = Color.White,
                BorderColor = Color.White,
                BorderWidth = 2d,
                CornerRadius = 1
            };
            RelativeLayout.SetXConstraint(loadmanage, Constraint.RelativeToParent(parent => parent.Width * 0.5 - 1d));
            RelativeLayout.SetYConstraint(loadmanage, Constraint.RelativeToParent(parent => parent.Height * 0d + 5d));
            RelativeLayout.SetWidthConstraint(loadmanage, Constraint.RelativeToParent(parent => parent.Width * 0.5 - 60d));
            ((IList<View>)HeadLayout.Children).Add(loadmanage);

            pageGrid.Children.Add(HeadLayout);

            var listLayout = new RelativeLayout();
            Grid.SetRow(listLayout, 1);
            RelativeLayout.SetHeightConstraint(listLayout, Constraint.RelativeToParent(parent => parent.Height));
            RelativeLayout.SetWidthConstraint(listLayout, Constraint.RelativeToParent(parent => parent.Width));

            dataGrid = new ListView(ListViewCachingStrategy.RecycleElement)
            {
                StyleId = "dataGrid",
                BackgroundColor = Color.FromRgb(229, 229, 229),
                GroupDisplayBinding = new Binding("GroupBindingName"),
                IsGroupingEnabled = true,
                SeparatorVisibility = SeparatorVisibility.None,
                SeparatorColor = Color.White,
                HasUnevenRows = true
            };
            dataGrid.SetBinding(ListView.ItemsSourceProperty, "OfflineManageList");
            RelativeLayout.SetWidthConstraint(dataGrid, Constraint.RelativeToParent(parent => parent.Width));
            RelativeLayout.SetHeightConstraint(dataGrid, Constraint.RelativeToParent(parent => parent.Height));
            dataGrid.GroupHeaderTemplate = CreateGroupHeaderTemplate();
            dataGrid.ItemTemplate = new DataTemplate(LoadItemTemplate);
            ((IList<View>)listLayout.Children).Add(dataGrid);

            pageGrid.Children.Add(listLayout);

            Content = pageGrid;
        }

        /// <summary>
        /// 离线包行：名称、大小、状态、进度条和操作按钮；长按删除
        /// </summary>
        private object LoadItemTemplate()
        {
            var cell = new Gestures.ViewCell { Height = 60d };
            // Binding to "." makes the row's own data item the long-press parameter passed to
            // LongPressDelete.
            cell.SetBinding(Gestures.ViewCell.LongPressingCommandParameterProperty, ".");
            cell.LongPressing += LongPressDelete;

            var nameLabel = new Label();
            nameLabel.SetBinding(Label.TextProperty, "CityName");
            var sizeLabel = new Label();
            // With TotalSize 12, the label reads "12M".
            sizeLabel.SetBinding(Label.TextProperty, "TotalSize", stringFormat: "{0}M");
            var statusLabel = new Label();
            statusLabel.SetBinding(Label.TextProperty, "Status");
            var percentLabel = new Label();
            percentLabel.SetBinding(Label.TextProperty, "CurrentSize", stringFormat: "{0}%");
            percentLabel.SetBinding(IsVisibleProperty, "IsShowBar");
            var bar = new ProgressBar { HeightRequest = 20d };
            // A ProgressBar expects ProgressSize in the 0 to 1 range.
            bar.SetBinding(ProgressBar.ProgressProperty, "ProgressSize");
            bar.SetBinding(IsVisibleProperty, "IsShowBar");

            var actionButton = new Button { BackgroundColor = Color.Transparent, WidthRequest = 40d };
            actionButton.SetBinding(Button.ImageSourceProperty, "ImagePath", converter: (IValueConverter)Resources["imageConverter"]);
            actionButton.SetBinding(Button.CommandParameterProperty, ".");
            // While ClickFlag is false, the button is disabled and taps do not reach
            // OnButtonClicked.
            actionButton.SetBinding(IsEnabledProperty, "ClickFlag");
            actionButton.Clicked += OnButtonClicked;

            var row = new StackLayout { Orientation = StackOrientation.Horizontal, Padding = new Thickness(10d, 0d), BackgroundColor = Color.White };
            row.Children.Add(new StackLayout { HorizontalOptions = LayoutOptions.FillAndExpand, Children = { new StackLayout { Orientation = StackOrientation.Horizontal, Children = { nameLabel, sizeLabel, statusLabel, percentLabel } }, bar } });
            row.Children.Add(actionButton);
            cell.View = row;
            return cell;
        }
    }
}
