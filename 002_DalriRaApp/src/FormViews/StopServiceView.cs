/*
 * Shows a platform maintenance notice as a full-screen overlay on a given RelativeLayout.
 * InitStopServiceView builds a centered panel with a title bar, a scrollable greeting, the notice
 * text read from shared preferences under "MaintenanceInfo", and a close button. It keeps both the
 * overlay and its parent in fields. PromptBoxCloseHandle uses those fields to hide and remove the
 * overlay and then delete the stored notice. Init must run first, or closing does nothing.
 */
using DalriRa.App.Constant;
using DalriRa.App.UIControlViews;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using Xamarin.Forms;

namespace DalriRa.App.FormViews
{
    public class StopServiceView
    {
        /// <summary>
        /// The static field is assigned when the type is initialized, so GetInstance returns this
        /// one shared object.
        /// </summary>
        private static readonly StopServiceView _instance = new StopServiceView();
        public static StopServiceView GetInstance()
        {
            return _instance ?? new StopServiceView();
        }

        /// <summary>
        /// Stays null until InitStopServiceView runs. The close handler relies on this to return
        /// early.
        /// </summary>
        public DalriRa.App.UIControlViews.PromptBoxRelativeLayout promptBoxRelativeLayout;
        private RelativeLayout parentRelativeLayout;

        /// <summary>
        /// Each call builds a new overlay, adds it to the parent and overwrites both fields. The
        /// close handler therefore removes only the overlay from the latest call.
        /// </summary>
        public void InitStopServiceView(RelativeLayout relativeLayout)
        {
            parentRelativeLayout = relativeLayout;

            promptBoxRelativeLayout = new PromptBoxRelativeLayout();// layout
            promptBoxRelativeLayout.PanelWidth = 230;
            promptBoxRelativeLayout.panelHeight = 380;
            // Centers the panel horizontally using integer division. For example, a 390-wide
            // screen gives (390 - 230) / 2 = 80.
            promptBoxRelativeLayout.PanelX = ((int)AppNatureProxy.GetInstance().GetAppScreenWidth() - promptBoxRelativeLayout.PanelWidth) / 2;
            // Centers vertically within the content height. For example, 700 gives (700 - 380) / 2
            // = 160.
            promptBoxRelativeLayout.PanelY = ((int)AppNatureProxy.GetInstance().GetContentHeight() - promptBoxRelativeLayout.panelHeight) / 2;
            // The 8-digit hex color has alpha 00, so the panel container is fully transparent and
            // only the inner white stack is visible.
            promptBoxRelativeLayout.Panel = new PromptBoxLayout() { BackgroundColor = Color.FromHex("#00000000") };


            // 组装content
            var contextLayout = new StackLayout
            {
                Padding = new Thickness(20, 0, 0, 10),
                Children =
                {
                    GetPanelreetingsLayout("尊敬的用户：", 200, 20, TextAlignment.Start),
                    GetPanelreetingsLayout("您好",200,20,TextAlignment.Start),
                    GetPanelreetingsLayout(SharedPreferencesProxy.GetInstance().GetFunc("MaintenanceInfo"),200,130,TextAlignment.Start),
                }
            };

            //添加layout内容
            promptBoxRelativeLayout.Panel.AddToContext(new StackLayout
            {
                BackgroundColor = Color.White,
                Spacing = 0,
                Children =
                {
                    new StackLayout
                    {
                        // This is the header strip with the warning icon and title. The notice
                        // text sits below it in a ScrollView 220 high, so a long notice scrolls
                        // instead of stretching the panel.
                        Padding = new Thickness(10,10,0,10),
                        BackgroundColor = Color.FromHex("#20B2AA"),
                        Children = {GetPanelTitleLayout("BrataLix.Images.warning.png", "平台维护公告     ",160)}
                    },
                    new ScrollView {WidthRequest = 100,HeightRequest = 220,Content = contextLayout}
                }
            }, true);

            //添加关闭按钮
            promptBoxRelativeLayout.Panel.AddToContext(new StackLayout
            {
                Spacing = 0,
                Children =
                {
                    new StackLayout
                    {
                        // The top padding of 40 places the close button below the white content
                        // block.
                        Padding = new Thickness(10,40,0,10),
                        Children=
                        {
                            new UIControlViews.ImageButton()
                            {
                                // A 40x40 button with corner radius 20 is drawn as a circle. Its
                                // zero-alpha color leaves only the close image visible.
                                HeightRequest =40,
                                WidthRequest = 40,
                                VerticalOptions = LayoutOptions.Center,
                                HorizontalOptions = LayoutOptions.Center,
                                ImagePath = "BrataLix.Images.close.png",
                                CornerRadius = 20,
                                Command = new SafeCommand(PromptBoxCloseHandle, true),
                                ButtonColor = Color.FromRgba(1, 1, 1, 0)
                            }
                        }
                    }
                }
            }, true);

            // The panel is flagged as shown before the overlay is attached to the parent.
            promptBoxRelativeLayout.IsShowPanel = true;

            // The overlay is placed at 0,0 and sized to the app screen dimensions rather than the
            // parent's size, so it spans the whole screen over the parent's content.
            parentRelativeLayout.Children.Add(promptBoxRelativeLayout, Constraint.RelativeToParent(parent => { return 0; }),
               Constraint.RelativeToParent(parent => { return 0; }), Constraint.RelativeToParent(parent =>
               {
                   return AppNatureProxy.GetInstance().GetAppScreenWidth();
               }), Constraint.RelativeToParent(parent =>
               {
                   return AppNatureProxy.GetInstance().GetAppScreenHeight();
               }));
        }
        /// <summary>
        /// 面板标题
        /// </summary>
        /// <param name="imagePath"></param>
        /// <param name="contentText"></param>
        /// <param name="width"></param>
        /// <returns></returns>
        private StackLayout GetPanelTitleLayout(string imagePath, string contentText, double width)
        {
            // Builds a horizontal row with a 30x30 image and a white, centered label of the given
            // width.
            var stackLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 10,
                Children =
                {
                    new Image()
                    {
                        // The image path names an embedded resource, not a file path.
                        Source= ImageSource.FromResource(imagePath),
                        WidthRequest = 30,
                        HeightRequest = 30,
                    },
                    new Label
                    {
                        Text = contentText,
                        FontSize = 16,
                        HorizontalTextAlignment = TextAlignment.Center,
                        WidthRequest =width,
                        HeightRequest = 30,
                        TextColor = Color.White
                    },
                }
            };
            return stackLayout;
        }

        /// <summary>
        /// 面板问候语
        /// </summary>
        /// <param name="title"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="textAligement"></param>
        /// <returns></returns>
        private StackLayout GetPanelreetingsLayout(string title, int width, int height, TextAlignment textAligement)
        {
            // Builds a single gray label. MinimumHeightRequest sets only a lower bound, so longer
            // text such as the notice (minimum 130) can grow taller.
            var stackLayout = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 1,
                Children =
                {
                    new Label
                    {
                        Text = title,
                        FontSize = 14,
                        HorizontalTextAlignment = textAligement,
                        WidthRequest = width,
                        MinimumHeightRequest = height,
                        TextColor = Color.Gray,
                        VerticalTextAlignment = TextAlignment.Start,
                    }
                }
            };
            return stackLayout;
        }


        /// <summary>
        /// The parameter is ignored. It exists so the method can serve as the close button's
        /// SafeCommand callback.
        /// </summary>
        public void PromptBoxCloseHandle(object param=null)
        {
            if (promptBoxRelativeLayout == null)
                return;
            // The overlay is hidden before it is detached from the parent.
            promptBoxRelativeLayout.IsVisible = false;
            parentRelativeLayout.Children.Remove(promptBoxRelativeLayout);

            // The stored maintenance text is deleted only after the overlay is dismissed.
            SharedPreferencesProxy.GetInstance().RemoveFunc("MaintenanceInfo");
        }
    }
}
