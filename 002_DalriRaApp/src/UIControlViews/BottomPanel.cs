/*
 * Shows a two-row, five-column grid of point-type buttons at the bottom of the screen, which can
 * be dragged up by as much as 50 units and back down. OnMeasure derives the cell sizes and builds
 * the grid once. After that, changes to CurrentMode or CurrentIconSet, or a checker passed to
 * EnableIconForSX, rebuild it through InitLayout. Each cell is colored or gray according to the
 * current mode's label map and, in sxLocation mode, the checker. Taps either toggle the icon
 * order, pass the item to TypeSelectedCommand, or show an alert explaining why the item is
 * unavailable.
 */
using System;
using System.Collections.Generic;
using DalriRa.App.CommonUtils;
using DalriRa.App.Gestures;
using DalriRa.App.Log;
using Xamarin.Forms;

namespace DalriRa.App.UIControlViews
{
    public class BottomPanel : Gestures.RelativeLayout
    {
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(BottomPanel));


        /// <summary>
        /// Changing the mode rebuilds the grid so that each cell's colored or gray state is
        /// recomputed for the new mode.
        /// </summary>
        public static BindableProperty CurrentModeProperty = BindableProperty.Create(
            "CurrentMode", typeof(string), typeof(BottomPanel), propertyChanged: ((bindable, oldValue, newValue) =>
            {
                BottomPanel source = (BottomPanel) bindable;
                source.CurrentMode = (string) newValue;
                source.InitLayout();
            }));

        /// <summary>
        /// Any change rebuilds the grid. The value "2" selects ICONS2, and every other value, null
        /// included, selects ICONS1.
        /// </summary>
        public static BindableProperty CurrentIconSetProperty = BindableProperty.Create(
            "CurrentIconSet", typeof(string), typeof(BottomPanel), propertyChanged: ((bindable, oldValue, newValue) =>
            {
                BottomPanel source = (BottomPanel) bindable;
                source.CurrentIconSet = (string) newValue;
                source.InitLayout();
            }));

        /// <summary>
        /// Receives the tapped IBItem when an enabled cell other than the switch is tapped.
        /// </summary>
        public static BindableProperty TypeSelectedCommandProperty = BindableProperty.Create(
            "TypeSelectedCommand", typeof(System.Windows.Input.ICommand), typeof(BottomPanel),
            propertyChanged: ((bindable, oldValue, newValue) =>
            {
                BottomPanel source = (BottomPanel) bindable;
                source.TypeSelectedCommand = (System.Windows.Input.ICommand) newValue;
            }));
        
        /// <summary>
        /// Executed with the new icon set value, either "2" or null, after the switch cell is
        /// tapped.
        /// </summary>
        public static BindableProperty CurrentIconSetChangedProperty = BindableProperty.Create(
            "CurrentIconSetChanged", typeof(System.Windows.Input.ICommand), typeof(BottomPanel),
            propertyChanged: ((bindable, oldValue, newValue) =>
            {
                BottomPanel source = (BottomPanel) bindable;
                source.CurrentIconSetChanged = (System.Windows.Input.ICommand) newValue;
            }));



        public string CurrentMode
        {
            get => (string) GetValue(CurrentModeProperty);
            set => SetValue(CurrentModeProperty, value);
        }

        public string CurrentIconSet
        {
            get => (string) GetValue(CurrentIconSetProperty);
            set => SetValue(CurrentIconSetProperty, value);
        }

        public System.Windows.Input.ICommand TypeSelectedCommand
        {
            get => (System.Windows.Input.ICommand) GetValue(TypeSelectedCommandProperty);
            set => SetValue(TypeSelectedCommandProperty, value);
        }

        public System.Windows.Input.ICommand CurrentIconSetChanged
        {
            get => (System.Windows.Input.ICommand) GetValue(CurrentIconSetChangedProperty);
            set => SetValue(CurrentIconSetChangedProperty, value);
        }


        private Xamarin.Forms.ContentView GridLayout;

        private Xamarin.Forms.BoxView Mask;


        /// <summary>
        /// Must equal the number of row definitions InitLayout adds; cells fill row by row, so ten
        /// items need two rows.
        /// </summary>
        private int RowNum = 2;

        /// <summary>
        /// Must equal the five column definitions InitLayout adds. It is also the divisor that maps
        /// an item's position to its column and row.
        /// </summary>
        private int ColumnNum = 5;

        /// <summary>
        /// Set by OnMeasure from the measure constraints, then read by InitLayout and
        /// InitialBtnLayout to size rows, columns and cells.
        /// </summary>
        private double ColumnWidth, RowHeight;

        /// <summary>
        /// Optional per-item test that only sxLocation mode consults; while it is null, every item
        /// passes.
        /// </summary>
        private CheckForSX Checker;

        /// <summary>
        /// Default order of the ten buttons. The item at position 5 is the set switch, and
        /// TapHandle identifies it by that position, so it must stay there. Labels are the keys
        /// looked up in the mode maps.
        /// </summary>
        private readonly List<IBItem> ICONS1 = new List<IBItem>
        {
            new IBItem
            {
                Icon = "BrataLix.Images.icon_feature.png", IconGray = "BrataLix.Images.icon_feature_gray.png", Label = "地物", Value = "feature",
                Index = 0
            },
            new IBItem
            {
                Icon = "BrataLix.Images.icon_transformer.png", Label = "杆上变", Value = "transformer",
                Index = 1
            },
            new IBItem
            {
                Icon = "BrataLix.Images.icon_rod.png", IconGray = "BrataLix.Images.icon_rod_gray.png", Label = "杆塔", Value = "rod",
                Index = 2
            },
            new IBItem
            {
                Icon = "BrataLix.Images.icon_house.png", IconGray = "BrataLix.Images.icon_house_gray.png", Label = "下户", Value = "house",
                Index = 3
            },
            new IBItem
            {
                Icon = "BrataLix.Images.icon_lowcrossarm.png", IconGray = "BrataLix.Images.icon_lowcrossarm_gray.png", Label = "低压沿墙", Value = "lowCrossarm",
                Index = 4
            },
            new IBItem {Icon = "BrataLix.Images.icon_switch.png", Label = "切换", Value = null, Index = 5},
            new IBItem
            {
                Icon = "BrataLix.Images.icon_substation.png", IconGray = "BrataLix.Images.icon_substation_gray.png", Label = "变电站", Value = "substation",
                Index = 6
            },
            new IBItem
            {
                Icon = "BrataLix.Images.icon_cable.png", IconGray = "BrataLix.Images.icon_cable_gray.png", Label = "电缆井", Value = "cable",
                Index = 7
            },
            new IBItem
            {
                Icon = "BrataLix.Images.icon_corner.png", IconGray = "BrataLix.Images.icon_corner_gray.png", Label = "电缆转角", Value = "corner",
                Index = 8
            },
            new IBItem
            {
                Icon = "BrataLix.Images.icon_electric.png", IconGray = "BrataLix.Images.icon_electric_gray.png", Label = "电气设备", Value = "electric",
                Index = 9
            }
        };


        /// <summary>
        /// Same ten items as ICONS1. The feature item stays first and the switch stays at position
        /// 5, so the switch lands in the first column of the second row. The other four items of
        /// each row trade places with the other row's four.
        /// </summary>
        private readonly List<IBItem> ICONS2 = new List<IBItem>
        {
            new IBItem
            {
                Icon = "BrataLix.Images.icon_feature.png", IconGray = "BrataLix.Images.icon_feature_gray.png", Label = "地物", Value = "feature",
                Index = 0
            },
            new IBItem
            {
                Icon = "BrataLix.Images.icon_substation.png", IconGray = "BrataLix.Images.icon_substation_gray.png", Label = "变电站", Value = "substation",
                Index = 1
            },
            new IBItem
            {
                Icon = "BrataLix.Images.icon_cable.png", IconGray = "BrataLix.Images.icon_cable_gray.png", Label = "电缆井", Value = "cable",
                Index = 2
            },
            new IBItem
            {
                Icon = "BrataLix.Images.icon_corner.png", IconGray = "BrataLix.Images.icon_corner_gray.png", Label = "电缆转角", Value = "corner",
                Index = 3
            },
            new IBItem
            {
                Icon = "BrataLix.Images.icon_electric.png", IconGray = "BrataLix.Images.icon_electric_gray.png", Label = "电气设备", Value = "electric",
                Index = 4
            },
            new IBItem {Icon = "BrataLix.Images.icon_switch.png", Label = "切换", Value = null, Index = 5},
            new IBItem
            {
                Icon = "BrataLix.Images.icon_transformer.png", Label = "杆上变", Value = "transformer",
                Index = 6
            },
            new IBItem
            {
                Icon = "BrataLix.Images.icon_rod.png", IconGray = "BrataLix.Images.icon_rod_gray.png", Label = "杆塔", Value = "rod",
                Index = 7
            },
            new IBItem
            {
                Icon = "BrataLix.Images.icon_house.png", IconGray = "BrataLix.Images.icon_house_gray.png", Label = "下户", Value = "house",
                Index = 8
            },
            new IBItem
            {
                Icon = "BrataLix.Images.icon_lowcrossarm.png", IconGray = "BrataLix.Images.icon_lowcrossarm_gray.png", Label = "低压沿墙", Value = "lowCrossarm",
                Index = 9
            }
        };


        /// <summary>
        /// Enablement per label for ydLocation and tzLocation. A label missing here, such as those
        /// of the switch and transformer items, counts as enabled.
        /// </summary>
        private readonly Dictionary<string, bool> YDTZMap = new Dictionary<string, bool>
        {
            {"杆塔", true},
            {"电气设备", true},
            {"电缆井", true},
            {"地物", true},
            {"下户", true},
            {"电缆转角", true},
            {"变电站", true},
            {"低压沿墙", true},
            {"台变", true}
        };

        /// <summary>
        /// Enablement per label for both fdLocation and sxLocation. Three labels are false here, so
        /// those buttons are gray in these modes.
        /// </summary>
        private readonly Dictionary<string, bool> FDSXMap = new Dictionary<string, bool>
        {
            {"杆塔", true},
            {"电气设备", true},
            {"电缆井", true},
            {"地物", false},
            {"下户", false},
            {"电缆转角", false},
            {"变电站", true},
            {"低压沿墙", true},
            {"台变", true}
        };

        /// <summary>
        /// Enablement per label for lpLocation; only the feature item's label is false.
        /// </summary>
        private readonly Dictionary<string, bool> LPMap = new Dictionary<string, bool>
        {
            {"杆塔", true},
            {"电气设备", true},
            {"电缆井", true},
            {"地物", false},
            {"下户", true},
            {"电缆转角", true},
            {"变电站", true},
            {"低压沿墙", true},
            {"台变", true}
        };

        /// <summary>
        /// Guards the one-time build from OnMeasure, which runs on every measure pass.
        /// </summary>
        private bool LayoutHasInited = false;

        /// <summary>
        /// Requests a height of 100, which gives 50-unit rows when measured at that height. A white
        /// 50-unit mask is stacked over the bottom half.
        /// </summary>
        public BottomPanel()
        {
            HeightRequest = 100;
            // Applies the rounded-corner effect, resolved by its registered name.
            Effects.Add(Xamarin.Forms.Effect.Resolve(
                "DalriRa.App.UIControlViews.RoundCornersEffect"));


            GridLayout = new Xamarin.Forms.ContentView();
            // Only the x position is given. InitLayout later replaces this view's Content with
            // each freshly built grid.
            Children.Add(GridLayout, Constraint.Constant(0), null, null, null);

            Mask = new Xamarin.Forms.BoxView
            {
                HeightRequest = 50,
                BackgroundColor = Xamarin.Forms.Color.White
            };
            // Placed 50 units above the panel's bottom and as wide as the panel; PanningHandle
            // moves it opposite to the panel's drag.
            Children.Add(Mask, Constraint.Constant(0),
                Constraint.RelativeToParent(parent => { return parent.Height - 50; }),
                Constraint.RelativeToParent(parent => { return parent.Width; }));
        }

        /// <summary>
        /// Divides the offered size into cell sizes, builds the grid on the first pass only, and
        /// asks for exactly the offered size. Example: 375 by 100 gives columns of 75 and rows of
        /// 50.
        /// </summary>
        protected override Xamarin.Forms.SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            RowHeight = heightConstraint / RowNum;
            ColumnWidth = widthConstraint / ColumnNum;
            // Later passes only update the sizes; the grid keeps its old cell sizes until
            // something else calls InitLayout.
            if (!LayoutHasInited)
            {
                LayoutHasInited = true;
                InitLayout();
            }

            return new Xamarin.Forms.SizeRequest(new Xamarin.Forms.Size(widthConstraint, heightConstraint));
        }

        /// <summary>
        /// Replaces the whole grid instead of updating cells, so every rebuild recreates all button
        /// views and their commands. TapHandle relies on the grid's child order matching the chosen
        /// icon list.
        /// </summary>
        private void InitLayout()
        {
            var grid = new Xamarin.Forms.Grid();
            grid.RowDefinitions.Add(new RowDefinition
            {
                Height = RowHeight,
            });
            grid.RowDefinitions.Add(new RowDefinition
            {
                Height = RowHeight,
            });

            grid.ColumnDefinitions.Add(new ColumnDefinition()
            {
                Width = ColumnWidth,
            });
            grid.ColumnDefinitions.Add(new ColumnDefinition()
            {
                Width = ColumnWidth,
            });
            grid.ColumnDefinitions.Add(new ColumnDefinition()
            {
                Width = ColumnWidth,
            });
            grid.ColumnDefinitions.Add(new ColumnDefinition()
            {
                Width = ColumnWidth,
            });
            grid.ColumnDefinitions.Add(new ColumnDefinition()
            {
                Width = ColumnWidth,
            });

            // Sized to exactly five columns and two rows with no spacing, so the cells tile
            // without gaps.
            grid.WidthRequest = ColumnWidth * ColumnNum;
            grid.HeightRequest = RowHeight * RowNum;

            grid.RowSpacing = 0;
            grid.ColumnSpacing = 0;

            List<IBItem> ITEMS = "2".Equals(CurrentIconSet) ? ICONS2 : ICONS1;

            for (int index = 0; index < ITEMS.Count; index++)
            {
                IBItem item = ITEMS[index];
                var container = InitialBtnLayout(item);
                // Fills row by row: position 7 goes to column 7 % 5 = 2 and row 7 / 5 = 1.
                grid.Children.Add(container, index % ColumnNum, index / ColumnNum);
            }

            GridLayout.Content = grid;
        }

        /// <summary>
        /// Builds one button cell: a 16-unit image in a flexible top row over a 16-unit label row,
        /// both gray when the item is disabled. Every cell gets its own commands bound to the
        /// shared handlers, which tell cells apart through the gesture's sender.
        /// </summary>
        private Xamarin.Forms.Grid InitialBtnLayout(IBItem item)
        {
            var container = new Gestures.Grid
            {
                RowDefinitions =
                {
                    new RowDefinition
                    {
                        Height = new GridLength(1, GridUnitType.Star)
                    },
                    new RowDefinition
                    {
                        Height = new GridLength(16, GridUnitType.Absolute)
                    }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition()
                },
                WidthRequest = ColumnWidth,
                HeightRequest = RowHeight,
                PanningCommand = new Xamarin.Forms.Command(PanningHandle),
                TappedCommand = new Xamarin.Forms.Command(TapHandle)
            };
            container.Padding = new Xamarin.Forms.Thickness(0, 3, 0, 3);
            // The gray image comes from IconGray. The switch and transformer items have none, but
            // they stay enabled in every mode because their labels appear in no map.
            container.Children.Add(new Xamarin.Forms.Image
            {
                HeightRequest = 16,
                WidthRequest = 16,
                Source = IsEnableUnderCurrentModeWithChecker(item)
                    ? Xamarin.Forms.ImageSource.FromResource(item.Icon)
                    : Xamarin.Forms.ImageSource.FromResource(item.IconGray)
            }, 0, 0);
            container.Children.Add(new Xamarin.Forms.Label
            {
                Text = item.Label,
                TextColor = IsEnableUnderCurrentModeWithChecker(item) ? Xamarin.Forms.Color.White : Xamarin.Forms.Color.Gray,
                FontSize = 12,
                HorizontalTextAlignment = Xamarin.Forms.TextAlignment.Center,
                VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center
            }, 0, 1);
            return container;
        }


        /// <summary>
        /// Mode-only test: a label absent from the mode's map is enabled, otherwise its map value
        /// decides. Unknown or null modes enable everything. TapHandle uses this to tell a mode
        /// restriction apart from a checker rejection.
        /// </summary>
        private bool IsEnableUnderCurrentMode(IBItem item)
        {
            switch (CurrentMode)
            {
                case "ydLocation":
                case "tzLocation":
                    return !YDTZMap.ContainsKey(item.Label) || YDTZMap[item.Label];
                case "fdLocation":
                    return !FDSXMap.ContainsKey(item.Label) || FDSXMap[item.Label];
                case "sxLocation":
                    return !FDSXMap.ContainsKey(item.Label) || FDSXMap[item.Label];
                case "lpLocation":
                    return !LPMap.ContainsKey(item.Label) || LPMap[item.Label];
                default:
                    return true;
            }
        }

        /// <summary>
        /// Same as IsEnableUnderCurrentMode except in sxLocation, where a label that the map
        /// enables must also pass Checker.
        /// </summary>
        private bool IsEnableUnderCurrentModeWithChecker(IBItem item)
        {
            switch (CurrentMode)
            {
                case "ydLocation":
                case "tzLocation":
                    return !YDTZMap.ContainsKey(item.Label) || YDTZMap[item.Label];
                case "fdLocation":
                    return !FDSXMap.ContainsKey(item.Label) || FDSXMap[item.Label];
                case "sxLocation":
                    bool fromChecker = Checker == null || Checker(item);
                    // && binds tighter than ||, so this reads as "absent from the map, or (map
                    // true and checker true)". Example: the rod label maps to true, so it is
                    // enabled only if Checker accepts it. The feature label maps to false and
                    // stays gray whatever Checker says.
                    return !FDSXMap.ContainsKey(item.Label) || FDSXMap[item.Label] && fromChecker;
                case "lpLocation":
                    return !LPMap.ContainsKey(item.Label) || LPMap[item.Label];
                default:
                    return true;
            }
        }

        /// <summary>
        /// Stores the sxLocation checker and rebuilds so the icons reflect it at once. A null
        /// checker is stored but triggers no rebuild, so the current colors stay until the next
        /// rebuild.
        /// </summary>
        public void EnableIconForSX(CheckForSX check)
        {
            Checker = check;
            if (Checker != null) InitLayout();
        }


        /// <summary>
        /// Slides the panel vertically within the range 0 to -50 using 50 ms animations, and moves
        /// Mask by the opposite amount inside the panel.
        /// </summary>
        private void PanningHandle(Object param)
        {
            Gestures.PanEventArgs pan = (Gestures.PanEventArgs) param;

            // Upward drag: adds the drag to the current offset and caps it at -50. Example: an
            // offset of 0 and a drag of -80 give -80, which is capped to -50.
            if (pan.TotalDistance.Y < 0)
            {
                double _pan = (pan.TotalDistance.Y) + TranslationY;
                double _pan1 = _pan <= -50 ? -50 : _pan;
                this.TranslateTo(0, _pan1, 50);
                this.Mask.TranslateTo(0, -_pan1, 50);
            }
            else
            {
                // Downward or zero drag: caps the result at 0. Example: an offset of -50 and a
                // drag of 30 give -20.
                double _pan = (TranslationY) + pan.TotalDistance.Y;
                double _pan1 = _pan >= 0 ? 0 : _pan;
                this.TranslateTo(0, _pan1, 50);
                this.Mask.TranslateTo(0, -_pan1, 50);
            }
        }

        /// <summary>
        /// Finds which cell was tapped by its position among the grid's children, which equals its
        /// position in the active icon list.
        /// </summary>
        private void TapHandle(Object param)
        {
            TapEventArgs tap = (TapEventArgs) param;

            Xamarin.Forms.Grid grid = (Xamarin.Forms.Grid) GridLayout.Content;
            List<IBItem> ITEMS = "2".Equals(CurrentIconSet) ? ICONS2 : ICONS1;

            int selectIndex = grid.Children.IndexOf(tap.Sender as View);
            // Senders that are not children of the current grid are ignored.
            if (selectIndex < 0) return;
            IBItem item = ITEMS[selectIndex];
            // Position 5 is the switch in both lists.
            if (selectIndex == 5)
            {
                // Toggles between "2" and null. The property change rebuilds the grid before the
                // command runs with the new value.
                CurrentIconSet = ("2".Equals(CurrentIconSet)) ? null : "2";
                CurrentIconSetChanged?.Execute(CurrentIconSet);
            }
            else
                if (IsEnableUnderCurrentModeWithChecker(item))
                {
                    // Passes the whole IBItem, not just its Value.
                    TypeSelectedCommand?.Execute(item);
                }
                else if (IsEnableUnderCurrentMode(item)) //不可选的原因：如果没有节点
                {
                    // Reached only in sxLocation mode, when the mode map enables the item but
                    // Checker rejects it.
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前工程中没有点位可以作为此点位的上一节点，无法选择！", false));
                }
                else //不可选的原因：当前定位模式下不支持
                {
                    // Reached when the current mode's map itself disables the label.
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前定位模式下不支持勘测此点位，请切换模式后继续！", false));
                }
        }
    }
}
