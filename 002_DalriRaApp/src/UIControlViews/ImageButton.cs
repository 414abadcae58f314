/*
 * Turns two bindable properties into settings on the base button. ImagePath becomes Source, loaded
 * as an embedded resource of this assembly, and ButtonColor becomes BackgroundColor. Each change
 * is applied at once from its propertyChanged callback.
 */
using Xamarin.Forms;

namespace DalriRa.App.UIControlViews
{
    /// <summary>
    /// The gesture-aware image button, set up from an embedded image id (ImagePath) and a
    /// background colour (ButtonColor).
    /// </summary>
    public class ImageButton : Gestures.ImageButton
    {
        public static readonly BindableProperty ImagePathProperty = BindableProperty.Create(nameof(ImagePath), typeof(string), typeof(ImageButton), null,
            propertyChanged: (bindable, oldValue, newValue) => ((ImageButton)bindable).Source = newValue == null ? null : ImageSource.FromResource((string)newValue, typeof(ImageButton).Assembly));

        /// <summary>
        /// The callback runs only when the value changes, so BackgroundColor stays untouched until
        /// ButtonColor is set to something other than Color.Default.
        /// </summary>
        public static readonly BindableProperty ButtonColorProperty = BindableProperty.Create(nameof(ButtonColor), typeof(Color), typeof(ImageButton), Color.Default,
            propertyChanged: (bindable, oldValue, newValue) => ((ImageButton)bindable).BackgroundColor = (Color)newValue);

        public string ImagePath
        {
            get => (string)GetValue(ImagePathProperty);
            set => SetValue(ImagePathProperty, value);
        }

        public Color ButtonColor
        {
            get => (Color)GetValue(ButtonColorProperty);
            set => SetValue(ButtonColorProperty, value);
        }
    }
}
