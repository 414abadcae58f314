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
			internal GetProjectListPage root;

			/// <summary>
			/// Builds one project row as a ViewCell; each call makes fresh views, so rows share no
			/// controls. Layout: a two-column outer grid whose first row holds the content and
			/// whose 1-unit second row holds the divider.
			/// </summary>
			internal object LoadDataTemplate()
			{
				RowDefinition rowDefinition = new RowDefinition
				{
					Height = new GridLength(1, GridUnitType.Star)
				};
				RowDefinition rowDefinition2 = new RowDefinition
				{
					Height = new GridLength(1.0, GridUnitType.Absolute)
				};
				ColumnDefinition columnDefinition = new ColumnDefinition
				{
					Width = new GridLength(1, GridUnitType.Star)
				};
				ColumnDefinition columnDefinition2 = new ColumnDefinition
				{
					Width = new GridLength(100.0, GridUnitType.Absolute)
				};
				StackLayout stackLayout = new StackLayout
				{
					Orientation = StackOrientation.Horizontal,
					Margin = new Thickness(10.0, 10.0, 0.0, 10.0)
				};
				stackLayout.BackgroundColor = (Color)root.FindResource("transparentColor");
				Grid grid = new Grid
				{
					RowSpacing = 0.0,
					ColumnSpacing = 0.0
				};
				// The tick box is shown only for enabled projects; the padlock below binds the
				// same IsEnabled through the inverting converter, so exactly one of the two is
				// visible.
				grid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsEnabled"));
				grid.VerticalOptions = LayoutOptions.CenterAndExpand;
				grid.BackgroundColor = (Color)root.FindResource("transparentColor");
				RowDefinition rowDefinition3 = new RowDefinition
				{
					Height = new GridLength(30.0, GridUnitType.Absolute)
				};
				ColumnDefinition columnDefinition3 = new ColumnDefinition
				{
					Width = new GridLength(30.0, GridUnitType.Absolute)
				};
				TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
				// The tap is attached to the 30x30 grid rather than to each image, so it still
				// fires whichever image is visible at the time.
				tapGestureRecognizer.Tapped += new EventHandler(root.Checked);
				Image image = new Image
				{
					Margin = new Thickness(6.0, 5.0, 5.0, 5.0),
					Source = (ImageSource)new ImageResourceExtension
					{
						Source = "BrataLix.Images.checked.png"
					}.ProvideValue(default),
					HeightRequest = 20.0,
					WidthRequest = 20.0
				};
				// Both tick images carry MainId in ClassId, so Checked can tell which row was
				// tapped whichever image was hit.
				image.SetBinding(Element.ClassIdProperty, new Binding("MainId"));
				// The checked and unchecked images sit in the same single grid cell and bind
				// IsChecked with opposite sense, so one draws over the other's place.
				image.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsChecked"));
				Image image2 = new Image
				{
					Margin = new Thickness(6.0, 5.0, 5.0, 5.0),
					Source = (ImageSource)new ImageResourceExtension
					{
						Source = "BrataLix.Images.unchecked.png"
					}.ProvideValue(default),
					HeightRequest = 20.0,
					WidthRequest = 20.0
				};
				image2.SetBinding(Element.ClassIdProperty, new Binding("MainId"));
				image2.SetBinding(VisualElement.IsVisibleProperty, new Binding
				{
					Converter = (IValueConverter)root.FindResource("oppositeBoolConvert"),
					Path = "IsChecked"
				});
				Image image4 = new Image
				{
					Margin = new Thickness(6.0, 0.0, 5.0, 0.0),
					Source = (ImageSource)new ImageResourceExtension
					{
						Source = "BrataLix.Images.lock.png"
					}.ProvideValue(default),
					HeightRequest = 20.0,
					WidthRequest = 20.0
				};
				image4.SetBinding(VisualElement.IsVisibleProperty, new Binding
				{
					Converter = (IValueConverter)root.FindResource("oppositeBoolConvert"),
					Path = "IsEnabled"
				});
				image4.BackgroundColor = (Color)root.FindResource("transparentColor");
				Label label = new Label
				{
					FontSize = (double)root.FindResource("mediumFontSize"),
					HorizontalOptions = LayoutOptions.StartAndExpand,
					VerticalOptions = LayoutOptions.CenterAndExpand
				};
				label.SetBinding(Label.TextProperty, new Binding("ProjectName"));
				label.TextColor = (Color)root.FindResource("textBaseColor");
				StackLayout stackLayout2 = new StackLayout
				{
					Spacing = 0.0
				};
				// The state text goes in the fixed 100-unit right column; the name stack takes the
				// star column that remains.
				stackLayout2.SetValue(Grid.ColumnProperty, 1);
				Label label2 = new Label
				{
					FontSize = (double)root.FindResource("smallFontSize"),
					HorizontalOptions = LayoutOptions.EndAndExpand,
					VerticalOptions = LayoutOptions.CenterAndExpand,
					HeightRequest = 46.0,
					Margin = new Thickness(0.0, 0.0, 16.0, 0.0)
				};
				label2.SetBinding(Label.TextProperty, new Binding("SurveyState"));
				// The colour comes from the item, so each survey state can show its own colour.
				label2.SetBinding(Label.TextColorProperty, new Binding("InitZoneSurveyStateFontColor"));
				label2.VerticalTextAlignment = TextAlignment.Center;
				BoxView boxView = new BoxView
				{
					Margin = new Thickness(8.0, 0.0),
					BackgroundColor = new Color(0.866666675f, 0.866666675f, 0.866666675f, 1.0),
					HeightRequest = 1.0
				};
				// The divider spans both columns of the 1-unit row; it is visible only while
				// IsLastItem is true, despite what that name suggests.
				boxView.SetValue(Grid.RowProperty, 1);
				boxView.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLastItem"));
				boxView.SetValue(Grid.ColumnSpanProperty, 2);
				Grid grid2 = new Grid
				{
					RowSpacing = 0.0,
					ColumnSpacing = 0.0,
					BackgroundColor = Color.White
				};
				grid2.RowDefinitions.Add(rowDefinition);
				grid2.RowDefinitions.Add(rowDefinition2);
				grid2.ColumnDefinitions.Add(columnDefinition);
				grid2.ColumnDefinitions.Add(columnDefinition2);
				// Rows and columns must be in place before children are added so the attached
				// Grid.Row and Grid.Column values land in real cells.
				grid.RowDefinitions.Add(rowDefinition3);
				grid.ColumnDefinitions.Add(columnDefinition3);
				grid.GestureRecognizers.Add(tapGestureRecognizer);
				grid.Children.Add(image);
				grid.Children.Add(image2);
				stackLayout.Children.Add(grid);
				stackLayout.Children.Add(image4);
				stackLayout.Children.Add(label);
				stackLayout2.Children.Add(label2);
				grid2.Children.Add(stackLayout);
				grid2.Children.Add(stackLayout2);
				grid2.Children.Add(boxView);
				ViewCell viewCell = new ViewCell();
				viewCell.View = grid2;
				return viewCell;
			}
		}
	}
}
