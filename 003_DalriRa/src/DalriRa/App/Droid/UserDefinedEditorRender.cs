/*
 * Replaces the renderer for every Xamarin.Forms Editor and removes the native control's default
 * background, which takes away the platform underline.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using DalriRa.App.Droid;
using DalriRa.App.UIControlViews;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;
[assembly: ExportRenderer(typeof(Editor), typeof(UserDefinedEditorRender))]
namespace DalriRa.App.Droid
{
    public class UserDefinedEditorRender : EditorRenderer
    {
        /// <summary>
        /// 渲染控件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
        {
            base.OnElementChanged(e);
            var newElements = e.NewElement;
            // Only runs once both a native control and a new element exist.
            if (Control != null && newElements != null)
            {
                //自定义Editor颜色变化
                Control.SetBackground(null);
            }
        }
    }
}
