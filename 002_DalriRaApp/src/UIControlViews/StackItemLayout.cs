/*
 * Builds one horizontal form row: a label, a red asterisk, a colon, a UserDefinedPicker and a
 * hidden AnotherCustomPicker. These are exposed as public fields so LinkageStackLayout can fill
 * them.
 */
using Xamarin.Forms;

namespace DalriRa.App.UIControlViews
{
    public class StackItemLayout : StackLayout
    {
        public Label label;
        public UserDefinedPicker picker;
        public AnotherCustomPicker searchPicker;

        public StackItemLayout()
        {
            HeightRequest = 50;
            Spacing = 0;
            Orientation = StackOrientation.Horizontal;
            Padding = new Thickness(20, 0, 0, 0);


            label = new Label()
            {
                Text = "",
                HorizontalOptions = LayoutOptions.Start,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Color.Black
            };
            Children.Add(label);

            Children.Add(new Label() {Text = "*", VerticalOptions = LayoutOptions.Center, TextColor = Color.Red});
            Children.Add(new Label() {Text = ":", VerticalOptions = LayoutOptions.Center, TextColor = Color.Black});

            // Keep both pickers as direct children of this layout. LinkageStackLayout reaches the
            // containing row from a picker through Parent.Parent.
            picker = new UserDefinedPicker()
            {
                TextColor = Color.Black,
                Title = "请选择",
                TextSize = 13,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 220,
            };
            Children.Add(picker);
            // Hidden by default. LinkageStackLayout shows it in place of picker for rows whose
            // model sets isSearchPicker.
            searchPicker = new AnotherCustomPicker()
            {
                ShowSearchBar = true, ShowDropDown = false, IsVisible = false,
            };
            Children.Add(searchPicker);
        }
    }
}
