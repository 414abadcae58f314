/*
 * Replaces the renderer for every Entry, treating each element as a UserDefinedEntry. It removes
 * the native background and clears the placeholder when the entry is disabled.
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
[assembly: ExportRenderer(typeof(Entry), typeof(UserDefinedEntryRenderer))]
namespace DalriRa.App.Droid
{
    public class UserDefinedEntryRenderer : EntryRenderer
    {
        /// <summary>
        /// 渲染控件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            var entry = (UserDefinedEntry)e.NewElement;
            if (Control != null && entry != null)
            {
                //自定义Editor颜色变化
                Control.SetBackground(null);
            }

        }
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            UserDefinedEntry  item = (UserDefinedEntry)sender;
            //屏蔽edit的时候，控件的内容显示为ReadOnly
            if (item != null && e.PropertyName == VisualElement.IsEnabledProperty.PropertyName)
            {
                if (!item.IsEnabled)
                {
                    // Nothing here restores the placeholder when the entry is enabled again.
                    item.Placeholder = string.Empty;
                }

            }
        }
    }
}
