// Stand-in for Forms' Android Platform: it lays pages out on the phone's screen, finds the page on top,
// and gives each element that an assembly exports a renderer for that renderer (the other elements keep
// no native view, as the stand-in phone draws nothing). Scroll requests are carried out at once; focus on a
// date picker opens the phone's date dialog.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public static partial class Platform
    {
        static readonly BindableProperty RendererProperty = BindableProperty.CreateAttached("Renderer", typeof(IVisualElementRenderer), typeof(Platform), null);
        static readonly BindableProperty RenderedProperty = BindableProperty.CreateAttached("Rendered", typeof(bool), typeof(Platform), false);
        static readonly BindableProperty ScrollHookedProperty = BindableProperty.CreateAttached("ScrollHooked", typeof(bool), typeof(Platform), false);
        static readonly BindableProperty DateDialogProperty = BindableProperty.CreateAttached("DateDialog", typeof(DatePickerDialog), typeof(Platform), null);
        static readonly BindableProperty FocusHookedProperty = BindableProperty.CreateAttached("FocusHooked", typeof(bool), typeof(Platform), false);

        /// <summary>The screen left to the app, in dp, below the status bar.</summary>
        public static Rectangle Screen
        {
            get
            {
                var res = global::Android.App.Application.Context.Resources;
                var m = res.DisplayMetrics;
                var status = res.GetDimensionPixelSize(res.GetIdentifier("status_bar_height", "dimen", "android"));
                return new Rectangle(0, 0, m.WidthPixels / m.Density, (m.HeightPixels - status) / m.Density);
            }
        }

        /// <summary>Elements on the platform measure, lay out and show their dialogs.</summary>
        public static void Enable(Element root)
        {
            foreach (var e in Descendants(root))
            {
                if (e is VisualElement ve) ve.IsPlatformEnabled = true;
                if (e is ScrollView scroll && !(bool)scroll.GetValue(ScrollHookedProperty))
                {
                    scroll.SetValue(ScrollHookedProperty, true);
                    ((IScrollViewController)scroll).ScrollToRequested += OnScrollToRequested;
                }
                if (e is DatePicker date && !(bool)date.GetValue(FocusHookedProperty))
                {
                    date.SetValue(FocusHookedProperty, true);
                    date.FocusChangeRequested += OnDateFocusRequested;
                }
            }
        }

        internal static void ShowPage(Page page)
        {
            if (page == null) return;
            Enable(page);
            page.Layout(Screen);
            page.SendAppearing();
            // As Forms' navigation renderer does: the page left disappears, the page now on top appears.
            if (page is NavigationPage nav)
            {
                Page shown = nav.CurrentPage;
                EventHandler<NavigationEventArgs> show = (s, e) =>
                {
                    if (shown != null && shown != nav.CurrentPage) ((IPageController)shown).SendDisappearing();
                    shown = nav.CurrentPage;
                    Enable(shown);
                    shown.Layout(Screen);
                    ((IPageController)shown).SendAppearing();
                };
                nav.Pushed += show;
                nav.Popped += show;
                nav.PoppedToRoot += show;
            }
        }

        /// <summary>The page that the user sees: the top modal page, else the main page, through its navigation.</summary>
        public static Page TopPage(Xamarin.Forms.Application application)
        {
            var page = application?.MainPage;
            if (page == null) return null;
            var modal = page.Navigation.ModalStack.LastOrDefault();
            if (modal != null)
            {
                if (modal.Bounds.Width <= 0) { Enable(modal); modal.Layout(Screen); }
                page = modal;
            }
            while (true)
            {
                if (page is NavigationPage nav && nav.CurrentPage != null) page = nav.CurrentPage;
                else if (page is FlyoutPage flyout && flyout.Detail != null) page = flyout.IsPresented ? flyout.Flyout : flyout.Detail;
                else if (page is TabbedPage tabs && tabs.CurrentPage != null) page = tabs.CurrentPage;
                else if (page is CarouselPage carousel && carousel.CurrentPage != null) page = carousel.CurrentPage;
                else return page;
            }
        }

        public static IVisualElementRenderer GetRenderer(VisualElement element) => (IVisualElementRenderer)element.GetValue(RendererProperty);

        public static void SetRenderer(VisualElement element, IVisualElementRenderer renderer) => element.SetValue(RendererProperty, renderer);

        /// <summary>A new renderer for the element, of the type an assembly exports for it (null when none).</summary>
        public static IVisualElementRenderer CreateRendererWithContext(VisualElement element, Context context)
        {
            var type = Registrar.Registered.GetHandlerTypeForObject(element);
            if (type == null || !typeof(IVisualElementRenderer).IsAssignableFrom(type)) return null;
            var renderer = (IVisualElementRenderer)Activator.CreateInstance(type);
            renderer.SetElement(element);
            return renderer;
        }

        /// <summary>Gives the element and those under it their renderers, once each; runs on the main thread.</summary>
        public static void AttachRenderers(Element root)
        {
            foreach (var element in Descendants(root))
            {
                if (element is VisualElement ve && !(bool)ve.GetValue(RenderedProperty))
                {
                    ve.SetValue(RenderedProperty, true);
                    try
                    {
                        var renderer = CreateRendererWithContext(ve, Forms.Context);
                        if (renderer != null) SetRenderer(ve, renderer);
                    }
                    catch (Exception e)
                    {
                        Phone.Show("crash", e.ToString());
                    }
                }
            }
        }

        static void OnScrollToRequested(object sender, ScrollToRequestedEventArgs e)
        {
            var scroll = (ScrollView)sender;
            var controller = (IScrollViewController)scroll;
            double x = e.ScrollX, y = e.ScrollY;
            if (e.Mode == ScrollToMode.Element && e.Element is VisualElement target)
            {
                var p = controller.GetScrollPositionForElement(target, e.Position);
                x = p.X;
                y = p.Y;
            }
            var content = scroll.Content;
            if (content != null)
            {
                x = Math.Max(0, Math.Min(x, content.Width - scroll.Width));
                y = Math.Max(0, Math.Min(y, content.Height - scroll.Height));
            }
            controller.SetScrolledPosition(x, y);
            controller.SendScrollFinished();
        }

        /// <summary>As Forms' date picker renderer does: focus opens the date dialog; OK sets the date, and
        /// OK, Cancel or back end the focus (DateSelected, then Unfocused).</summary>
        static void OnDateFocusRequested(object sender, VisualElement.FocusRequestArgs e)
        {
            var picker = (DatePicker)sender;
            var controller = (IElementController)picker;
            var dialog = (DatePickerDialog)picker.GetValue(DateDialogProperty);
            e.Result = true;
            if (e.Focus)
            {
                if (dialog != null && dialog.IsShowing) return;
                controller.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, true);
                var d = picker.Date;
                dialog = new DatePickerDialog(Forms.Context, (s, a) =>
                {
                    picker.Date = a.Date;
                    controller.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
                }, d.Year, d.Month - 1, d.Day);
                dialog.CancelEvent += (s, a) => picker.Unfocus();
                picker.SetValue(DateDialogProperty, dialog);
                dialog.Show();
            }
            else if (dialog != null)
            {
                dialog.Hide();
                controller.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
                picker.SetValue(DateDialogProperty, null);
            }
        }

        /// <summary>The element and every element under it, depth first.</summary>
        public static IEnumerable<Element> Descendants(Element root)
        {
            if (root == null) yield break;
            yield return root;
            foreach (var child in ((IElementController)root).LogicalChildren.ToList())
                foreach (var e in Descendants(child))
                    yield return e;
        }
    }
}
