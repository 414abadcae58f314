/*
 * Provides a full-size RelativeLayout that holds a translucent tap-catching overlay beneath a
 * content panel, positioned by bindable PanelX, PanelY, PanelWidth and panelHeight values.
 * Assigning Panel creates and adds the overlay and then the panel, placing the panel one
 * PanelWidth to the left of PanelX. Setting IsShowPanel to true fades the overlay in and
 * translates the panel right by PanelWidth onto its resting spot, while false reverses this and
 * then hides the overlay. When CloseOnClickOutSide was true at the moment Panel was assigned, a
 * tap on the overlay sets this layout's own IsVisible to false, which the owner watches to close.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DalriRa.App.UIControlViews
{
    public class PromptBoxRelativeLayout : RelativeLayout
    {
        /// <summary>
        /// Created in the Panel property callback; ShowPanel and HidePanel dereference it, so Panel
        /// must be assigned before IsShowPanel is changed.
        /// </summary>
        ViewGestures transparentGestures;
        /// <summary>
        /// With zero the fades and translations have no duration, so the panel jumps into place and
        /// HidePanel's delay is zero.
        /// </summary>
        uint speedAnimatePanel = 0;

        /// <summary>
        /// The callback routes through the CLR setter, so a change arriving through a binding also
        /// runs ShowPanel or HidePanel.
        /// </summary>
        public static BindableProperty IsShowPanelProperty = BindableProperty.Create("IsShowPanel", typeof(Boolean), typeof(PromptBoxRelativeLayout), false, BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var ctrl = (PromptBoxRelativeLayout)bindable;
                ctrl.IsShowPanel = (Boolean)newValue;

            });

        public Boolean IsShowPanel
        {
            get
            {
                return (Boolean)GetValue(IsShowPanelProperty);
            }
            set
            {
                SetValue(IsShowPanelProperty, value);
                if (value)
                    ShowPanel();
                else
                    HidePanel();
            }
        }

        /// <summary>
        /// Read only inside the Panel callback, so changing it afterwards does not add or remove
        /// the outside-tap handler.
        /// </summary>
        public static BindableProperty CloseOnClickOutSideProperty = BindableProperty.Create("CloseOnClickOutSide", typeof(Boolean), typeof(PromptBoxRelativeLayout), false, BindingMode.TwoWay,
           propertyChanged: (bindable, oldValue, newValue) =>
           {
               var ctrl = (PromptBoxRelativeLayout)bindable;
               ctrl.CloseOnClickOutSide = (Boolean)newValue;
           });

        public Boolean CloseOnClickOutSide
        {
            get
            {
                return (Boolean)GetValue(CloseOnClickOutSideProperty);
            }
            set
            {
                SetValue(CloseOnClickOutSideProperty, value);
            }
        }


        /// <summary>
        /// Resting left edge of the panel once shown; 0 means the panel is placed at the parent's X
        /// with no offset.
        /// </summary>
        public static BindableProperty PanelXProperty = BindableProperty.Create("PanelX", typeof(int), typeof(PromptBoxRelativeLayout), 0, BindingMode.TwoWay,
          propertyChanged: (bindable, oldValue, newValue) =>
          {
              var ctrl = (PromptBoxRelativeLayout)bindable;
              ctrl.PanelX = (int)newValue;

          });

        public int PanelX
        {
            get
            {
                return (int)GetValue(PanelXProperty);
            }
            set
            {
                SetValue(PanelXProperty, value);
            }
        }

        public static BindableProperty PanelYProperty = BindableProperty.Create("PanelY", typeof(int), typeof(PromptBoxRelativeLayout), 0, BindingMode.TwoWay,
          propertyChanged: (bindable, oldValue, newValue) =>
          {
              var ctrl = (PromptBoxRelativeLayout)bindable;
              ctrl.PanelY = (int)newValue;

          });

        public int PanelY
        {
            get
            {
                return (int)GetValue(PanelYProperty);
            }
            set
            {
                SetValue(PanelYProperty, value);
            }
        }

        /// <summary>
        /// Defaults to 160; besides sizing the panel it is the slide distance used by the show
        /// animation.
        /// </summary>
        public static BindableProperty PanelWidthProperty = BindableProperty.Create("PanelWidth", typeof(int), typeof(PromptBoxRelativeLayout), 160, BindingMode.TwoWay,
          propertyChanged: (bindable, oldValue, newValue) =>
          {
              var ctrl = (PromptBoxRelativeLayout)bindable;
              ctrl.PanelWidth = (int)newValue;

          });

        public int PanelWidth
        {
            get
            {
                return (int)GetValue(PanelWidthProperty);
            }
            set
            {
                SetValue(PanelWidthProperty, value);
            }
        }

        /// <summary>
        /// Registered under the name "panelHeight", matching the property below; defaults to 240.
        /// </summary>
        public static BindableProperty PanelHeightProperty = BindableProperty.Create("panelHeight", typeof(int), typeof(PromptBoxRelativeLayout), 240, BindingMode.TwoWay,
         propertyChanged: (bindable, oldValue, newValue) =>
         {
             var ctrl = (PromptBoxRelativeLayout)bindable;
             ctrl.panelHeight = (int)newValue;

         });

        public int panelHeight
        {
            get
            {
                return (int)GetValue(PanelHeightProperty);
            }
            set
            {
                SetValue(PanelHeightProperty, value);
            }
        }


        /// <summary>
        /// Each change builds a new overlay: a gray, mostly opaque BoxView that is InputTransparent
        /// so taps reach the ViewGestures wrapper around it.
        /// </summary>
        public static BindableProperty PanelProperty = BindableProperty.Create("Panel", typeof(PromptBoxLayout), typeof(PromptBoxRelativeLayout), default(PromptBoxLayout), BindingMode.TwoWay,
           propertyChanged: (bindable, oldValue, newValue) =>
           {
               var ctrl = (PromptBoxRelativeLayout)bindable;
               ctrl.transparentGestures = new ViewGestures()
               {
                   IsVisible = false,
                   Content = new BoxView() { BackgroundColor = Color.FromRgba(100, 100, 100, 200), InputTransparent = true },
                   BackgroundColor = Color.Transparent
               };

               if (ctrl.CloseOnClickOutSide)
               {
                   ctrl.transparentGestures.Tap += (sender, e) =>
                   {
                       // Hides this whole layout rather than the panel, leaving removal to whoever
                       // watches IsVisible.
                       ctrl.IsVisible = false;
                   };
               }

               ctrl.Children.Add(ctrl.transparentGestures,
                   Constraint.RelativeToParent((parent) => { return parent.X; }),
                   Constraint.RelativeToParent((parent) => { return parent.Y; }),
                   Constraint.RelativeToParent((parent) => { return parent.Width; }),
                   Constraint.RelativeToParent((parent) => { return parent.Height; }));
               // Goes through the setter, which adds the panel after the overlay so it is drawn on
               // top.
               ctrl.Panel = (PromptBoxLayout)newValue;
           });

        /// <summary>
        /// Each assignment adds the value as a child unless it is one already. The property-changed
        /// callback adds the overlay first and then the panel, so the panel sits above the overlay.
        /// </summary>
        public PromptBoxLayout Panel
        {
            get
            {
                return (PromptBoxLayout)GetValue(PanelProperty);
            }
            set
            {
                SetValue(PanelProperty, value);

                if (!Children.Contains(value))
                Children.Add(value,
                    Constraint.RelativeToParent((parent) =>
                    {
                        // Example: PanelX 40 and PanelWidth 320 put the panel at 40 - 320 = -280,
                        // off-screen, until ShowPanel translates it by 320 back to 40.
                        if (PanelX == 0)
                            return parent.X;
                        else
                            return (PanelX - PanelWidth);
                    }),
                    Constraint.RelativeToParent((parent) =>
                    {
                        if (PanelY == 0)
                            return parent.Y;
                        else
                            return PanelY;
                    }),
                    Constraint.RelativeToParent((parent) =>
                    {
                        // A zero PanelWidth or panelHeight falls back to the panel's current
                        // measured size.
                        if (PanelWidth == 0)
                            return Panel.Width;
                        else
                            return (PanelWidth);
                    }),
                    Constraint.RelativeToParent((parent) =>
                    {
                        if (panelHeight == 0)
                            return Panel.Height;
                        else
                            return (panelHeight);
                    }));
            }
        }

        /// <summary>
        /// The overlay starts at opacity 0 so it can fade in; the panel is translated by PanelWidth
        /// from its off-screen constraint position.
        /// </summary>
        void ShowPanel()
        {
            if (Panel != null)
            {
                transparentGestures.IsVisible = true;
                transparentGestures.Opacity = 0;

                var animations = new Animation();
                animations.Add(0, 1,
                   new Animation(async (v) =>
                   {
                       await transparentGestures.FadeTo(1, speedAnimatePanel, Easing.CubicOut);
                   })
               );

                animations.Add(0, 1,
                    new Animation(async (v) =>
                    {
                        await Panel.TranslateTo(PanelWidth, Panel.TranslationY, speedAnimatePanel, Easing.CubicOut);
                    })
                );

                // Commits both sub-animations under one name on this view, with a 16 ms rate and
                // zero length.
                animations.Commit(this, "ShowPanelAnimation", 16, 0, null, null);
            }
        }

        async void HidePanel()
        {
            if (Panel != null)
            {
                var animations = new Animation();
                animations.Add(0, 1,
                  new Animation((v) =>
                  {
                     _ = transparentGestures.FadeTo(0, speedAnimatePanel, Easing.CubicOut);
                  })
                );
                animations.Add(0, 1,
                 new Animation((v) =>
                 {
                    // Translating back to 0 returns the panel to its constraint position, one
                    // PanelWidth left of PanelX.
                    _ = Panel.TranslateTo(0, Panel.TranslationY, speedAnimatePanel, Easing.CubicOut);
                 })
               );

                animations.Commit(this, "HidePanelAnimation", 16, 0, null, null);

                // Waits out the animation length before hiding the overlay so the fade is not cut
                // short.
                await Task.Delay((int)speedAnimatePanel);

                transparentGestures.IsVisible = false;
            }
        }

    }
}
