/*
 * Builds, in code, the view used for each row of the point list: a two-row grid with a tappable
 * check image, three bound text labels, a tappable position image and a thin separator line. Row
 * values come from bindings on the row's binding context (PointId, PointCode, PointType,
 * PointState and flags), while taps on the two images go to the owning page's PointChecked and
 * Clicked handlers. The root field must be set before LoadDataTemplate runs, because the handlers
 * and the image converter are read from it.
 */
using Xamarin.Forms;

namespace DalriRa.App.FormViews
{
    public partial class PointListPage : DalriRa.App.ViewModels.BaseContentPage
    {
        private sealed partial class RowTemplate
        {
            /// <summary>
            /// Owning page; supplies both tap handlers and the imageConverter resource, so a null
            /// value throws at the first handler hookup.
            /// </summary>
            internal PointListPage root;

            /// <summary>
            /// Each call builds a fresh set of views and returns them wrapped in a ViewCell typed
            /// as object, so no view instance is shared between rows.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var checkTap = new TapGestureRecognizer();
                checkTap.Tapped += root.PointChecked;
                var checkImage = new Image() { Margin = new Thickness(5, 10), HeightRequest = 20, WidthRequest = 20, GestureRecognizers = { checkTap } };
                checkImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsShowCheckBox", BindingMode.Default));
                // ClassId is bound to PointId so the sender passed to the tap handler carries the
                // tapped row's point id.
                checkImage.SetBinding(Element.ClassIdProperty, new Binding("PointId", BindingMode.Default));
                // The converter is fetched with as, so a missing or non-converter resource gives a
                // null converter and CheckedImage is bound unconverted.
                checkImage.SetBinding(Image.SourceProperty, new Binding("CheckedImage", BindingMode.Default, root.Resources["imageConverter"] as IValueConverter));
                // No Grid row or column is set here, so this layout falls to row 0, column 0, the
                // 30-unit absolute column.
                var checkLayout = new RelativeLayout() { WidthRequest = 30, Children = { { checkImage, (Constraint)null } } };

                var codeLabel = new Label() { FontSize = 14, HeightRequest = 35, VerticalTextAlignment = TextAlignment.Center };
                codeLabel.SetBinding(Label.TextProperty, new Binding("PointCode", BindingMode.Default));
                var codeLayout = new StackLayout { HeightRequest = 35, Margin = new Thickness(0, 5), Children = { codeLabel } };
                // Code, type and state all sit in row 0 in columns 1 to 3.
                Grid.SetRow(codeLayout, 0);
                Grid.SetColumn(codeLayout, 1);

                var typeLabel = new Label() { FontSize = 14, HeightRequest = 35, VerticalTextAlignment = TextAlignment.Center };
                typeLabel.SetBinding(Label.TextProperty, new Binding("PointType", BindingMode.Default));
                var typeLayout = new StackLayout { HeightRequest = 35, Margin = new Thickness(0, 5), Children = { typeLabel } };
                Grid.SetRow(typeLayout, 0);
                Grid.SetColumn(typeLayout, 2);

                var stateLabel = new Label() { FontSize = 14, HeightRequest = 35, VerticalTextAlignment = TextAlignment.Center };
                stateLabel.SetBinding(Label.TextProperty, new Binding("PointState", BindingMode.Default));
                var stateLayout = new StackLayout { HeightRequest = 35, Margin = new Thickness(0, 5), Children = { stateLabel } };
                Grid.SetRow(stateLayout, 0);
                Grid.SetColumn(stateLayout, 3);

                var positionTap = new TapGestureRecognizer();
                positionTap.Tapped += root.Clicked;
                var positionImage = new Image()
                {
                    Margin = new Thickness(0, 5),
                    Source = (ImageSource)((Xamarin.Forms.Xaml.IMarkupExtension)new DalriRa.App.Utils.ImageResourceExtension
                        { Source = "BrataLix.Images.viewposition.png" }).ProvideValue(null),
                    HeightRequest = 30,
                    WidthRequest = 20,
                    GestureRecognizers = { positionTap }
                };
                positionImage.SetBinding(Element.ClassIdProperty, new Binding("PointId", BindingMode.Default));
                var positionLayout = new RelativeLayout() { WidthRequest = 30, Children = { { positionImage, (Constraint)null } } };
                Grid.SetRow(positionLayout, 0);
                Grid.SetColumn(positionLayout, 4);
                // Visibility is bound on the wrapping layout, so IsCanViewPosition hides the whole
                // position cell, not just the image.
                positionLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsCanViewPosition", BindingMode.Default));

                // Color components are red, green, blue and alpha in the 0 to 1 range.
                var separator = new BoxView() { HeightRequest = 1, BackgroundColor = new Color(0.9333333373069763, 0.9333333373069763, 0.9333333373069763, 1) };
                Grid.SetRow(separator, 1);
                Grid.SetColumn(separator, 0);
                // Spanning all five columns draws the line across the full row width.
                Grid.SetColumnSpan(separator, 5);

                // After the 30-unit column, star widths 9:9:7:2 split the rest; for a 300-unit
                // grid, 270 remain, giving 90, 90, 70 and 20.
                var grid = new Grid()
                {
                    RowDefinitions = { new RowDefinition { Height = new GridLength(40, GridUnitType.Absolute) }, new RowDefinition { Height = new GridLength(1, GridUnitType.Absolute) } },
                    ColumnDefinitions = { new ColumnDefinition { Width = new GridLength(30, GridUnitType.Absolute) }, new ColumnDefinition { Width = new GridLength(9, GridUnitType.Star) }, new ColumnDefinition { Width = new GridLength(9, GridUnitType.Star) }, new ColumnDefinition { Width = new GridLength(7, GridUnitType.Star) }, new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) } },
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    Children = { checkLayout, codeLayout, typeLayout, stateLayout, positionLayout, separator }
                };
                // These attached values are read only by a RelativeLayout parent: width tracks the
                // parent's width and x is offset by 30.
                RelativeLayout.SetWidthConstraint(grid, Constraint.RelativeToParent(parent => parent.Width));
                RelativeLayout.SetXConstraint(grid, Constraint.Constant(30));

                var cell = new ViewCell() { View = grid };

                return cell;
            }
        }
    }
}
