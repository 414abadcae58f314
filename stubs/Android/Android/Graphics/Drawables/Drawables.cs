// Stand-in for Android.Graphics.Drawables.
namespace Android.Graphics.Drawables
{
    public abstract partial class Drawable : Java.Lang.Object
    {
    }

    public partial class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color) { Color = color; }

        public Color Color { get; }
    }
}
