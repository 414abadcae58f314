/*
 * Restyles every SearchBar's native SearchView. It keeps the view expanded, swaps the magnifier
 * icon for an app image shifted left, and makes the search plate transparent. It also nudges the
 * text field down a little. The inner views are found by their framework ids.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DalriRa.App.Droid;
using BrataLix.Droid;
using DalriRa.App.UIControlViews;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(SearchBar), typeof(UserDefinedSearchBarRenderer))]
namespace DalriRa.App.Droid
{
    public class UserDefinedSearchBarRenderer : SearchBarRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<SearchBar> e)
        {
            base.OnElementChanged(e);
            if (Control != null)
            {
                var searchItem = this.Control;
                searchItem.Iconified = true;
                // Setting Iconified first and then turning off iconified-by-default leaves the
                // field expanded, with the magnifier shown inside it.
                searchItem.SetIconifiedByDefault(false);
                // A full "android:id/..." name needs no separate type or package. A missing id
                // yields 0, so FindViewById returns null.
                var id = Context.Resources.GetIdentifier("android:id/search_mag_icon", null, null);
                var notice = searchItem.FindViewById(id);
                // Without the icon view the method exits early, so the plate and text adjustments
                // are skipped too.
                if (notice == null)
                    return;
                (notice as ImageView).SetImageResource(Resource.Mipmap.SeachBar);
                (notice as ImageView).SetX(-13);
                var id1 = Context.Resources.GetIdentifier("android:id/search_plate", null, null);
                var p0 = (ViewGroup)searchItem.FindViewById(id1);
                if (p0 != null)
                {
                    // A transparent plate background removes the default underline beneath the
                    // query text.
                    p0.SetBackgroundColor(Xamarin.Forms.Color.Transparent.ToAndroid());
                    var id2 = Context.Resources.GetIdentifier("android:id/search_src_text", null, null);
                    var autoCompleteTextView = (AutoCompleteTextView)searchItem.FindViewById(id2);
                    // Moves the query text 5 pixels down from its laid-out position.
                    if (autoCompleteTextView != null) autoCompleteTextView.SetY(5);
                }
            }
        }
    }
}
