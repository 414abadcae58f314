/*
 * A transparent box carrying a tap recognizer whose handler does nothing, so taps landing on it go
 * to that handler.
 */
using Xamarin.Forms;

namespace DalriRa.App.UIControlViews
{
    public class MaskView : BoxView
    {
        public MaskView()
        {
            this.BackgroundColor = Color.Transparent;
            var tabGuestTure = new TapGestureRecognizer();
            tabGuestTure.Tapped += (sender, args) => { };
            this.GestureRecognizers.Add(tabGuestTure);
        }
    }
}
