// Stand-in for Android.Views.LayoutInflater: builds views from the app's layout files
// (Resources/layout/NAME.xml beside the program), naming them through the app's Resource class.
using System;
using System.IO;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace Android.Views
{
    public partial class LayoutInflater : Java.Lang.Object
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

        Context context;

        public static LayoutInflater From(Context context) => new PhoneLayoutInflater { context = context };

        sealed class PhoneLayoutInflater : LayoutInflater { }

        public View Inflate(int resource, ViewGroup root)
        {
            var name = ResourceIdManager.NameOf("Layout", resource)
                ?? throw new Android.Content.Res.Resources.NotFoundException("Resource ID #0x" + resource.ToString("x"));
            var file = Path.Combine(AppContext.BaseDirectory, "Resources", "layout", name + ".xml");
            var view = Build(XDocument.Load(file).Root);
            // When a root is given, Android attaches the view and returns the root; this returns
            // the inflated view itself.
            root?.AddView(view);
            return view;
        }

        View Build(XElement e)
        {
            View view;
            switch (e.Name.LocalName)
            {
                case "LinearLayout": view = new LinearLayout(context); break;
                case "FrameLayout": view = new FrameLayout(context); break;
                case "TextView": view = new TextView(context); break;
                case "EditText": view = new EditText(context); break;
                case "ImageView": view = new ImageView(context); break;
                // Other tags become a plain FrameLayout or View here; Android builds the named
                // widget class.
                default: view = e.HasElements ? new FrameLayout(context) : new View(context); break;
            }
            var id = (string)e.Attribute(android + "id");
            if (id != null)
                view.Id = ResourceIdManager.ValueOf("Id", id.Substring(id.IndexOf('/') + 1));
            view.LayoutParameters = new ViewGroup.LayoutParams(Size((string)e.Attribute(android + "layout_width")), Size((string)e.Attribute(android + "layout_height")));
            if (view is TextView text)
                text.Text = (string)e.Attribute(android + "text");
            if (view is ViewGroup group)
                foreach (var child in e.Elements())
                    group.AddView(Build(child));
            return view;
        }

        int Size(string value)
        {
            if (value == null || value == "wrap_content") return ViewGroup.LayoutParams.WrapContent;
            if (value == "match_parent" || value == "fill_parent") return ViewGroup.LayoutParams.MatchParent;
            var density = context.Resources.DisplayMetrics.Density;
            // Only dp and px are read; sp or dip throw a FormatException here, where Android
            // accepts them.
            if (value.EndsWith("dp")) return (int)Math.Round(float.Parse(value.Substring(0, value.Length - 2)) * density);
            if (value.EndsWith("px")) return int.Parse(value.Substring(0, value.Length - 2));
            return int.Parse(value);
        }
    }
}
