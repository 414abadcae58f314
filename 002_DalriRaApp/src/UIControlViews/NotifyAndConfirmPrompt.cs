/*
 * Shows a modal "提示" dialog over the current page's RelativeLayout and returns a task that
 * completes with true only when the confirm button is pressed, and with false on cancel, on an
 * outside tap, or when a dialog is already up on the same layout. Each call builds a fresh
 * PromptBoxRelativeLayout holding a Grid with the title, the message, an optional "不再提示" checkbox
 * and the buttons, then adds it over the whole screen. Every way of closing ends by setting the
 * box's IsVisible to false; a handler on that change detaches the box and releases the lock. The
 * caller's callback receives the checkbox state, which lives on the shared instance and carries
 * over between dialogs.
 */
using DalriRa.App.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DalriRa.App.UIControlViews
{
    /// <summary>
    /// 消息通知确认对话框
    /// </summary>
    public class NotifyAndConfirmPrompt
    {
        /// <summary>
        /// Set when a dialog is opened and cleared only when the box's IsVisible turns false, so a
        /// second call made on the same layout while a dialog is up resolves to false at once
        /// instead of stacking another dialog.
        /// </summary>
        private bool isLocked = false;

        /// <summary>
        /// Checkbox state passed to the callback; it is never reset here, so a later dialog opens
        /// with the box in the last chosen state.
        /// </summary>
        private bool doNotNotifyAgain = false;

        /// <summary>
        /// The shared instance handed out by GetInstance; all dialog state below belongs to it.
        /// </summary>
        private static readonly NotifyAndConfirmPrompt _instance = new NotifyAndConfirmPrompt();

        /// <summary>
        /// Callback for the current dialog, invoked once on close with doNotNotifyAgain.
        /// </summary>
        private Action<bool> action;

        /// <summary>
        /// Layout the current box is attached to; compared against in the lock check and used to
        /// remove the box on close.
        /// </summary>
        private RelativeLayout parentRelativeLayout;

        /// <summary>
        /// The box currently shown, or null once it has closed; PromptBoxCloseHandle does nothing
        /// while it is null.
        /// </summary>
        private PromptBoxRelativeLayout promptBoxRelativeLayout;

        /// <summary>
        /// 弹出框是否显示
        /// </summary>
        public bool IsShowing = false;

        public static NotifyAndConfirmPrompt GetInstance()
        {
            return _instance ?? new NotifyAndConfirmPrompt();
        }

        /// <summary>
        /// Requires the top page of the main page's navigation stack to be a ContentPage whose
        /// Content is a RelativeLayout; otherwise an exception is thrown.
        /// </summary>
        private RelativeLayout DetectContainer()
        {
            var page = Application.Current.MainPage.Navigation.NavigationStack.Last() as ContentPage;
            var container = page.Content as RelativeLayout;

            if (container != null)
            {
                return container;
            }
            else
            {
                throw new Exception("无法定位到RelativeLayout");
            }
        }

        /// <summary>
        /// Same as the overload below, attaching the dialog to the layout found by DetectContainer.
        /// </summary>
        public async Task<bool> InitCustomPicker(string message, Action<bool> pickerDelegate = null, bool showTipCheck = true, bool showCancelBtn = true, string confirmTitle = "确定", string cancleTitle = "取消")
        {
            return await InitCustomPicker(DetectContainer(), message, pickerDelegate, showTipCheck, showCancelBtn, confirmTitle, cancleTitle);
        }

        public async Task<bool> InitCustomPicker(RelativeLayout relativeLayout, string message, Action<bool> pickerDelegate, bool showTipCheck, bool showCancelBtn, string confirmTitle, string cancleTitle)
        {
            // One completion source per call, finished by whichever close path runs first;
            // TrySetResult makes any later attempt a no-op.
            var taskRetFalse = new TaskCompletionSource<bool>();
            if (isLocked)
            {
                // A dialog left open on another layout (e.g. on a page the user has left) is
                // closed, which releases the lock, instead of refusing every later call.
                if (relativeLayout == parentRelativeLayout)
                {
                    taskRetFalse.TrySetResult(false);
                    return await taskRetFalse.Task;
                }
                PromptBoxCloseHandle();
            }
            isLocked = true;
            action = pickerDelegate;
            parentRelativeLayout = relativeLayout;

            promptBoxRelativeLayout = new PromptBoxRelativeLayout();

            // Example: with a screen width of 400, PanelWidth is 320 and PanelX is (400 - 320) / 2
            // = 40; with a content height of 600, PanelY is (600 - 180) / 2 = 210.
            promptBoxRelativeLayout.PanelWidth = (int)(AppNatureProxy.GetInstance().GetAppScreenWidth() * 0.8);
            promptBoxRelativeLayout.panelHeight = 180;
            // Must be set before Panel is assigned, because the box reads it only at that moment
            // to decide whether to hook the outside-tap handler.
            promptBoxRelativeLayout.CloseOnClickOutSide = true;
            promptBoxRelativeLayout.PanelX = ((int)AppNatureProxy.GetInstance().GetAppScreenWidth() - promptBoxRelativeLayout.PanelWidth) / 2;
            promptBoxRelativeLayout.PanelY = ((int)AppNatureProxy.GetInstance().GetContentHeight() - promptBoxRelativeLayout.panelHeight) / 2;
            promptBoxRelativeLayout.Panel = new PromptBoxLayout();

            // Closing is driven by IsVisible going false, whether from a button or an overlay tap.
            // It detaches the box and releases the lock. An overlay tap also invokes the callback
            // and completes the task with false.
            var closedByButton = false;
            promptBoxRelativeLayout.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == "IsVisible")
                {
                    if (promptBoxRelativeLayout.IsVisible == false)
                    {
                        parentRelativeLayout.Children.Remove(promptBoxRelativeLayout);
                        // The field is cleared so PromptBoxCloseHandle becomes a no-op until the
                        // next dialog is built.
                        promptBoxRelativeLayout = null;
                        isLocked = false;
                        // closedByButton is captured per call, so a button close (which sets it
                        // before closing) does not run the callback a second time here.
                        if (!closedByButton && !taskRetFalse.Task.IsCompleted)
                        {
                            action?.Invoke(doNotNotifyAgain);
                            IsShowing = false;
                            taskRetFalse.TrySetResult(false);
                        }
                    }
                }
            };

            // Rows split the 180 height: 40 fixed for the buttons, and the remaining 140 shared
            // 1:2:1 as 35, 70 and 35 for title, message and checkbox.
            var mainLayout = new Grid { };
            mainLayout.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
            mainLayout.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(2, GridUnitType.Star) });
            mainLayout.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
            mainLayout.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(40) });
            mainLayout.ColumnDefinitions.Add(new ColumnDefinition());
            mainLayout.HeightRequest = promptBoxRelativeLayout.panelHeight;
            mainLayout.BackgroundColor = Color.White;

            mainLayout.Children.Add(new Label()
            {
                Text = "提示",
                Margin = new Thickness(10, 10, 10, 0),
                Padding = 0,
                FontSize = 18,
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.Start
            }, 0, 0);

            mainLayout.Children.Add(new Label()
            {
                Text = message,
                Padding = new Thickness(10, 10, 10, 0),
                FontSize = 15,
                LineBreakMode = LineBreakMode.WordWrap,
                HorizontalOptions = LayoutOptions.Start
            }, 0, 1);

            // When the checkbox is left out, row 2 stays empty but still takes its share of the
            // height.
            if (showTipCheck)
            {
                mainLayout.Children.Add(GetCheckBoxLayout(), 0, 2);
            }

            var buttonLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.End,
                Padding = new Thickness(0, 10, 0, 10)
            };

            if (showCancelBtn)
            {
                buttonLayout.Children.Add(new Button
                {
                    Text = cancleTitle,
                    TextColor = Color.FromHex("#fb3bd7"),
                    FontSize = 14,
                    Padding = Device.RuntimePlatform == Device.iOS ? 10 : 0,
                    HeightRequest = 40,
                    BackgroundColor = Color.Transparent,
                    Command = new Command(obj =>
                     {
                         // Set before CancelHandle, because closing fires the IsVisible handler
                         // synchronously and it must see this flag.
                         closedByButton = true;
                         // Runs the callback, then closes the box; the task is completed with
                         // false right after.
                         CancelHandle(doNotNotifyAgain);
                         taskRetFalse.TrySetResult(false);
                     })
                });
            }
            buttonLayout.Children.Add(new Button
            {
                Text = confirmTitle,
                TextColor = Color.FromHex("#fb3bd7"),
                FontSize = 14,
                Padding = Device.RuntimePlatform == Device.iOS ? 10 : 0,
                HeightRequest = 40,
                BackgroundColor = Color.Transparent,
                Command = new Command(obj =>
                {
                    closedByButton = true;
                    ConfirmHandle(doNotNotifyAgain);
                    // The only path that completes the task with true.
                    taskRetFalse.TrySetResult(true);
                })
            });
            mainLayout.Children.Add(buttonLayout, 0, 3);

            promptBoxRelativeLayout.Panel.AddToContext(mainLayout, true);

            // Triggers ShowPanel, which slides the panel from its off-screen start into place.
            promptBoxRelativeLayout.IsShowPanel = true;

            // The box covers the full app screen from the parent's origin, so its dimming overlay
            // catches taps outside the panel.
            parentRelativeLayout.Children.Add(promptBoxRelativeLayout, 
                                              Xamarin.Forms.Constraint.RelativeToParent((parent) => { return 0; }), 
                                              Xamarin.Forms.Constraint.RelativeToParent((parent) => { return 0; }), 
                                              Xamarin.Forms.Constraint.RelativeToParent((parent) => { return AppNatureProxy.GetInstance().GetAppScreenWidth(); }), 
                                              Xamarin.Forms.Constraint.RelativeToParent((parent) => { return AppNatureProxy.GetInstance().GetAppScreenHeight(); }));

            IsShowing = true;

            // Resumes only when a button or an outside tap completes the source.
            return await taskRetFalse.Task;
        }

        /// <summary>
        /// Builds the checkbox row; tapping the image toggles doNotNotifyAgain, and the row's
        /// starting image reflects its current value.
        /// </summary>
        private Grid GetCheckBoxLayout()
        {
            var lblTipStatus = new Label()
            {
                Text = "不再提示",
                TextColor = Color.Gray,
                FontSize = 12,
                HeightRequest = 20,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };

            var grid = new Grid();
            grid.RowDefinitions.Add(new RowDefinition());
            grid.ColumnDefinitions.Add(new ColumnDefinition());

            var stackLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Start,
                Margin = new Thickness(10, 10, 10, 0)
            };
            ImageSource uncheckedImage = ImageSource.FromResource("BrataLix.Images.unchecked.png");
            ImageSource checkedIamge = ImageSource.FromResource("BrataLix.Images.checked.png");

            var image = new Image
            {
                WidthRequest = 20,
                HeightRequest = 20,
                Source = doNotNotifyAgain == false ? uncheckedImage : checkedIamge
            };

            var gs = new TapGestureRecognizer();
            gs.Tapped += (sender, e) => 
            {
                // Compares by reference with the two ImageSource objects created in this call to
                // tell the current state.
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
            image.GestureRecognizers.Add(gs);

            stackLayout.Children.Add(image);
            stackLayout.Children.Add(lblTipStatus);
            grid.Children.Add(stackLayout);

            return grid;
        }

        /// <summary>
        /// Public entry that runs the callback and closes the dialog; its body matches
        /// ConfirmHandle, and only the result set by the button command differs.
        /// </summary>
        public void CancelHandle(bool doNotNotifyAgain)
        {
            action?.Invoke(doNotNotifyAgain);
            PromptBoxCloseHandle();
        }

        public void ConfirmHandle(bool doNotNotifyAgain)
        {
            action?.Invoke(doNotNotifyAgain);
            PromptBoxCloseHandle();
        }

        /// <summary>
        /// Setting IsVisible to false fires the handler in InitCustomPicker, which removes the box
        /// and clears the lock.
        /// </summary>
        public void PromptBoxCloseHandle()
        {
            if (promptBoxRelativeLayout == null)
                return;
            promptBoxRelativeLayout.IsVisible = false;
            IsShowing = false;
        }
    }
}
