/*
 * Renders CornredView on Android as an empty native View and paints a filled rounded rectangle in
 * the element's BorderColor across the renderer's drawing area.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using DalriRa.App.Droid;
using DalriRa.App.UIControlViews;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using View = Android.Views.View;

[assembly: ExportRenderer(typeof(CornredView), typeof(CornredViewRenderer))]
namespace DalriRa.App.Droid
{
    /// <summary>
    /// 特殊边框View元素渲染
    /// </summary>
    public class CornredViewRenderer : ViewRenderer<CornredView, View>
    {
        public CornredViewRenderer()
        {
            // ViewGroups skip OnDraw unless this flag is cleared, and the renderer is one, so
            // without it nothing would be painted.
            this.SetWillNotDraw(false);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<CornredView> e)
        {
            base.OnElementChanged(e);

            if (Control == null)
            {
                // A bare View only gives the renderer a native control; all painting happens in
                // OnDraw.
                View view = new View(Forms.Context);
                SetNativeControl(view);
            }
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            Android.Graphics.Rect rec = new Android.Graphics.Rect();
            GetDrawingRect(rec);
            Paint paint = new Paint(PaintFlags.AntiAlias);
            paint.StrokeWidth = (float)Element.BorderWidth;
            //1. 保存canvas的状态
            canvas.Save();
            ////2.设置画笔并绘制圆角边框
            paint.SetStyle(Paint.Style.FillAndStroke);
            paint.Color = Element.BorderColor.ToAndroid();
            // Inset by 1 pixel on each side so the stroke is not clipped at the edges.
            RectF rect = new RectF(rec.Left + 1, rec.Top + 1, rec.Right - 1, rec.Bottom - 1);
            // The corner radius is BorderRadius times 10 pixels; for example, 2 gives 20.
            canvas.DrawRoundRect(rect, (float)Element.BorderRadius * 10, (float)Element.BorderRadius * 10, paint);
            ////3.恢复状态
            canvas.Restore();


        }

    }
}
