using Xamarin.Forms;

namespace DalriRa.App.UIControlViews
{
    /// <summary>
    /// The panel of a PromptBoxRelativeLayout: its content is stacked top to bottom.
    /// </summary>
    public class PromptBoxLayout : StackLayout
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
