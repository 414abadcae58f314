/*
 * Builds in code the cell for one row of the project list. LoadDataTemplate creates a white
 * two-row grid: the top row holds a tick box or lock icon and the project name in a star-width
 * column, plus the survey state in a 100-unit column; the bottom row holds a 1-unit divider. Every
 * dynamic value comes from bindings against the row's item, and only colours, fonts and the
 * converter are looked up on root. Taps on the tick box go to root.Checked.
 */
using System;

using Xamarin.Forms;
using DalriRa.App.ViewModels;
using DalriRa.App.Utils;

namespace DalriRa.App.FormViews
{
	public partial class GetProjectListPage : BaseContentPage
	{
		private sealed partial class RowTemplate
		{
			/// <summary>
			/// Must be assigned before LoadDataTemplate runs, because the method reads resources
			/// from it and wires its Checked handler.
			/// </summary>
			internal GetProjectListPage root;

			internal object LoadDataTemplate()
			{
				RowDefinition contentRow = new RowDefinition
				{
					Height = new GridLength(1, GridUnitType.Star)
				};
				RowDefinition dividerRow = new RowDefinition
				{
					Height = new GridLength(1.0, GridUnitType.Absolute)
				};
				ColumnDefinition nameColumn = new ColumnDefinition
				{
					Width = new GridLength(1, GridUnitType.Star)
				};
				ColumnDefinition stateColumn = new ColumnDefinition
				{
					Width = new GridLength(100.0, GridUnitType.Absolute)
				};
				StackLayout nameStack = new StackLayout
				{
					Orientation = StackOrientation.Horizontal,
					Margin = new Thickness(10.0, 10.0, 0.0, 10.0)
				};
				// Each FindResource result is cast directly, so every key used here must exist
				// with the matching type, or the cast throws while the cell is built.
				nameStack.BackgroundColor = (Color)root.FindResource("transparentColor");
				Grid tickGrid = new Grid
				{
					RowSpacing = 0.0,
					ColumnSpacing = 0.0
				};
				// The tick box shows only when the item's IsEnabled is true; lockImage below binds
				// the same property through oppositeBoolConvert.
				tickGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsEnabled"));
				tickGrid.VerticalOptions = LayoutOptions.CenterAndExpand;
				tickGrid.BackgroundColor = (Color)root.FindResource("transparentColor");
				RowDefinition tickRow = new RowDefinition
				{
					Height = new GridLength(30.0, GridUnitType.Absolute)
				};
				ColumnDefinition tickColumn = new ColumnDefinition
				{
					Width = new GridLength(30.0, GridUnitType.Absolute)
				};
				TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
				// The recognizer is attached to tickGrid further down, so a tap on either image
				// inside it raises root.Checked.
				tapGestureRecognizer.Tapped += new EventHandler(root.Checked);
				Image checkedImage = new Image
				{
					Margin = new Thickness(6.0, 5.0, 5.0, 5.0),
					Source = (ImageSource)new ImageResourceExtension
					{
						// ProvideValue gets a default (null) service provider, so the image is
						// resolved from this resource name alone.
						Source = "BrataLix.Images.checked.png"
					}.ProvideValue(default),
					HeightRequest = 20.0,
					WidthRequest = 20.0
				};
				// Both images carry the item's MainId as ClassId.
				checkedImage.SetBinding(Element.ClassIdProperty, new Binding("MainId"));
				// Checked and unchecked images share the single 30-by-30 cell. Their visibility
				// comes from IsChecked, directly for this one and through oppositeBoolConvert for
				// the other.
				checkedImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsChecked"));
				Image uncheckedImage = new Image
				{
					Margin = new Thickness(6.0, 5.0, 5.0, 5.0),
					Source = (ImageSource)new ImageResourceExtension
					{
						Source = "BrataLix.Images.unchecked.png"
					}.ProvideValue(default),
					HeightRequest = 20.0,
					WidthRequest = 20.0
				};
				uncheckedImage.SetBinding(Element.ClassIdProperty, new Binding("MainId"));
				uncheckedImage.SetBinding(VisualElement.IsVisibleProperty, new Binding
				{
					Converter = (IValueConverter)root.FindResource("oppositeBoolConvert"),
					Path = "IsChecked"
				});
				Image lockImage = new Image
				{
					Margin = new Thickness(6.0, 0.0, 5.0, 0.0),
					Source = (ImageSource)new ImageResourceExtension
					{
						Source = "BrataLix.Images.lock.png"
					}.ProvideValue(default),
					HeightRequest = 20.0,
					WidthRequest = 20.0
				};
				lockImage.SetBinding(VisualElement.IsVisibleProperty, new Binding
				{
					Converter = (IValueConverter)root.FindResource("oppositeBoolConvert"),
					Path = "IsEnabled"
				});
				lockImage.BackgroundColor = (Color)root.FindResource("transparentColor");
				Label nameLabel = new Label
				{
					FontSize = (double)root.FindResource("mediumFontSize"),
					HorizontalOptions = LayoutOptions.StartAndExpand,
					VerticalOptions = LayoutOptions.CenterAndExpand
				};
				nameLabel.SetBinding(Label.TextProperty, new Binding("ProjectName"));
				nameLabel.TextColor = (Color)root.FindResource("textBaseColor");
				StackLayout stateStack = new StackLayout
				{
					Spacing = 0.0
				};
				// Column 1 is the fixed 100-unit state column. nameStack keeps the default row 0,
				// column 0.
				stateStack.SetValue(Grid.ColumnProperty, 1);
				Label stateLabel = new Label
				{
					FontSize = (double)root.FindResource("smallFontSize"),
					HorizontalOptions = LayoutOptions.EndAndExpand,
					VerticalOptions = LayoutOptions.CenterAndExpand,
					HeightRequest = 46.0,
					Margin = new Thickness(0.0, 0.0, 16.0, 0.0)
				};
				stateLabel.SetBinding(Label.TextProperty, new Binding("SurveyState"));
				// The text colour is bound from the item, so each row can colour its state
				// differently.
				stateLabel.SetBinding(Label.TextColorProperty, new Binding("InitZoneSurveyStateFontColor"));
				stateLabel.VerticalTextAlignment = TextAlignment.Center;
				BoxView divider = new BoxView
				{
					Margin = new Thickness(8.0, 0.0),
					BackgroundColor = new Color(0.866666675f, 0.866666675f, 0.866666675f, 1.0),
					HeightRequest = 1.0
				};
				divider.SetValue(Grid.RowProperty, 1);
				// Visibility follows IsLastItem directly.
				divider.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLastItem"));
				// The divider sits in row 1 and spans both columns, so it runs under the name and
				// the state.
				divider.SetValue(Grid.ColumnSpanProperty, 2);
				Grid rowGrid = new Grid
				{
					RowSpacing = 0.0,
					ColumnSpacing = 0.0,
					BackgroundColor = Color.White
				};
				rowGrid.RowDefinitions.Add(contentRow);
				rowGrid.RowDefinitions.Add(dividerRow);
				rowGrid.ColumnDefinitions.Add(nameColumn);
				rowGrid.ColumnDefinitions.Add(stateColumn);
				tickGrid.RowDefinitions.Add(tickRow);
				tickGrid.ColumnDefinitions.Add(tickColumn);
				tickGrid.GestureRecognizers.Add(tapGestureRecognizer);
				tickGrid.Children.Add(checkedImage);
				tickGrid.Children.Add(uncheckedImage);
				// The order of adding sets the horizontal order: tick box, then lock, then name.
				nameStack.Children.Add(tickGrid);
				nameStack.Children.Add(lockImage);
				nameStack.Children.Add(nameLabel);
				stateStack.Children.Add(stateLabel);
				rowGrid.Children.Add(nameStack);
				rowGrid.Children.Add(stateStack);
				rowGrid.Children.Add(divider);
				// The cell is returned as object, and the grid is its only view.
				ViewCell viewCell = new ViewCell();
				viewCell.View = rowGrid;
				return viewCell;
			}
		}
	}
}
