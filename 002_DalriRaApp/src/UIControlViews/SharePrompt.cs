/*
 * Shows a modal notice over a caller-supplied RelativeLayout, warning that some messaging apps
 * cannot share several files, with a "do not remind" check box and a confirm button.
 * InitCustomPicker builds the panel and awaits a TaskCompletionSource: confirm passes the
 * check-box state to the callback, hides the panel and completes with true, while closing by
 * tapping outside passes the state to the callback and completes with false. Either way, hiding
 * the panel fires the IsVisible handler, which removes the panel from its parent and clears the
 * lock so a later prompt can open.
 */
using System;
using System.Threading.Tasks;
using DalriRa.App.Utils;
using Xamarin.Forms;

namespace DalriRa.App.UIControlViews
{
    public class SharePrompt
    {
        /// <summary>
        /// Set while a panel is open, so a second InitCustomPicker call completes with false at
        /// once.
        /// </summary>
        private bool isLocked = false;
        /// <summary>
        /// Callback that receives the check-box state on confirm or on an outside close.
        /// </summary>
        private Action<bool> action;
        private RelativeLayout parentRelativeLayout;
        private PromptBoxRelativeLayout promptBoxRelativeLayout;

        private static readonly SharePrompt _instance = new SharePrompt();
        /// <summary>
        /// Kept on the instance, so the state carries over into the next prompt's initial check-box
        /// image.
        /// </summary>
        private bool doNotNotifyAgain = false;
        /// <summary>
        /// Set true when the panel is added and false when PromptBoxCloseHandle hides it.
        /// </summary>
        public bool IsShowing;

        public SharePrompt()
        {
        }

        public static SharePrompt GetInstance()
        {
            return _instance ?? new SharePrompt();
        }

        public async Task<bool> InitCustomPicker(RelativeLayout relativeLayout, Action<bool> pickerDelegate)
        {
            var src = new TaskCompletionSource<bool>();
            // Captured by the handlers; tells the IsVisible handler that the confirm button has
            // already run the callback.
            var confirmed = false;

            if (isLocked)
            {
                src.TrySetResult(false);
                return await src.Task;
            }

            isLocked = true;

            action = pickerDelegate;

            parentRelativeLayout = relativeLayout;
            promptBoxRelativeLayout = new PromptBoxRelativeLayout();
            // The panel is 80% of the screen width and 200 high, centred; on a 400-wide screen
            // that gives width 320 and X 40.
            promptBoxRelativeLayout.PanelWidth =
                (int)(AppNatureProxy.GetInstance().GetAppScreenWidth() * 0.8);
            promptBoxRelativeLayout.panelHeight = 200;
            promptBoxRelativeLayout.CloseOnClickOutSide = true;
            promptBoxRelativeLayout.PanelX =
                ((int)AppNatureProxy.GetInstance().GetAppScreenWidth() - promptBoxRelativeLayout.PanelWidth) / 2;
            promptBoxRelativeLayout.PanelY =
                ((int)AppNatureProxy.GetInstance().GetContentHeight() - promptBoxRelativeLayout.panelHeight) / 2;
            promptBoxRelativeLayout.Panel = new PromptBoxLayout();
            // Hiding the panel for any reason lands here; this handler removes the panel, frees
            // the lock and, unless confirmed, reports false.
            promptBoxRelativeLayout.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == "IsVisible")
                    if (!promptBoxRelativeLayout.IsVisible)
                    {
                        parentRelativeLayout.Children.Remove(promptBoxRelativeLayout);
                        promptBoxRelativeLayout = null;
                        isLocked = false;
                        if (!confirmed)
                        {
                            action?.Invoke(doNotNotifyAgain);
                            src.TrySetResult(false);
                        }
                    }
            };

            // Rows hold the title, message, check box and a 40-unit button; the remaining 160 of
            // the 200 height splits 1:3:1 into 32, 96 and 32.
            var g = new Grid();
            g.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            g.RowDefinitions.Add(new RowDefinition { Height = new GridLength(3, GridUnitType.Star) });
            g.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            g.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40) });
            g.ColumnDefinitions.Add(new ColumnDefinition { });
            g.HeightRequest = promptBoxRelativeLayout.panelHeight;
            g.BackgroundColor = Color.White;

            var gridBackground = g;
            gridBackground.Children.Add(new Label
            {
                Text = "提示",
                Padding = 0,
                FontSize = 18,
                HorizontalOptions = LayoutOptions.CenterAndExpand
            }, 0, 0);
            gridBackground.Children.Add(new Label
            {
                Text = "腾讯系APP微信、QQ等不支持分享多个文件，请注意！",
                Padding = 20,
                FontSize = 18,
                LineBreakMode = LineBreakMode.WordWrap
            }, 0, 1);
            gridBackground.Children.Add(GetCheckBoxLayout(), 0, 2);
            gridBackground.Children.Add(new Button
            {
                Text = "确定",
                TextColor = Color.White,
                FontSize = 18,
                HeightRequest = 40,
                BackgroundColor = (Color)Application.Current.Resources["baseColor"],
                Command = new Command(obj =>
                {
                    // Set before SubmitHandle because that call hides the panel, and the IsVisible
                    // handler must see this flag to skip a second callback and a false result.
                    confirmed = true;
                    SubmitHandle(doNotNotifyAgain);
                    // The handler left src unset on confirm, so the awaiting caller receives true.
                    src.TrySetResult(true);
                })
            }, 0, 3);

            promptBoxRelativeLayout.Panel.AddToContext(g, true);
            promptBoxRelativeLayout.IsShowPanel = true;

            parentRelativeLayout.Children.Add(promptBoxRelativeLayout, Constraint.RelativeToParent((parent) => 0),
                Constraint.RelativeToParent((parent) => 0),
                Constraint.RelativeToParent((parent) => AppNatureProxy.GetInstance().GetAppScreenWidth()),
                Constraint.RelativeToParent((parent) => AppNatureProxy.GetInstance().GetAppScreenHeight()));

            IsShowing = true;
            // When the panel is closed by tapping outside, the IsVisible handler invokes the
            // callback and completes src with false.
            return await src.Task;
        }

        /// <summary>
        /// Builds the centred check box and its label; each tap flips both the image and
        /// doNotNotifyAgain.
        /// </summary>
        private Grid GetCheckBoxLayout()
        {
            var l = new Label
            {
                Text = "下次不提醒",
                TextColor = Color.Gray,
                FontSize = 12,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };

            var g = new Grid();
            g.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            g.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var gridBackground = g;
            var container = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Center, Orientation = StackOrientation.Horizontal
            };

            var uncheckedImage = ImageSource.FromResource("BrataLix.Images.unchecked.png");
            var checkedIamge = ImageSource.FromResource("BrataLix.Images.checked.png");

            var image = new Image
            {
                Source = doNotNotifyAgain ? checkedIamge : uncheckedImage,
                WidthRequest = 20,
                HeightRequest = 20
            };
            var recognizer = new TapGestureRecognizer();

            recognizer.Tapped += (sender, e) =>
            {
                // Compares by reference against the two sources created above to tell the current
                // state.
                if (image.Source == uncheckedImage)
                {
                    image.Source = checkedIamge;
                    doNotNotifyAgain = true;
                }
                else
                {
                    image.Source = uncheckedImage;
                    doNotNotifyAgain = false;
                }
            };
            image.GestureRecognizers.Add(recognizer);
            container.Children.Add(image);

            container.Children.Add(l);
            gridBackground.Children.Add(container);

            return gridBackground;
        }

        /// <summary>
        /// Runs the callback and then hides the panel; the IsVisible handler does the removal and
        /// unlocking.
        /// </summary>
        public void SubmitHandle(bool doNotNotifyAgain)
        {
            action?.Invoke(doNotNotifyAgain);
            PromptBoxCloseHandle();
        }

        public void PromptBoxCloseHandle()
        {
            // Returns when no panel is open, for example after it has already been closed.
            if (promptBoxRelativeLayout == null)
                return;

            promptBoxRelativeLayout.IsVisible = false;
            IsShowing = false;
        }
    }
}
