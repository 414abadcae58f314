/*
 * Transparent overlay, hidden at first, that closes whichever ClickToClose control is registered
 * in Handle when it is tapped or reset, then forgets it, so each registration gets at most one
 * OnClick.
 */
using Xamarin.Forms;

namespace DalriRa.App.UIControlViews
{
    public class PickerMaskView : BoxView
    {
        public ClickToClose Handle;
        public PickerMaskView()
        {
            this.BackgroundColor = Color.Transparent;
            this.IsVisible = false;

            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += (sender, args) => {
                this.IsVisible = false;
                Handle?.OnClick();
                Handle = null;
            };

            this.GestureRecognizers.Add(tapGestureRecognizer);
        }

        public void Reset()
        {
            this.Handle?.OnClick();
            Handle = null;
        }
    }
}
