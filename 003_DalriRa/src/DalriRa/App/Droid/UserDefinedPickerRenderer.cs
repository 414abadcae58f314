/*
 * Replaces the renderer for every Picker, treating each element as a UserDefinedPicker. On
 * creation it applies that element's text size in dip, aligns the text vertically centered at the
 * end edge, sets text and gray hint colors, and removes the native background. When IsEnabled
 * changes, it clears the title for a disabled picker and restores a fixed prompt for an enabled
 * one.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;
using DalriRa.App.Droid;
using DalriRa.App.UIControlViews;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;
[assembly: ExportRenderer(typeof(Picker), typeof(UserDefinedPickerRenderer))]
namespace DalriRa.App.Droid
{
    public class UserDefinedPickerRenderer : PickerRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Picker> e)
        {
            base.OnElementChanged(e);

            var UserDefinedPicker = (UserDefinedPicker)e.NewElement;

            // Styling is applied only when both the native control and the new element exist.
            if (Control != null)
            {
                if (UserDefinedPicker != null)
                {
                    if (!string.IsNullOrEmpty(UserDefinedPicker.TextSize.ToString()))
                    {
                        // The size is read in density-independent pixels, so it scales with screen
                        // density.
                        Control.SetTextSize(ComplexUnitType.Dip, UserDefinedPicker.TextSize);
                    }
                    Control.Gravity = GravityFlags.CenterVertical | GravityFlags.End;
                    Control.SetTextColor(UserDefinedPicker.TextColor.ToAndroid());
                    Control.SetHintTextColor(Android.Graphics.Color.Gray);
                    //自定义Editor颜色变化
                    Control.SetBackground(null);
                }

            }
        }
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            UserDefinedPicker item = (UserDefinedPicker)sender;
            //屏蔽edit的时候，控件的内容显示为ReadOnly
            if (item != null && e.PropertyName == VisualElement.IsEnabledProperty.PropertyName)
            {
                // Changing Title raises another property change, but that is not IsEnabled, so it
                // does not re-enter this branch.
                if (!item.IsEnabled)
                {
                    item.Title = string.Empty;
                }
                else 
                {
                    item.Title = "请选择";
                }

            }
        }
    }
}
