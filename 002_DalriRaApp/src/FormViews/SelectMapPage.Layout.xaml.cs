/*
 * Builds the map-selection page's view tree in code: a teal header with a back button wired to
 * FinishClicked and a centered title, then a scroll area holding three 50-high rows at offsets 0,
 * 50 and 100, each with a label and a hook image. Every position comes from constraints that scale
 * with the parent's size.
 */
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectMapPage : BaseContentPage
    {
        private RelativeLayout HeadLayout;
        private RelativeLayout GaoDeMap;
        private RelativeLayout MapBoxMap;
        private RelativeLayout GuGeMap;
        private Label LXDT;
        private Image GaoDeMapImage;
        private Image MapBoxMapName;
        private Image GuGeMapName;

        /// <summary>
        /// Later children draw above earlier ones, so the 50-wide back button, added after the
        /// arrow image, covers the arrow and takes its taps.
        /// </summary>
        private void InitializeComponent()
        {
            Title = "选择地图";

            var rootLayout = new RelativeLayout { BackgroundColor = Color.FromRgb(237, 237, 237) };
            RelativeLayout.SetWidthConstraint(rootLayout, ParentWidth(1));
            RelativeLayout.SetHeightConstraint(rootLayout, ParentHeight(1));

            // Header bar
            HeadLayout = new RelativeLayout
            {
                HeightRequest = (double)FindResource("topMenuHeight"),
                BackgroundColor = Color.FromRgb(32, 178, 170)
            };

            var backImage = new Image
            {
                Source = LoadImage("BrataLix.Images.back.png"),
                HeightRequest = 20
            };
            HeadLayout.Children.Add(backImage, Constraint.Constant(15), ParentHeight(0.5, -10));

            var backButton = new Button
            {
                BackgroundColor = (Color)FindResource("transparentColor"),
                HeightRequest = 50,
                WidthRequest = 50
            };
            backButton.Clicked += FinishClicked;
            HeadLayout.Children.Add(backButton, ParentWidth(0, 10), ParentHeight(0.5, -25));

            var titleStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Center,
                Spacing = 0,
                HeightRequest = 30
            };
            titleStack.Children.Add(new Label
            {
                Text = "选择地图",
                TextColor = Color.White,
                FontSize = (double)FindResource("bigFontSize"),
                FontAttributes = FontAttributes.Bold,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            });
            HeadLayout.Children.Add(titleStack, Constraint.Constant(60), ParentHeight(0.5, -15), ParentWidth(1, -120));

            rootLayout.Children.Add(HeadLayout, ParentWidth(0), ParentHeight(0), ParentWidth(1));

            // Map list
            var scrollView = new ScrollView { BackgroundColor = Color.FromRgb(237, 237, 237) };
            var contentLayout = new RelativeLayout { BackgroundColor = Color.White };
            var listLayout = new RelativeLayout
            {
                BackgroundColor = Color.White,
                HeightRequest = 150
            };

            GaoDeMap = new RelativeLayout { HeightRequest = 50 };
            var gaoDeStack = CreateItemStack(80);
            LXDT = CreateItemLabel("高德地图");
            gaoDeStack.Children.Add(LXDT);
            GaoDeMap.Children.Add(gaoDeStack, ParentWidth(0, 20), ParentHeight(0.5, -20));
            GaoDeMapImage = CreateHookImage();
            GaoDeMap.Children.Add(GaoDeMapImage, ParentWidth(1, -10), ParentHeight(0.5, -15));
            listLayout.Children.Add(GaoDeMap, ParentWidth(0.05), Constraint.Constant(0), ParentWidth(0.9));

            MapBoxMap = new RelativeLayout { HeightRequest = 50 };
            var mapBoxStack = CreateItemStack(100);
            mapBoxStack.Children.Add(CreateItemLabel("MapBox地图"));
            MapBoxMap.Children.Add(mapBoxStack, ParentWidth(0, 20), ParentHeight(0.5, -20));
            MapBoxMapName = CreateHookImage();
            MapBoxMap.Children.Add(MapBoxMapName, ParentWidth(1, -10), ParentHeight(0.5, -15));
            MapBoxMap.Children.Add(CreateSeparator(), null, null, ParentWidth(1));
            listLayout.Children.Add(MapBoxMap, ParentWidth(0.05), Constraint.Constant(50), ParentWidth(0.9));

            GuGeMap = new RelativeLayout { HeightRequest = 50 };
            var guGeStack = CreateItemStack(80);
            guGeStack.Children.Add(CreateItemLabel("高清地图"));
            GuGeMap.Children.Add(guGeStack, ParentWidth(0, 20), ParentHeight(0.5, -20));
            GuGeMapName = CreateHookImage();
            GuGeMap.Children.Add(GuGeMapName, ParentWidth(1, -10), ParentHeight(0.5, -15));
            GuGeMap.Children.Add(CreateSeparator(), null, null, ParentWidth(1));
            listLayout.Children.Add(GuGeMap, ParentWidth(0.05), Constraint.Constant(100), ParentWidth(0.9));

            contentLayout.Children.Add(listLayout, null, ParentHeight(0, 0), ParentWidth(1));
            scrollView.Content = contentLayout;
            rootLayout.Children.Add(scrollView, ParentWidth(0), ParentHeight(0, 50), ParentWidth(1), ParentHeight(1, -50));

            Content = rootLayout;
        }

        private StackLayout CreateItemStack(double width)
        {
            return new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Center,
                Spacing = 0,
                HeightRequest = 40,
                WidthRequest = width
            };
        }

        private Label CreateItemLabel(string text)
        {
            return new Label
            {
                FontSize = (double)FindResource("bigFontSize"),
                Text = text,
                TextColor = (Color)FindResource("textDeepColor"),
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center
            };
        }

        private static Image CreateHookImage()
        {
            return new Image
            {
                Source = LoadImage("BrataLix.Images.hook.png"),
                HeightRequest = 30,
                WidthRequest = 15
            };
        }

        /// <summary>
        /// With no x or y given, the line sits at the row's top edge; the first row gets none.
        /// </summary>
        private static BoxView CreateSeparator()
        {
            return new BoxView
            {
                Color = Color.FromRgb(237, 237, 237),
                HeightRequest = 1
            };
        }

        /// <summary>
        /// Page resources win; otherwise the application dictionary is read, with no further
        /// fallback.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }
            return Application.Current.Resources[key];
        }

        private static ImageSource LoadImage(string resource)
        {
            return (ImageSource)((IMarkupExtension)new ImageResourceExtension { Source = resource }).ProvideValue(null);
        }

        /// <summary>
        /// For example, ParentWidth(1, -120) on a 400-wide header yields 280, leaving 60 beside the
        /// title on each side.
        /// </summary>
        private static Constraint ParentWidth(double factor, double constant = 0)
        {
            return Constraint.RelativeToParent(parent => parent.Width * factor + constant);
        }

        /// <summary>
        /// ParentHeight(0.5, -15) centers a 30-high child: a 50-high parent gives y = 10.
        /// </summary>
        private static Constraint ParentHeight(double factor, double constant = 0)
        {
            return Constraint.RelativeToParent(parent => parent.Height * factor + constant);
        }
    }
}
