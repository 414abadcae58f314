// Stand-in for Android.Graphics, drawn with SkiaSharp (the library that Android's own graphics rest on):
// bitmaps, decoding and encoding, canvas, paint and typefaces.
using System;
using System.IO;
using SkiaSharp;

namespace Android.Graphics
{
    public partial struct Color
    {
        readonly int argb;

        public Color(int argb) { this.argb = argb; }

        public Color(int r, int g, int b, int a = 255) { argb = (a << 24) | ((r & 255) << 16) | ((g & 255) << 8) | (b & 255); }

        public byte A => (byte)(argb >> 24);
        public byte R => (byte)(argb >> 16);
        public byte G => (byte)(argb >> 8);
        public byte B => (byte)argb;

        public int ToArgb() => argb;

        public static Color Red => new Color(255, 0, 0);
        public static Color Gray => new Color(136, 136, 136);
        public static Color Transparent => new Color(0, 0, 0, 0);
        public static Color White => new Color(255, 255, 255);
        public static Color Black => new Color(0, 0, 0);

        internal SKColor ToSk() => new SKColor(R, G, B, A);

        public override string ToString() => "#" + ((uint)argb).ToString("X8");
    }

    public partial class Rect : Java.Lang.Object
    {
        public Rect() { }

        public Rect(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }

        public int Left;
        public int Top;
        public int Right;
        public int Bottom;
    }

    public partial class RectF : Java.Lang.Object
    {
        public RectF(float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }

        public float Left;
        public float Top;
        public float Right;
        public float Bottom;
    }

    public partial class Bitmap : Java.Lang.Object
    {
        static long handles;

        internal SKBitmap Sk;

        internal Bitmap(SKBitmap sk)
        {
            Sk = sk;
            Handle = new IntPtr(System.Threading.Interlocked.Increment(ref handles));
        }

        /// <summary>Zero once the bitmap is disposed.</summary>
        public IntPtr Handle { get; private set; }

        public int Width => Sk.Width;

        public int Height => Sk.Height;

        public bool IsRecycled { get; private set; }

        /// <summary>False for a decoded file, as on a phone; a Canvas draws only on a mutable bitmap.</summary>
        public bool IsMutable { get; private set; }

        public Bitmap Copy(Config config, bool isMutable) => new Bitmap(Sk.Copy()) { IsMutable = isMutable };

        public void Recycle()
        {
            IsRecycled = true;
            Sk.Dispose();
        }

        /// <summary>
        /// There is no range check here, unlike Android, which throws IllegalArgumentException for
        /// a quality outside 0 to 100.
        /// </summary>
        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            using (var image = SKImage.FromBitmap(Sk))
            using (var data = image.Encode(format.Sk, quality))
            {
                if (data == null) return false;
                data.SaveTo(stream);
                return true;
            }
        }

        /// <summary>
        /// This always returns a new bitmap. When the size is unchanged, Android may return the
        /// source itself.
        /// </summary>
        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter)
        {
            var scaled = new SKBitmap(dstWidth, dstHeight);
            src.Sk.ScalePixels(scaled, filter ? SKFilterQuality.Medium : SKFilterQuality.None);
            return new Bitmap(scaled) { IsMutable = true };
        }

        public static Bitmap CreateBitmap(int width, int height, Config config) =>
            new Bitmap(new SKBitmap(new SKImageInfo(width, height, SKColorType.Bgra8888, SKAlphaType.Premul))) { IsMutable = true };

        protected override void Dispose(bool disposing)
        {
            Handle = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public sealed partial class CompressFormat : Java.Lang.Object
        {
            internal readonly SKEncodedImageFormat Sk;

            CompressFormat(SKEncodedImageFormat sk) { Sk = sk; }

            public static CompressFormat Jpeg { get; } = new CompressFormat(SKEncodedImageFormat.Jpeg);

            public static CompressFormat Png { get; } = new CompressFormat(SKEncodedImageFormat.Png);
        }

        public sealed partial class Config : Java.Lang.Object
        {
            Config() { }

            public static Config Argb8888 { get; } = new Config();
        }
    }

    public static partial class BitmapFactory
    {
        public partial class Options : Java.Lang.Object
        {
            public int InSampleSize { get; set; } = 1;
        }

        static Bitmap Decode(SKBitmap sk, Options options)
        {
            if (sk == null) return null;
            // The sample size is used as given, so 3 divides each side by 3; Android rounds it
            // down to a power of two, 2. The whole image is decoded and then scaled, while Android
            // subsamples during decoding.
            int n = Math.Max(1, options?.InSampleSize ?? 1);
            if (n > 1)
            {
                var small = new SKBitmap(Math.Max(1, sk.Width / n), Math.Max(1, sk.Height / n));
                sk.ScalePixels(small, SKFilterQuality.Medium);
                sk.Dispose();
                sk = small;
            }
            return new Bitmap(sk);
        }

        /// <summary>
        /// outPadding is never written. Android fills it with the nine-patch padding, or with -1 on
        /// each side when there is none.
        /// </summary>
        public static Bitmap DecodeStream(Stream stream, Rect outPadding, Options options) => Decode(SKBitmap.Decode(stream), options);

        public static Bitmap DecodeByteArray(byte[] data, int offset, int length, Options options) =>
            Decode(SKBitmap.Decode(new MemoryStream(data, offset, length)), options);

        public static Bitmap DecodeFile(string pathName) => File.Exists(pathName) ? Decode(SKBitmap.Decode(pathName), null) : null;
    }

    [Flags]
    public enum PaintFlags
    {
        AntiAlias = 1
    }

    public enum TypefaceStyle
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
        BoldItalic = 3
    }

    public partial class Typeface : Java.Lang.Object
    {
        internal readonly SKTypeface Sk;

        Typeface(SKTypeface sk) { Sk = sk; }

        public static Typeface SansSerif { get; } = new Typeface(SKTypeface.FromFamilyName("sans-serif"));

        public static Typeface Create(Typeface family, TypefaceStyle style) =>
            new Typeface(SKTypeface.FromFamilyName(family?.Sk?.FamilyName ?? "sans-serif",
                style == TypefaceStyle.Bold || style == TypefaceStyle.BoldItalic ? SKFontStyleWeight.Bold : SKFontStyleWeight.Normal,
                SKFontStyleWidth.Normal,
                style == TypefaceStyle.Italic || style == TypefaceStyle.BoldItalic ? SKFontStyleSlant.Italic : SKFontStyleSlant.Upright));
    }

    public partial class Paint : Java.Lang.Object
    {
        internal readonly SKPaint Sk = new SKPaint();

        public Paint() { }

        public Paint(PaintFlags flags) { AntiAlias = flags.HasFlag(PaintFlags.AntiAlias); }

        public float TextSize { get => Sk.TextSize; set => Sk.TextSize = value; }

        public Color Color
        {
            get => new Color(Sk.Color.Red, Sk.Color.Green, Sk.Color.Blue, Sk.Color.Alpha);
            set => Sk.Color = value.ToSk();
        }

        public bool AntiAlias { get => Sk.IsAntialias; set => Sk.IsAntialias = value; }

        public float StrokeWidth { get => Sk.StrokeWidth; set => Sk.StrokeWidth = value; }

        public Typeface SetTypeface(Typeface typeface)
        {
            Sk.Typeface = typeface?.Sk;
            return typeface;
        }

        public void SetStyle(Style style) => Sk.Style = style.Sk;

        public float MeasureText(string text) => Sk.MeasureText(text);

        public FontMetrics GetFontMetrics()
        {
            var m = Sk.FontMetrics;
            return new FontMetrics { Top = m.Top, Bottom = m.Bottom, Ascent = m.Ascent, Descent = m.Descent };
        }

        public partial class FontMetrics : Java.Lang.Object
        {
            public float Top;
            public float Bottom;
            public float Ascent;
            public float Descent;
        }

        public sealed partial class Style : Java.Lang.Object
        {
            internal readonly SKPaintStyle Sk;

            Style(SKPaintStyle sk) { Sk = sk; }

            public static Style Fill { get; } = new Style(SKPaintStyle.Fill);

            public static Style Stroke { get; } = new Style(SKPaintStyle.Stroke);

            public static Style FillAndStroke { get; } = new Style(SKPaintStyle.StrokeAndFill);
        }
    }

    public partial class Canvas : Java.Lang.Object
    {
        readonly SKCanvas sk;

        public Canvas() { sk = new SKCanvas(new SKBitmap(1, 1)); }

        public Canvas(Bitmap bitmap)
        {
            if (!bitmap.IsMutable) throw new Java.Lang.IllegalStateException("Immutable bitmap passed to Canvas constructor");
            sk = new SKCanvas(bitmap.Sk);
        }

        public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint)
        {
            using (var copy = bitmap.Sk.Copy())
                sk.DrawBitmap(copy, left, top, paint?.Sk);
        }

        public void DrawText(string text, float x, float y, Paint paint) => sk.DrawText(text, x, y, paint.Sk);

        public void DrawRoundRect(RectF rect, float rx, float ry, Paint paint) =>
            sk.DrawRoundRect(new SKRect(rect.Left, rect.Top, rect.Right, rect.Bottom), rx, ry, paint.Sk);

        public int Save() => sk.Save();

        public void Restore() => sk.Restore();
    }
}
