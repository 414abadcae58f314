// Stand-in for ZXing.Net.Mobile.Forms' ZXingDefaultOverlay: the hint drawn over the scanner, a label at the bottom.
using Xamarin.Forms;

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingDefaultOverlay : Grid
    {
        private readonly Label bottomText = new Label
        {
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalOptions = LayoutOptions.End,
        };

        public ZXingDefaultOverlay()
        {
            Children.Add(bottomText);
        }

        public string BottomText
        {
            get { return bottomText.Text; }
            set { bottomText.Text = value; }
        }
    }
}
