using Xamarin.Forms;

namespace DalriRa.App.UIControlViews
{
    /// <summary>
    /// A side panel of a SlideMenuRelativeLayout: its content is stacked top to bottom.
    /// </summary>
    public class SlideMenuLayout : StackLayout
    {
        /// <summary>
        /// Adds view below the content already there; fill makes it take the panel's free height.
        /// </summary>
        public void AddToContext(View view, bool fill)
        {
            if (fill)
                view.VerticalOptions = LayoutOptions.FillAndExpand;
            Children.Add(view);
        }
    }
}
