/*
 * Builds the group header template for dataGrid, so each top-level project group is drawn as a
 * cell with a grey band, a tappable checkbox image and a bold project name. Every part is bound to
 * properties of the group's binding context (IsListViewNumberone, IsShowCheckBoxProject,
 * UpperProjectId, IsCheck, UpperProjectName), so the header follows that object rather than
 * keeping state of its own. Colours and font size come through GetStaticResource, which looks in
 * the page's resources before the application's. dataGrid must already exist when
 * initProjectGroupTempleteBySearchCondition runs, because the template is assigned to its
 * GroupHeaderTemplate.
 */
using DalriRa.App.FormViews;
using DalriRa.App.Gestures;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Grid = Xamarin.Forms.Grid;
using ViewCell = Xamarin.Forms.ViewCell;

namespace DalriRa.App.FormViews
{
    public partial class ProjectListPage : BaseContentPage
    {
        #region 泛型

        /// <summary>
        /// 初始化项目顶级组模板
        /// </summary>
        protected void initProjectGroupTempleteBySearchCondition()
        {
            //项目顶级组模版
            dataGrid.GroupHeaderTemplate = new DataTemplate(() =>
            {
                // The factory runs for each header the list creates, so every group gets its own
                // views, tap recognizer and triggers instead of sharing one instance.
                var stkAll = new StackLayout { BackgroundColor = Color.White, Spacing = 0 };
                {
                    #region 第一行----ListView-第一层(New版)
                    // The 10-unit grey band is shown only while the bound IsListViewNumberone is
                    // true.
                    var line = new BoxView { BackgroundColor = Color.FromHex("#EEEEEE"), HeightRequest = 10 };
                    line.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsListViewNumberone"));
                    stkAll.Children.Add(line);
                    #endregion
                    var stkMain = new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal,
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                        Spacing = 0,
                        Margin = new Thickness(11, 10, 11, 10)
                    };
                    #region Checkbox(New版：第一列)
                    // The 30 by 30 cell holds a 20 by 20 image with a 5-unit margin on each side
                    // (5 + 20 + 5 = 30), so a tap anywhere in that area reaches the recognizer on
                    // the grid.
                    var checkBlankGrid = new Grid { RowSpacing = 0, ColumnSpacing = 0, VerticalOptions = LayoutOptions.CenterAndExpand };
                    checkBlankGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsShowCheckBoxProject"));
                    checkBlankGrid.RowDefinitions.Add(
                    new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("30") });
                    checkBlankGrid.ColumnDefinitions.Add(
                    new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("30") });

                    // The recognizer sits on the grid, not on the image, so GroupChecked receives
                    // the grid as its sender.
                    var checkboxTap = new TapGestureRecognizer();
                    checkboxTap.Tapped += GroupChecked;
                    checkBlankGrid.GestureRecognizers.Add(checkboxTap);

                    var checkbox = new Image
                    {
                        Margin = (Thickness)new ThicknessTypeConverter().ConvertFromInvariantString("5, 5, 5, 5"),
                    };
                    checkbox.SetValue(Grid.RowProperty, 0);
                    checkbox.SetValue(Grid.ColumnProperty, 0);
                    checkbox.SetValue(Image.HeightRequestProperty, 20d);
                    checkbox.SetValue(Image.WidthRequestProperty, 20d);
                    // The image carries the group's UpperProjectId in its ClassId, tying the view
                    // to its group.
                    checkbox.SetBinding(Image.ClassIdProperty, new Binding("UpperProjectId"));

                    // The two triggers choose the image source from the bound IsCheck value; if
                    // IsCheck matches neither value, neither setter applies.
                    var trueTrigger = new DataTrigger(typeof(Image))
                    {
                        Binding = new Binding("IsCheck"),
                        Value = "True"
                    };
                    trueTrigger.Setters.Add(new Setter
                    {
                        Property = Image.SourceProperty,
                        Value = new ImageResourceExtension() { Source = "BrataLix.Images.checked.png" }.ProvideValue(null)
                    });
                    checkbox.Triggers.Add(trueTrigger);

                    var falseTrigger = new DataTrigger(typeof(Image))
                    {
                        Binding = new Binding("IsCheck"),
                        Value = "False"
                    };
                    falseTrigger.Setters.Add(new Setter
                    {
                        Property = Image.SourceProperty,
                        Value = new ImageResourceExtension() { Source = "BrataLix.Images.unchecked.png" }.ProvideValue(null)
                    });
                    checkbox.Triggers.Add(falseTrigger);
                    checkBlankGrid.Children.Add(checkbox);
                    #endregion

                    stkMain.Children.Add(checkBlankGrid);

                    #region 第二列
                    var title = new Label
                    {
                        TextColor = (Color)GetStaticResource("textDeepColor"),
                        Margin = new Thickness(5, 0),
                        FontSize = (double)GetStaticResource("bigFontSize"),
                    };
                    title.SetBinding(Label.TextProperty, new Binding("UpperProjectName"));

                    // The bold weight is set through the converter, turning the text "Bold" into
                    // the FontAttributes value.
                    title.SetValue(Label.FontAttributesProperty,
                        new FontAttributesConverter().ConvertFromInvariantString("Bold"));

                    stkMain.Children.Add(title);
                    stkAll.Children.Add(stkMain);
                    #endregion
                }
                return new ViewCell { View = stkAll };
            });
        }

        private object GetStaticResource(string key)
        {
            // A key on the page wins over an application key with the same name; Resources is
            // checked for null before any lookup.
            if (Resources != null && Resources.TryGetValue(key, out object value))
                return value;
            // The callers cast the result directly, so textDeepColor must hold a Color and
            // bigFontSize a double.
            return Application.Current.Resources[key];
        }

        #endregion
    }
}
