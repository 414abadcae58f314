/*
 * Hosts up to two slide-in side panels over a RelativeLayout's content: a left panel parked past
 * the left edge and a right panel parked past the right edge, each shown by translating it into
 * view. Assigning a panel first adds a full-size dimming overlay that closes that panel on a tap
 * or on a swipe toward its edge. The IsShowLeftPanel and IsShowRightPanel setters drive the
 * animations, and showing one side sets the other side's flag to false. Show and hide do nothing
 * while the matching panel is null, so a panel must be assigned before its flag has any visible
 * effect.
 */
using DalriRa.App.Constant;
using DalriRa.App.Models;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.UIControlViews
{

    public class SlideMenuRelativeLayout : RelativeLayout
    {
        /// <summary>
        /// Two-way, so a bound view model sees the flag go false when the overlay closes the panel;
        /// the callback sends the new value through the property setter, which lets a change coming
        /// from a binding also animate.
        /// </summary>
        public static readonly BindableProperty IsShowLeftPanelProperty = BindableProperty.Create(nameof(IsShowLeftPanel), typeof(bool), typeof(SlideMenuRelativeLayout), false, BindingMode.TwoWay, null, (bindable, oldValue, newValue) =>
        {
            var control = (SlideMenuRelativeLayout)bindable;
            control.IsShowLeftPanel = (bool)newValue;
        });

        /// <summary>
        /// Defaults to 150; it is the left panel's width constraint and also the distance the panel
        /// slides when shown.
        /// </summary>
        public static readonly BindableProperty LeftPanelWidthProperty = BindableProperty.Create(nameof(LeftPanelWidth), typeof(int), typeof(SlideMenuRelativeLayout), 150, BindingMode.TwoWay, null, (bindable, oldValue, newValue) =>
        {
            var control = (SlideMenuRelativeLayout)bindable;
            control.LeftPanelWidth = (int)newValue;
        });

        /// <summary>
        /// The overlay is added to Children before the panel itself, so the panel, added
        /// afterwards, is drawn above it.
        /// </summary>
        public static readonly BindableProperty LeftPanelProperty = BindableProperty.Create(nameof(LeftPanel), typeof(SlideMenuLayout), typeof(SlideMenuRelativeLayout), null, BindingMode.TwoWay, null, (bindable, oldValue, newValue) =>
        {
            var ctrl = (SlideMenuRelativeLayout)bindable;

            // Hidden until the panel opens. The inner BoxView is input-transparent, so taps and
            // swipes reach the ViewGestures wrapper, and its fill is a semi-transparent grey that
            // dims the content beneath.
            ctrl.leftTransparentGestures = new ViewGestures
            {
                IsVisible = false,
                Content = new BoxView
                {
                    BackgroundColor = Color.FromRgba(100, 100, 100, 200),
                    InputTransparent = true
                },
                BackgroundColor = Color.Transparent
            };
            // A left swipe, back toward the left panel's parked side, closes it.
            ctrl.leftTransparentGestures.SwipeLeft += (s, e) =>
            {
                ctrl.IsShowLeftPanel = false;
            };
            ctrl.leftTransparentGestures.Tap += (s, e) =>
            {
                ctrl.IsShowLeftPanel = false;
            };
            // Spans the whole layout from the origin and is resized with the parent on each layout
            // pass.
            ctrl.Children.Add(ctrl.leftTransparentGestures,
                Constraint.Constant(0),
                Constraint.Constant(0),
                Constraint.RelativeToParent(parent => parent.Width),
                Constraint.RelativeToParent(parent => parent.Height));
            // By now the stored value equals newValue, so the setter skips SetValue and adds the
            // panel to Children.
            ctrl.LeftPanel = (SlideMenuLayout)newValue;
        });

        public static readonly BindableProperty IsShowRightPanelProperty = BindableProperty.Create(nameof(IsShowRightPanel), typeof(bool), typeof(SlideMenuRelativeLayout), false, BindingMode.TwoWay, null, (bindable, oldValue, newValue) =>
        {
            var control = (SlideMenuRelativeLayout)bindable;
            control.IsShowRightPanel = (bool)newValue;
        });

        /// <summary>
        /// Zero makes the right panel as wide as the whole layout.
        /// </summary>
        public static readonly BindableProperty RightPanelWidthProperty = BindableProperty.Create(nameof(RightPanelWidth), typeof(int), typeof(SlideMenuRelativeLayout), 150, BindingMode.TwoWay, null, (bindable, oldValue, newValue) =>
        {
            var control = (SlideMenuRelativeLayout)bindable;
            control.RightPanelWidth = (int)newValue;
        });

        public static readonly BindableProperty RightPanelProperty = BindableProperty.Create(nameof(RightPanel), typeof(SlideMenuLayout), typeof(SlideMenuRelativeLayout), null, BindingMode.TwoWay, null, (bindable, oldValue, newValue) =>
        {
            var ctrl = (SlideMenuRelativeLayout)bindable;
            ctrl.rightTransparentGestures = new ViewGestures
            {
                IsVisible = false,
                Content = new BoxView
                {
                    BackgroundColor = Color.FromRgba(100, 100, 100, 200),
                    InputTransparent = true
                },
                BackgroundColor = Color.Transparent,
            };
            // A right swipe, back toward the right panel's parked side, closes it.
            ctrl.rightTransparentGestures.SwipeRight += (s, e) =>
            {
                ctrl.IsShowRightPanel = false;
            };
            ctrl.rightTransparentGestures.Tap += (s, e) =>
            {
                ctrl.IsShowRightPanel = false;
            };
            ctrl.Children.Add(ctrl.rightTransparentGestures,
            Constraint.Constant(0),
            Constraint.Constant(0),
            Constraint.RelativeToParent(parent => parent.Width),
            Constraint.RelativeToParent(parent => parent.Height));
            // As on the left, this reaches the branch of the setter that adds the panel.
            ctrl.RightPanel = (SlideMenuLayout)newValue;
        });

        /// <summary>
        /// Milliseconds for every fade and slide; hiding also waits this long before hiding the
        /// overlay.
        /// </summary>
        private uint speedAnimatePanel = 300;

        private ViewGestures rightTransparentGestures;
        private ViewGestures leftTransparentGestures;

        public bool IsShowLeftPanel
        {
            // SetValue with a changed value fires the change callback, which re-enters this setter
            // with the same value. The nested SetValue sees no change and fires nothing, so the
            // re-entry stops after one pass. Setting false on a panel that is already closed still
            // runs the hide path.
            set
            {
                SetValue(IsShowLeftPanelProperty, value);
                if (value)
                {
                    ShowLeftPanel();
                }
                else
                {
                    HideLeftPanel();
                }
            }
            get => (bool)GetValue(IsShowLeftPanelProperty);
        }

        public int LeftPanelWidth
        {
            set => SetValue(LeftPanelWidthProperty, value);
            get => (int)GetValue(LeftPanelWidthProperty);
        }

        public SlideMenuLayout LeftPanel
        {
            set
            {
                if (!ReferenceEquals(LeftPanel, value))
                {
                    // The change callback calls this setter again with the stored value, which adds the panel.
                    SetValue(LeftPanelProperty, value);
                    return;
                }
                if (value == null)
                {
                    return;
                }
                // X is minus the panel width, so the panel sits just off the left edge, and
                // showing translates it right by that width. Example: a width of 150 places it at
                // -150..0, and TranslateTo(150) moves it to 0..150. With a width of 0, X becomes
                // the parent width.
                Children.Add(value,
                    Constraint.RelativeToParent(parent => LeftPanelWidth==0? parent.Width:0- LeftPanelWidth),
                    Constraint.Constant(0),
                    Constraint.RelativeToParent(parent => LeftPanelWidth),
                    Constraint.RelativeToParent(parent => parent.Height)
                    );
            }
            get => (SlideMenuLayout)GetValue(LeftPanelProperty);
        }

        private void ShowLeftPanel()
        {
            // Sets the right flag through its property so the right panel animates closed and its
            // flag stays in step.
            IsShowRightPanel = false;
            if (LeftPanel != null)
            {
                leftTransparentGestures.IsVisible = true;
                // Starts the overlay fully transparent so it can fade in to the dimming colour.
                leftTransparentGestures.Opacity = 0;
                // The outer Animation only starts FadeTo and TranslateTo; the visible 300 ms
                // CubicOut motion comes from those two calls.
                Animation animation = new Animation();
                animation.Add(0, 1, new Animation(async v =>
                {
                    await leftTransparentGestures.FadeTo(1, speedAnimatePanel, Easing.CubicOut);
                }, 0, 1, Easing.Linear, null));
                animation.Add(0, 1, new Animation(async v =>
                 {
                     await LeftPanel.TranslateTo(LeftPanelWidth, LeftPanel.TranslationY, speedAnimatePanel, Easing.CubicOut);
                 }, 0, 1, Easing.Linear, null));
                animation.Commit(this, "ShowLeftPanelAnimation", 16, 0);
            }
        }

        /// <summary>
        /// Runs fire-and-forget from the setter. The delay lets the fade finish before the overlay
        /// stops catching touches.
        /// </summary>
        private async void HideLeftPanel()
        {
            if (LeftPanel != null)
            {
                Animation animation = new Animation();
                animation.Add(0, 1, new Animation(v => leftTransparentGestures.FadeTo(0, speedAnimatePanel, Easing.CubicOut), 0, 1, Easing.Linear, null));
                animation.Add(0, 1, new Animation(v =>
                {
                    // A translation of 0 returns the panel to its parked position off the left
                    // edge.
                    LeftPanel.TranslateTo(0, LeftPanel.TranslationY, speedAnimatePanel, Easing.CubicOut);
                }, 0, 1, Easing.Linear, null));
                animation.Commit(this, "HideLeftPanelAnimation", 16, 0);
                await Task.Delay((int)speedAnimatePanel);
                // Checked again after the delay because the panel may have been reopened in the
                // meantime; hiding the overlay then would leave the open panel with no
                // tap-to-close layer.
                if (!IsShowLeftPanel)
                {
                    leftTransparentGestures.IsVisible = false;
                }
            }
        }

        public bool IsShowRightPanel
        {
            set
            {
                SetValue(IsShowRightPanelProperty, value);
                if (value)
                {
                    ShowRightPanel();
                }
                else
                {
                    HideRightPanel();
                }
            }
            get => (bool)GetValue(IsShowRightPanelProperty);
        }

        public int RightPanelWidth
        {
            set => SetValue(RightPanelWidthProperty, value);
            get => (int)GetValue(RightPanelWidthProperty);
        }

        public SlideMenuLayout RightPanel
        {
            set
            {
                if (!ReferenceEquals(RightPanel, value))
                {
                    // The change callback calls this setter again with the stored value, which adds the panel.
                    SetValue(RightPanelProperty, value);
                    return;
                }
                if (value == null)
                {
                    return;
                }
                // X equals the layout width, just past the right edge. The width is
                // RightPanelWidth, or the full layout width when that is 0.
                Children.Add(value,
                Constraint.RelativeToParent(parent => parent.Width),
                Constraint.Constant(0),
                Constraint.RelativeToParent(parent => RightPanelWidth == 0 ? parent.Width : RightPanelWidth),
                Constraint.RelativeToParent(parent => parent.Height)
                );
            }
            get => (SlideMenuLayout)GetValue(RightPanelProperty);
        }

        private void ShowRightPanel()
        {
            IsShowLeftPanel = false;
            if (RightPanel != null)
            {
                // Moves the panel to the top of the child order, so it is drawn over the overlay
                // and over any children added after it.
                RaiseChild(RightPanel);
                rightTransparentGestures.IsVisible = true;
                rightTransparentGestures.Opacity = 0;
                Animation animation = new Animation();
                animation.Add(0, 1, new Animation(async v =>
                {
                    await rightTransparentGestures.FadeTo(1, speedAnimatePanel, Easing.CubicOut);
                }, 0, 1, Easing.Linear, null));
                animation.Add(0, 1, new Animation(async v =>
                {
                    // Slides left by the panel's width. Example: in a layout 400 wide with a width
                    // of 150, the panel is parked at 400..550 and ends at 250..400; with a width
                    // of 0 it slides the full 400 and covers the layout.
                    await RightPanel.TranslateTo(0 - (RightPanelWidth == 0 ? Width : RightPanelWidth), RightPanel.TranslationY, speedAnimatePanel, Easing.CubicOut);
                }, 0, 1, Easing.Linear, null));
                animation.Commit(this, "ShowRightPanelAnimation", 16, 0);
            }
        }

        private async void HideRightPanel()
        {
            if (RightPanel != null)
            {
                Animation animation = new Animation();
                animation.Add(0, 1, new Animation(v => rightTransparentGestures.FadeTo(0, speedAnimatePanel, Easing.CubicOut), 0, 1, Easing.Linear, null));
                animation.Add(0, 1, new Animation(v =>
                    {
                        // A translation of 0 sends the panel back past the right edge.
                        RightPanel.TranslateTo(0, RightPanel.TranslationY, speedAnimatePanel, Easing.CubicOut);
                    }, 0, 1, Easing.Linear, null));
                animation.Commit(this, "HideRightPanelAnimation", 16, 0);
                await Task.Delay((int)speedAnimatePanel);
                // The same reopen check as on the left side keeps the overlay for a panel that was
                // shown again during the delay.
                if (!IsShowRightPanel)
                {
                    rightTransparentGestures.IsVisible = false;
                }
            }
        }
    }
}
