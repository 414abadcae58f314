// Stand-in for Forms' Android renderers: the base classes that the app's renderers derive from. A renderer
// holds its element and a native view (a plain stand-in view) and hears of the element's changes.
using System;
using System.ComponentModel;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Xamarin.Forms.Platform.Android
{
    public partial interface IVisualElementRenderer
    {
        VisualElement Element { get; }

        void SetElement(VisualElement element);
    }

    public partial class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; }

        public TElement NewElement { get; }
    }

    public abstract partial class VisualElementRenderer<TElement> : ViewGroup, IVisualElementRenderer where TElement : VisualElement
    {
        protected VisualElementRenderer(Context context) : base(context) { }

        public TElement Element { get; private set; }

        VisualElement IVisualElementRenderer.Element => Element;

        public void SetElement(VisualElement element)
        {
            var old = Element;
            if (old != null) old.PropertyChanged -= OnElementPropertyChanged;
            Element = (TElement)element;
            OnElementChanged(new ElementChangedEventArgs<TElement>(old, Element));
            if (Element != null) Element.PropertyChanged += OnElementPropertyChanged;
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e) { }

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) { }
    }

    public partial class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : global::Android.Views.View
    {
        public ViewRenderer() : base(Forms.Context) { }

        public ViewRenderer(Context context) : base(context) { }

        public TNativeView Control { get; private set; }

        protected void SetNativeControl(TNativeView control)
        {
            Control = control;
            RemoveAllViews();
            AddView(control);
        }

        protected virtual TNativeView CreateNativeControl() => null;

        protected override void OnElementChanged(ElementChangedEventArgs<TView> e)
        {
            base.OnElementChanged(e);
            // Forms' ViewRenderer leaves making the native control to each renderer, but this stub
            // makes it from CreateNativeControl as soon as an element arrives and no control is
            // set. Renderers without an override therefore keep a null Control.
            if (e.NewElement != null && Control == null)
            {
                var control = CreateNativeControl();
                if (control != null) SetNativeControl(control);
            }
        }
    }

    public partial class ViewRenderer : ViewRenderer<View, global::Android.Views.View>
    {
        public ViewRenderer() { }

        public ViewRenderer(Context context) : base(context) { }
    }

    public partial class EntryRenderer : ViewRenderer<Entry, EditText>
    {
        public EntryRenderer() { }

        public EntryRenderer(Context context) : base(context) { }

        protected override EditText CreateNativeControl() => new EditText(Context);
    }

    public partial class EditorRenderer : ViewRenderer<Editor, EditText>
    {
        public EditorRenderer() { }

        public EditorRenderer(Context context) : base(context) { }

        protected override EditText CreateNativeControl() => new EditText(Context);
    }

    public partial class PickerRenderer : ViewRenderer<Picker, EditText>
    {
        public PickerRenderer() { }

        public PickerRenderer(Context context) : base(context) { }

        protected override EditText CreateNativeControl() => new EditText(Context);
    }

    public partial class SearchBarRenderer : ViewRenderer<SearchBar, SearchView>
    {
        public SearchBarRenderer() { }

        public SearchBarRenderer(Context context) : base(context) { }

        protected override SearchView CreateNativeControl() => new SearchView(Context);
    }

    public static partial class ColorExtensions
    {
        public static global::Android.Graphics.Color ToAndroid(this Color self)
        {
            if (self.IsDefault) return global::Android.Graphics.Color.Black;
            return new global::Android.Graphics.Color((int)(self.R * 255), (int)(self.G * 255), (int)(self.B * 255), (int)(self.A * 255));
        }
    }
}
