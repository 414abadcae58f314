/*
 * Builds the project list page and, in code, the row shown for each project. The constructor gives
 * the page a ProjectPageModel that holds the page itself. CreateProjectCell builds a ViewCell
 * whose grid holds a checkbox and name, a forecast marker, a broken marker with a reason button,
 * and a survey state. Every row binds by property name to its item (IsChecked, ProjectName,
 * IsBroken, SurveyState and others), so each item must expose these. Taps and clicks go to
 * ItemChecked, BackReasonClicked and ChangeSurveyStateClicked. Sizes, colours and the converter
 * are read through FindResource.
 */
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using Microsoft.AppCenter.Analytics;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProjectListPage : BaseContentPage
    {
        public ProjectListPage()
        {
            // The XAML is loaded before the binding context is set, so the elements it declares
            // exist when bindings first resolve.
            InitializeComponent();
            BindingContext = new ProjectPageModel(this);
            // This sets the back button title that pages pushed from this one show when returning
            // here.
            NavigationPage.SetBackButtonTitle(this, "...");
        }

        /// <summary>
        /// Looks in the page's own dictionary first and falls back to the application dictionary.
        /// The application dictionary's indexer throws KeyNotFoundException when neither dictionary
        /// has the key.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }

        /// <summary>
        /// Calls the image markup extension's ProvideValue directly, as XAML would, and casts the
        /// result to ImageSource. The service provider passed is null, so this works only while the
        /// extension does not use it.
        /// </summary>
        private static ImageSource EmbeddedImage(string resource)
        {
            var extension = new ImageResourceExtension { Source = resource };
            return (ImageSource)((IMarkupExtension)extension).ProvideValue(null);
        }

        /// <summary>
        /// Each call builds a fresh cell, and all of its bindings resolve against the item that
        /// becomes the cell's binding context.
        /// </summary>
        private object CreateProjectCell()
        {
            var cell = new ViewCell();

            var grid = new Grid
            {
                RowSpacing = 0,
                ColumnSpacing = 0,
                BackgroundColor = Color.White,
                MinimumHeightRequest = 50
            };
            // Row 0 holds the content and row 1 is a one-unit strip for the separator.
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
            // There are four columns: the name takes the remaining width, then 20 for forecast, 30
            // for broken and 80 for state. On a 360-wide row the name gets 360 - 130 = 230.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(20) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(30) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(80) });

            // Checkbox and project name
            var nameLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(11, 10, 5, 10)
            };

            var checkGrid = new Grid
            {
                RowSpacing = 0,
                ColumnSpacing = 0,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                BackgroundColor = new Color(0, 0, 0, 0)
            };
            // The whole checkbox area is hidden unless the item's IsShowCheckBox is true.
            checkGrid.SetBinding(IsVisibleProperty, "IsShowCheckBox");
            checkGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(30) });
            checkGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(30) });
            // The tap is attached to the 30x30 grid rather than the 20x20 image, giving a larger
            // touch area.
            var tap = new TapGestureRecognizer();
            tap.Tapped += ItemChecked;
            checkGrid.GestureRecognizers.Add(tap);

            var checkImage = new Image
            {
                Margin = new Thickness(5, 5, 5, 5),
                HeightRequest = 20,
                WidthRequest = 20
            };
            Grid.SetRow(checkImage, 0);
            Grid.SetColumn(checkImage, 0);
            checkImage.SetBinding(ClassIdProperty, "MainId");

            // These two triggers swap the image between the checked and unchecked pictures. No
            // source is set directly, so while IsChecked matches neither value the image is empty.
            var checkedTrigger = new DataTrigger(typeof(Image)) { Binding = new Binding("IsChecked"), Value = "True" };
            checkedTrigger.Setters.Add(new Setter { Property = Image.SourceProperty, Value = EmbeddedImage("BrataLix.Images.checked.png") });
            checkImage.Triggers.Add(checkedTrigger);

            var uncheckedTrigger = new DataTrigger(typeof(Image)) { Binding = new Binding("IsChecked"), Value = "False" };
            uncheckedTrigger.Setters.Add(new Setter { Property = Image.SourceProperty, Value = EmbeddedImage("BrataLix.Images.unchecked.png") });
            checkImage.Triggers.Add(uncheckedTrigger);

            checkGrid.Children.Add(checkImage);
            nameLayout.Children.Add(checkGrid);

            var nameLabel = new Label
            {
                FontSize = (double)FindResource("mediumFontSize"),
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(5, 0)
            };
            // The name's colour comes from the item, letting each project be shown in its own
            // colour.
            nameLabel.SetBinding(Label.TextColorProperty, "ProjectColor");
            nameLabel.SetBinding(Label.TextProperty, "ProjectName");
            nameLayout.Children.Add(nameLabel);

            grid.Children.Add(nameLayout);

            // Forecast marker
            var forecastImage = new Image
            {
                Source = EmbeddedImage("BrataLix.Images.forcast.png"),
                WidthRequest = 20,
                HeightRequest = 20,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            Grid.SetRow(forecastImage, 0);
            Grid.SetColumn(forecastImage, 1);
            forecastImage.SetBinding(IsVisibleProperty, "IsForcast");
            grid.Children.Add(forecastImage);

            // Broken marker with reason button
            var brokenLayout = new StackLayout { Spacing = 0 };
            Grid.SetRow(brokenLayout, 0);
            Grid.SetColumn(brokenLayout, 2);
            brokenLayout.SetBinding(IsVisibleProperty, "IsBroken");

            var brokenRelative = new RelativeLayout { VerticalOptions = LayoutOptions.CenterAndExpand };

            var brokenImage = new Image
            {
                Source = EmbeddedImage("BrataLix.Images.jingzhong.png"),
                WidthRequest = 20,
                HeightRequest = 20
            };
            // The x position is 5 and the y position is half the parent height minus half the
            // image height. For a parent 50 high, y = 25 - 10 = 15, which centres the image
            // vertically.
            brokenRelative.Children.Add(brokenImage,
                Constraint.Constant(5),
                Constraint.RelativeToParent(parent => parent.Height * 0.5 - 10));

            // This transparent button is 30x50 and sits over the 20x20 broken image as a bigger
            // tap target.
            var reasonButton = new Button
            {
                BackgroundColor = (Color)FindResource("transparentColor"),
                WidthRequest = 30,
                HeightRequest = 50
            };
            reasonButton.Clicked += BackReasonClicked;
            // Binding to "." passes the whole item as the parameter, so the click handler can tell
            // which project was clicked.
            reasonButton.SetBinding(Button.CommandParameterProperty, ".");
            // No x constraint is given, so x is 0. The y value of half the height minus 25 centres
            // the 50-high button.
            brokenRelative.Children.Add(reasonButton,
                yConstraint: Constraint.RelativeToParent(parent => parent.Height * 0.5 - 25));

            brokenLayout.Children.Add(brokenRelative);
            grid.Children.Add(brokenLayout);

            // Survey state
            var stateLayout = new StackLayout { Spacing = 0 };
            Grid.SetRow(stateLayout, 0);
            Grid.SetColumn(stateLayout, 3);

            // This converter inverts a bool. It drives both the button's enabled state and the
            // switch between button and label.
            var oppositeBoolConvert = (IValueConverter)FindResource("oppositeBoolConvert");

            var stateButton = new Button
            {
                FontSize = (double)FindResource("smallFontSize"),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                WidthRequest = 80,
                HeightRequest = 36,
                Margin = new Thickness(0, 0, 3, 0),
                CornerRadius = 10,
                Padding = new Thickness(2, 0)
            };
            stateButton.SetBinding(Button.TextProperty, "SurveyState");
            stateButton.SetBinding(Button.TextColorProperty, "SurveyStateFontColor");
            stateButton.SetBinding(BackgroundColorProperty, "SurveyStateBackGroundColor");
            // IsButton chooses how the state is shown: as a clickable button when true, or as a
            // plain label with the same text and colour when false.
            stateButton.SetBinding(IsVisibleProperty, "IsButton");
            stateButton.Clicked += ChangeSurveyStateClicked;
            stateButton.SetBinding(Button.CommandParameterProperty, ".");
            // The state button is disabled while checkboxes are shown, so a survey state cannot be
            // changed during selection.
            stateButton.SetBinding(IsEnabledProperty, new Binding("IsShowCheckBox", converter: oppositeBoolConvert));
            stateLayout.Children.Add(stateButton);

            var stateLabel = new Label
            {
                FontSize = (double)FindResource("smallFontSize"),
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(0, 0, 21, 0)
            };
            stateLabel.SetBinding(Label.TextProperty, "SurveyState");
            stateLabel.SetBinding(Label.TextColorProperty, "SurveyStateFontColor");
            stateLabel.SetBinding(IsVisibleProperty, new Binding("IsButton", converter: oppositeBoolConvert));
            stateLayout.Children.Add(stateLabel);

            grid.Children.Add(stateLayout);

            // Separator line
            var separator = new BoxView
            {
                Margin = new Thickness(8, 0),
                BackgroundColor = Color.FromRgb(229, 229, 229),
                HeightRequest = 1
            };
            // The separator spans columns 0 to 2, leaving the 80-wide state column without a line.
            Grid.SetColumnSpan(separator, 3);
            Grid.SetRow(separator, 1);
            Grid.SetColumn(separator, 0);
            // The separator appears only when the item's IsLastItem is true.
            separator.SetBinding(IsVisibleProperty, "IsLastItem");
            grid.Children.Add(separator);

            cell.View = grid;
            return cell;
        }
    }
}
