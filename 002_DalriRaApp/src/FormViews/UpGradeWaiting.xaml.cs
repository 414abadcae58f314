/*
 * Builds a waiting page whose root content and image mypic are stretched to the screen size
 * reported by AppNatureProxy, and a RelativeLayout subclass handed out as one shared, lazily
 * created instance.
 */
using DalriRa.App.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UpGradeWaiting : ViewModels.BaseContentPage
    {
        public UpGradeWaiting()
        {
            InitializeComponent();
            // Runs after InitializeComponent, which is what sets Content and mypic from the XAML.
            this.Content.WidthRequest = AppNatureProxy.GetInstance().GetAppScreenWidth();
            this.Content.HeightRequest = AppNatureProxy.GetInstance().GetAppScreenHeight();



            mypic.WidthRequest = AppNatureProxy.GetInstance().GetAppScreenWidth();
            mypic.HeightRequest = AppNatureProxy.GetInstance().GetAppScreenHeight();

        }
    }


    public class AlertLabel : RelativeLayout
    {
        private static AlertLabel instance;

        private AlertLabel()
        {

        }


        public static AlertLabel Instance ()
        {
            // There is no lock, so concurrent first calls could each create an instance.
            if (instance==null)
            {
                instance = new AlertLabel();
            }
            return instance;
        }
    }
}
