/*
 * Loads the page's layout from its XAML at runtime, binds the named controls to fields, and builds
 * the row template for the list's group headers. Each group header binds a label to the group's
 * GroupBindingName property. The label's colour and font size come from resources, looked up on
 * the page first and then on the application. A one-unit separator runs along the bottom of each
 * header. __InitComponentRuntime must run before the named fields are used.
 */
using Xamarin.Forms;
using DalriRa.App.Utils;
using Xamarin.Essentials;
using ICSharpCode.SharpZipLib.Zip;
using DalriRa.App.ViewModels;
using Plugin.Connectivity;

namespace DalriRa.App.FormViews
{
    public partial class DownLoadManage : BaseContentPage
    {
        private void __InitComponentRuntime()
        {
            // The XAML tree has to exist before the lookups below, or FindByName returns null for
            // each name.
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(global::DalriRa.App.FormViews.DownLoadManage));
            HeadLayout = this.FindByName<global::Xamarin.Forms.RelativeLayout>("HeadLayout");
            citylist = this.FindByName<global::Xamarin.Forms.Button>("citylist");
            loadmanage = this.FindByName<global::Xamarin.Forms.Button>("loadmanage");
            dataGrid = this.FindByName<global::Xamarin.Forms.ListView>("dataGrid");
        }

        /// <summary>
        /// 分组标题行模板：显示分组名称，底部一条白色分隔线
        /// </summary>
        private DataTemplate CreateGroupHeaderTemplate()
        {
            // The factory runs for each header cell, so every group gets its own label, separator
            // and layout.
            return new DataTemplate(() =>
            {
                var groupLabel = new Label
                {
                    HeightRequest = 30d,
                    VerticalTextAlignment = TextAlignment.Center
                };
                groupLabel.SetBinding(Label.TextProperty, "GroupBindingName");
                // If the resource is missing or not a Color, the label keeps its default text
                // colour; the same holds for the font size below.
                if (FindResource("textDeepColor") is Color textColor)
                {
                    groupLabel.TextColor = textColor;
                }
                if (FindResource("smallFontSize") is double fontSize)
                {
                    groupLabel.FontSize = fontSize;
                }

                var separator = new BoxView
                {
                    HeightRequest = 1d,
                    BackgroundColor = Color.White
                };

                var layout = new RelativeLayout();
                // Width * 0 + 10 gives a fixed 10-unit left inset at any cell width.
                layout.Children.Add(groupLabel,
                    Constraint.RelativeToParent(parent => parent.Width * 0d + 10d));
                // The separator sits at x 0 and y Height - 1 and spans the full width; in a
                // 30-high cell, y is 29, so the line fills the last unit.
                layout.Children.Add(separator,
                    Constraint.RelativeToParent(parent => parent.Width * 0d),
                    Constraint.RelativeToParent(parent => parent.Height * 1d - 1d),
                    Constraint.RelativeToParent(parent => parent.Width * 1d));

                return new ViewCell
                {
                    Height = 30d,
                    View = layout
                };
            });
        }

        private object FindResource(string key)
        {
            // Page resources win over application resources with the same key, and null is
            // returned when neither has the key.
            if (Resources != null && Resources.TryGetValue(key, out object value))
            {
                return value;
            }
            var appResources = global::Xamarin.Forms.Application.Current?.Resources;
            if (appResources != null && appResources.TryGetValue(key, out value))
            {
                return value;
            }
            return null;
        }
    }
}
