/*
 * Builds the location-rise form in code: picker, label and numeric-entry rows bound to
 * mapPageModel paths, plus cancel and confirm buttons bound to commands.
 */
using System.Collections.Generic;

using Xamarin.Forms;
using DalriRa.App.UIControlViews;
using DalriRa.App.Utils;

namespace DalriRa.App.ContentViews
{
    public partial class LocationRiseView : ContentView
    {
        private RelativeLayout Row1, Row2, Row3, Row4, Row5;
        private UserDefinedPicker dwPicker, zwPicker;
        private Label LocationRisePointTypeSelectdLabel, labelDJ, labelDFS;
        private UserDefinedEntry entryDJ, entryDFS;

        private static object AppResource(string key)
        {
            return Application.Current.Resources[key];
        }

        /// <summary>
        /// Each named control gets registered in the view's name scope, and its StyleId is set if
        /// it has none.
        /// </summary>
        private void InitializeComponent()
        {
            Xamarin.Forms.Internals.INameScope nameScope = Xamarin.Forms.Internals.NameScope.GetNameScope(this) ?? new Xamarin.Forms.Internals.NameScope();
            Xamarin.Forms.Internals.NameScope.SetNameScope(this, nameScope);

            void Register(string name, Element element)
            {
                nameScope.RegisterName(name, element);
                if (element.StyleId == null)
                    element.StyleId = name;
            }

            void AddChild(RelativeLayout layout, View view)
            {
                ICollection<View> children = layout.Children;
                children.Add(view);
            }

            Row1 = new RelativeLayout();
            dwPicker = new UserDefinedPicker();
            Row2 = new RelativeLayout();
            zwPicker = new UserDefinedPicker();
            Row3 = new RelativeLayout();
            LocationRisePointTypeSelectdLabel = new Label();
            Row4 = new RelativeLayout();
            labelDJ = new Label();
            entryDJ = new UserDefinedEntry();
            Row5 = new RelativeLayout();
            labelDFS = new Label();
            entryDFS = new UserDefinedEntry();

            Register("Row1", Row1);
            Register("dwPicker", dwPicker);
            Register("Row2", Row2);
            Register("zwPicker", zwPicker);
            Register("Row3", Row3);
            Register("LocationRisePointTypeSelectdLabel", LocationRisePointTypeSelectdLabel);
            Register("Row4", Row4);
            Register("labelDJ", labelDJ);
            Register("entryDJ", entryDJ);
            Register("Row5", Row5);
            Register("labelDFS", labelDFS);
            Register("entryDFS", entryDFS);

            var resources = new ResourceDictionary();
            Resources = resources;

            var itemBackgroundStyle = new Style(typeof(StackLayout));
            itemBackgroundStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 50d });
            itemBackgroundStyle.Setters.Add(new Setter { Property = StackLayout.OrientationProperty, Value = StackOrientation.Horizontal });
            itemBackgroundStyle.Setters.Add(new Setter { Property = StackLayout.SpacingProperty, Value = 0d });
            itemBackgroundStyle.Setters.Add(new Setter { Property = Xamarin.Forms.Layout.PaddingProperty, Value = new Thickness(20, 0, 0, 0) });
            itemBackgroundStyle.Setters.Add(new Setter { Property = RelativeLayout.YConstraintProperty, Value = Constraint.Constant(0) });
            itemBackgroundStyle.Setters.Add(new Setter { Property = RelativeLayout.WidthConstraintProperty, Value = Constraint.RelativeToParent(parent => parent.Width - 20) });
            resources.Add("ItemBackgroundStyle", itemBackgroundStyle);

            var itemRelativeStyle = new Style(typeof(RelativeLayout));
            itemRelativeStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 50d });
            resources.Add("ItemRelativeStyle", itemRelativeStyle);

            var itemImageStyle = new Style(typeof(Image));
            itemImageStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 30d });
            itemImageStyle.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = 30d });
            var goImage = new ImageResourceExtension { Source = "BrataLix.Images.go.png" };
            itemImageStyle.Setters.Add(new Setter { Property = Image.SourceProperty, Value = goImage.ProvideValue(null) });
            itemImageStyle.Setters.Add(new Setter { Property = RelativeLayout.XConstraintProperty, Value = Constraint.RelativeToParent(parent => parent.Width - 28) });
            itemImageStyle.Setters.Add(new Setter { Property = RelativeLayout.YConstraintProperty, Value = Constraint.RelativeToParent(parent => parent.Height * 0.5 - 15) });
            resources.Add("ItemImageStyle", itemImageStyle);

            var stackLayoutStyle = new Style(typeof(StackLayout));
            stackLayoutStyle.Setters.Add(new Setter { Property = StackLayout.SpacingProperty, Value = 0d });
            resources.Add(stackLayoutStyle);

            var labelDFSTriggerStyle = new Style(typeof(Label));
            var compassTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("SelectedItem", source: dwPicker),
                Value = "lpLocation"
            };
            compassTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#AAA") });
            compassTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = "罗盘定位不可等分" });
            labelDFSTriggerStyle.Triggers.Add(compassTrigger);
            var inPlaceTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("SelectedItem", source: dwPicker),
                Value = "ydLocation"
            };
            inPlaceTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#AAA") });
            inPlaceTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = "原地定位不可等分" });
            labelDFSTriggerStyle.Triggers.Add(inPlaceTrigger);
            labelDFSTriggerStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#AAA") });
            labelDFSTriggerStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            labelDFSTriggerStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = AppResource("mediumFontSize") });
            resources.Add("labelDFSTriggerStyle", labelDFSTriggerStyle);

            var root = new StackLayout { BackgroundColor = Color.White };
            RelativeLayout.SetWidthConstraint(root, Constraint.RelativeToParent(parent => parent.Width));
            RelativeLayout.SetYConstraint(root, Constraint.RelativeToParent(parent => parent.Height));
            root.GestureRecognizers.Add(new TapGestureRecognizer());

            var angleLabel = new Label { IsVisible = false, HeightRequest = 0 };
            angleLabel.SetBinding(Label.TextProperty, "mapPageModel.Angle");
            root.Children.Add(angleLabel);

            var form = new StackLayout { VerticalOptions = LayoutOptions.Start, BackgroundColor = Color.White };
            RelativeLayout.SetWidthConstraint(form, Constraint.RelativeToParent(parent => parent.Width));
            RelativeLayout.SetHeightConstraint(form, Constraint.RelativeToParent(parent => parent.Height));

            Row1.Style = itemRelativeStyle;
            var locationStyleItem = new StackLayout { Style = itemBackgroundStyle };
            locationStyleItem.Children.Add(new Label { Text = "定位方式" });
            locationStyleItem.Children.Add(new Label { Text = "*", TextColor = Color.Red });
            locationStyleItem.Children.Add(new Label { Text = ":" });
            dwPicker.WidthRequest = 200;
            dwPicker.HeightRequest = 50;
            dwPicker.VerticalOptions = LayoutOptions.Center;
            dwPicker.SetBinding(UserDefinedPicker.ItemsSourceProperty, "mapPageModel.LocationStyleSource");
            dwPicker.SetBinding(PickerControl.SelectedItemProperty, "mapPageModel.Locationstyle");
            dwPicker.SelectedIndexChanged += DwPicker_SelectedIndexChanged;
            dwPicker.TextSize = 14f;
            locationStyleItem.Children.Add(dwPicker);
            AddChild(Row1, locationStyleItem);
            AddChild(Row1, new Image { Style = itemImageStyle });
            form.Children.Add(Row1);

            Row2.Style = itemRelativeStyle;
            var pointTypeItem = new StackLayout { Style = itemBackgroundStyle };
            pointTypeItem.Children.Add(new Label { Text = "点位类型" });
            pointTypeItem.Children.Add(new Label { Text = "*", TextColor = Color.Red });
            pointTypeItem.Children.Add(new Label { Text = ":" });
            zwPicker.WidthRequest = 200;
            zwPicker.HeightRequest = 50;
            zwPicker.VerticalOptions = LayoutOptions.Center;
            zwPicker.SetBinding(UserDefinedPicker.ItemsSourceProperty, "mapPageModel.LocationPointTypeSource");
            zwPicker.SetBinding(PickerControl.SelectedItemProperty, "mapPageModel.PointType");
            zwPicker.SelectedIndexChanged += ZwPicker_SelectedIndexChanged;
            zwPicker.TextSize = 14f;
            pointTypeItem.Children.Add(zwPicker);
            AddChild(Row2, pointTypeItem);
            AddChild(Row2, new Image { Style = itemImageStyle });
            AddChild(Row2, new BoxView { Style = (Style)AppResource("BoxViewStyle") });
            form.Children.Add(Row2);

            Row3.Style = itemRelativeStyle;
            Row3.SetBinding(VisualElement.IsVisibleProperty, "mapPageModel.IsShowConnectionPoint");
            var connectionPointItem = new StackLayout { Style = itemBackgroundStyle };
            connectionPointItem.Children.Add(new Label { Text = "连接点" });
            connectionPointItem.Children.Add(new Label { Text = "*", TextColor = Color.Red });
            connectionPointItem.Children.Add(new Label { Text = ":" });
            LocationRisePointTypeSelectdLabel.WidthRequest = 200;
            LocationRisePointTypeSelectdLabel.HeightRequest = 50;
            LocationRisePointTypeSelectdLabel.HorizontalOptions = LayoutOptions.EndAndExpand;
            LocationRisePointTypeSelectdLabel.HorizontalTextAlignment = TextAlignment.End;
            LocationRisePointTypeSelectdLabel.VerticalTextAlignment = TextAlignment.Center;
            LocationRisePointTypeSelectdLabel.SetBinding(Label.TextProperty, "mapPageModel.LocationRisePointTypeVaule");
            connectionPointItem.Children.Add(LocationRisePointTypeSelectdLabel);
            AddChild(Row3, connectionPointItem);
            AddChild(Row3, new Image { Style = itemImageStyle });
            AddChild(Row3, new BoxView { Style = (Style)AppResource("BoxViewStyle") });
            form.Children.Add(Row3);

            Row4.Style = itemRelativeStyle;
            var spanItem = new StackLayout { Style = itemBackgroundStyle };
            spanItem.Children.Add(new Label { Text = "档距(m)：" });
            labelDJ.SetBinding(Label.TextProperty, "mapPageModel.LabelDJText");
            labelDJ.HorizontalTextAlignment = TextAlignment.End;
            labelDJ.HorizontalOptions = LayoutOptions.EndAndExpand;
            spanItem.Children.Add(labelDJ);
            entryDJ.SetBinding(Entry.TextProperty, "mapPageModel.EntryDJText");
            entryDJ.FontSize = (double)AppResource("mediumFontSize");
            entryDJ.SetBinding(VisualElement.IsVisibleProperty, "mapPageModel.DJBool");
            entryDJ.HorizontalTextAlignment = TextAlignment.End;
            entryDJ.Placeholder = "请输入档距";
            entryDJ.Keyboard = Keyboard.Numeric;
            entryDJ.VerticalOptions = LayoutOptions.CenterAndExpand;
            entryDJ.HorizontalOptions = LayoutOptions.EndAndExpand;
            spanItem.Children.Add(entryDJ);
            AddChild(Row4, spanItem);
            AddChild(Row4, new BoxView { Style = (Style)AppResource("BoxViewStyle") });
            form.Children.Add(Row4);

            Row5.Style = itemRelativeStyle;
            var divisionItem = new StackLayout { Style = itemBackgroundStyle };
            divisionItem.Children.Add(new Label { Text = "等分数：" });
            labelDFS.Style = labelDFSTriggerStyle;
            labelDFS.Text = "";
            labelDFS.HorizontalTextAlignment = TextAlignment.End;
            labelDFS.HorizontalOptions = LayoutOptions.EndAndExpand;
            divisionItem.Children.Add(labelDFS);
            entryDFS.SetBinding(VisualElement.IsVisibleProperty, "mapPageModel.DFSBool");
            entryDFS.TextChanged += EntryDFS_TextChanged;
            entryDFS.Keyboard = Keyboard.Numeric;
            entryDFS.Placeholder = "请输入等分数";
            entryDFS.FontSize = (double)AppResource("mediumFontSize");
            entryDFS.SetBinding(Entry.TextProperty, "mapPageModel.EntryDFSText");
            entryDFS.VerticalOptions = LayoutOptions.CenterAndExpand;
            entryDFS.HorizontalTextAlignment = TextAlignment.End;
            entryDFS.HorizontalOptions = LayoutOptions.EndAndExpand;
            divisionItem.Children.Add(entryDFS);
            AddChild(Row5, divisionItem);
            AddChild(Row5, new BoxView { Style = (Style)AppResource("BoxViewStyle") });
            form.Children.Add(Row5);

            root.Children.Add(form);

            var menuBar = new RelativeLayout
            {
                HeightRequest = (double)AppResource("buttomMenuHeight"),
                BackgroundColor = Color.FromHex("#DD107067")
            };
            RelativeLayout.SetYConstraint(menuBar, Constraint.Constant(250));
            RelativeLayout.SetWidthConstraint(menuBar, Constraint.RelativeToParent(parent => parent.Width));

            var cancelButton = new Button
            {
                BackgroundColor = (Color)AppResource("baseColor"),
                TextColor = Color.White,
                Text = "取消",
                CornerRadius = 0,
                HeightRequest = (double)AppResource("buttomMenuHeight")
            };
            cancelButton.SetBinding(Button.CommandProperty, "LocationCancelCommand");
            RelativeLayout.SetWidthConstraint(cancelButton, Constraint.RelativeToParent(parent => parent.Width * 0.5 - 1));
            AddChild(menuBar, cancelButton);

            var confirmButton = new Button
            {
                BackgroundColor = (Color)AppResource("baseColor"),
                TextColor = Color.White,
                Text = "确定",
                CornerRadius = 0,
                HeightRequest = (double)AppResource("buttomMenuHeight")
            };
            confirmButton.SetBinding(Button.CommandProperty, "ConfirmCommand");
            RelativeLayout.SetXConstraint(confirmButton, Constraint.RelativeToParent(parent => parent.Width * 0.5 + 1));
            RelativeLayout.SetWidthConstraint(confirmButton, Constraint.RelativeToParent(parent => parent.Width * 0.5 - 1));
            AddChild(menuBar, confirmButton);

            root.Children.Add(menuBar);

            Content = root;
        }
    }
}
