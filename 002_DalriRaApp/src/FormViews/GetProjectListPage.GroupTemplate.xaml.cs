/*
 * Builds the row template for upper-project groups in code rather than XAML. Each cell stacks an
 * optional grey separator above a horizontal row holding a 30x30 tap target and a bold name label.
 * The tap target holds two overlapping check images. What each row shows comes only from bindings
 * to the item's IsListViewNumberone, IsCheck, UpperProjectId and UpperProjectName properties, and
 * taps are routed to GroupChecked. Colours, font size and the converter come through
 * GetStaticResource, which checks the page's resources before the application's.
 */
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.FormViews
{
    [XamlFilePath("FormViews/Project/GetProjectListPage.xaml")]
    ///<summary>
    ///GetProjectListPage.xaml 的后台
    ///</summary>
    public partial class GetProjectListPage : BaseContentPage
    {
        private DataTemplate CreateUpperProjectTemplate()
        {
            // The factory lambda runs for each cell the list creates, so every row gets its own
            // views and tap recognizer and none are shared between rows.
            return new DataTemplate(() =>
            {
                var cell = new ViewCell();

                var container = new StackLayout
                {
                    BackgroundColor = Color.White,
                    Spacing = 0
                };

                var separator = new BoxView
                {
                    BackgroundColor = Color.FromHex("#EEEEEE"),
                    HeightRequest = 10
                };
                // The 10-unit grey gap appears only when the bound item's IsListViewNumberone is
                // true.
                separator.SetBinding(VisualElement.IsVisibleProperty, "IsListViewNumberone");
                container.Children.Add(separator);

                var row = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    Spacing = 0,
                    Margin = new Thickness(10, 10, 10, 10)
                };

                var checkGrid = new Grid
                {
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    BackgroundColor = (Color)GetStaticResource("transparentColor")
                };
                // The single fixed 30x30 cell holds both images on top of each other, so their
                // visibility bindings alone decide which one shows.
                checkGrid.RowDefinitions.Add(new RowDefinition { Height = 30 });
                checkGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = 30 });

                var tap = new TapGestureRecognizer();
                // The recognizer sits on the grid rather than on an image, so a tap anywhere in
                // the 30x30 area reaches GroupChecked with the grid as sender.
                tap.Tapped += GroupChecked;
                checkGrid.GestureRecognizers.Add(tap);

                var checkedImage = new Image
                {
                    Margin = new Thickness(6, 5, 5, 5),
                    Source = (ImageSource)((IMarkupExtension)new ImageResourceExtension { Source = "BrataLix.Images.checked.png" }).ProvideValue(null),
                    HeightRequest = 20,
                    WidthRequest = 20
                };
                // Both images bind ClassId to UpperProjectId, which tags each view with its item's
                // id.
                checkedImage.SetBinding(Element.ClassIdProperty, "UpperProjectId");
                checkedImage.SetBinding(VisualElement.IsVisibleProperty, "IsCheck");
                checkGrid.Children.Add(checkedImage);

                var uncheckedImage = new Image
                {
                    Margin = new Thickness(6, 5, 5, 5),
                    Source = (ImageSource)((IMarkupExtension)new ImageResourceExtension { Source = "BrataLix.Images.unchecked.png" }).ProvideValue(null),
                    HeightRequest = 20,
                    WidthRequest = 20
                };
                uncheckedImage.SetBinding(Element.ClassIdProperty, "UpperProjectId");
                // The unchecked image binds the same IsCheck value through the oppositeBoolConvert
                // resource, which pairs it with the checked image above.
                uncheckedImage.SetBinding(VisualElement.IsVisibleProperty,
                    new Binding("IsCheck", converter: (IValueConverter)GetStaticResource("oppositeBoolConvert")));
                checkGrid.Children.Add(uncheckedImage);

                row.Children.Add(checkGrid);

                var nameLabel = new Label
                {
                    TextColor = (Color)GetStaticResource("textDeepColor"),
                    FontAttributes = FontAttributes.Bold,
                    FontSize = (double)GetStaticResource("bigFontSize")
                };
                nameLabel.SetBinding(Label.TextProperty, "UpperProjectName");
                row.Children.Add(nameLabel);

                container.Children.Add(row);
                cell.View = container;
                return cell;
            });
        }

        /// <summary>
        /// Returns the page-level resource when one exists, otherwise the application-level entry;
        /// that dictionary's indexer throws if the key is in neither.
        /// </summary>
        private object GetStaticResource(string key)
        {
            // The null check covers a page whose Resources was never set, falling through to the
            // application lookup.
            if (Resources != null && Resources.TryGetValue(key, out object value))
            {
                return value;
            }
            return Application.Current.Resources[key];
        }
    }

}
