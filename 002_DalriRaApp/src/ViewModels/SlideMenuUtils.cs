/*
 * Builds the right-hand slide panel of the map page and turns each tap or switch in it into a map
 * action. InitialRightMenu stores the map view model in a field, builds the panel once and hands
 * it to the parent view. It puts the rows together from small factory methods, and each row routes
 * its tap back into a handler here. Tap handlers choose their action by matching the row's visible
 * label text. The switch rows either bind to properties under mapPageModel or read and write flags
 * in SharedPreferencesProxy and ProjectBLL. Most handlers then close the panel by setting
 * mapPageModel.IsShowRightPanel to false.
 */
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.Events;
using DalriRa.App.FormViews;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.ViewModels
{
    /// <summary>
    /// Holds one shared instance, so the panel's handlers and the latest map view model live in one
    /// object for the whole app.
    /// </summary>
    public class SlideMenuUtils
    {

        /// <summary>
        /// Lazily created by GetInstance; no other code here assigns it.
        /// </summary>
        private static SlideMenuUtils _instance;
        /// <summary>
        /// Set on every InitialRightMenu call. The handlers read this field when they fire, not
        /// when they are built, so an existing panel always acts on the most recent view model.
        /// </summary>
        private BaiduMapViewModel bMapViewModel;
        /// <summary>
        /// Marker data source used only by markSwitch_Toggled to list the markers of the current
        /// project.
        /// </summary>
        private readonly IMarkerBLL _markerBll = MarkerBLL.GetInstance();

        /// <summary>
        /// Creates the instance on the first call and returns the same one afterwards. There is no
        /// locking, so callers should use it from the UI thread.
        /// </summary>
        public static SlideMenuUtils GetInstance()
        {
            if (_instance == null)
                _instance = new SlideMenuUtils();
            return _instance;
        }

        /// <summary>
        /// Must be called before any tap handler runs, because every handler dereferences
        /// bMapViewModel.
        /// </summary>
        public void InitialRightMenu(BaiduMapViewModel mapViewModel)
        {
            // Assigned before the early return, so a second call with a new view model still
            // redirects the existing panel's handlers to it.
            bMapViewModel = mapViewModel;
            // The panel is built only once per parent view. If a RightPanel already exists,
            // nothing is rebuilt and no control is recreated.
            if (bMapViewModel.bMapPage.parentView.RightPanel != null)
                return;
            var mainMenu = new SlideMenuLayout()
            {
                BackgroundColor = Color.White
            };

            // Rows are stacked with zero spacing in a fixed order: map type, correction, batch
            // settings, connect, copy, navigation, number decrement, then the four switch rows.
            // The grey bands from GetSlideMenuAlertLabel act as section headers.
            var menuMain = new StackLayout()
            {
                Spacing = 0,
                Children =
                {
                    // 卫星图/平面图模块
                    new StackLayout()
                    {
                        // Each tile's tap behaviour comes from its label text, so changing a label
                        // here also needs the matching case in GetMapTypeRelativeLayout's switch.
                        Orientation = StackOrientation.Horizontal,
                        Margin= new Thickness(20,20,20,10),
                        Children =
                        {
                            GetMapTypeRelativeLayout("BrataLix.Images.satellitemap.png", "卫星图"),
                            GetMapTypeRelativeLayout("BrataLix.Images.standardmap.png", "2D平面图")
                        }
                    },
                    GetSlideMenuAlertLabel("仅勘察中状态可矫正"),
                    // 杆类矫正模块
                    new StackLayout()
                    {
                        Orientation = StackOrientation.Horizontal,
                        Margin= new Thickness(20,10,20,10),
                        Children =
                        {
                            GetMapTypeRelativeLayout("BrataLix.Images.correctlinemap.png", "线性矫正"),
                            GetMapTypeRelativeLayout("BrataLix.Images.correctroadmap.png", "沿路矫正")
                        }
                    },
                    GetSlideMenuAlertLabel("批量设置"),
                    // 设置模块
                    new StackLayout()
                    {
                        Orientation = StackOrientation.Horizontal,
                        Margin= new Thickness(10,10,20,10),
                        Children =
                        {
                            GetMapTypeRelativeLayout("BrataLix.Images.setcodemap.png", "编号设置",true),
                            GetMapTypeRelativeLayout("BrataLix.Images.setwirewaymap.png", "导线设置",true),
                            GetMapTypeRelativeLayout("BrataLix.Images.setdiaanmap.png", "电缆设置",true),
                        }
                    },
                    GetSlideMenuAlertLabel("仅勘察中状态可连接"),

                    new StackLayout()
                    {
                        Padding=new Thickness(20,0,0,0),
                        Children =
                        {
                            // 支路连接模块
                            GetPathCorrectTypeAndMarkStackLayout("点位连接", "BrataLix.Images.go.png",160)
                        }
                    },
                    GetSlideMenuAlertLabel("     "),
                    new StackLayout()
                    {
                        Padding=new Thickness(20,0,0,0),
                        Children =
                        {
                            // 复制模块
                            GetPathCorrectTypeAndMarkStackLayout("复制数据", "BrataLix.Images.go.png",160)
                        }
                    },

                    new BoxView
                    {
                        Margin=new Thickness(20,0,0,0),
                        HeightRequest =1,
                        BackgroundColor=Color.FromHex("#F5F5F5")
                    },
                    new StackLayout()
                    {
                        Padding=new Thickness(20,0,0,0),
                        Children =
                        {
                            //辅助导航
                            GetPathCorrectTypeAndMarkStackLayout("辅助导航（仅支持84坐标系）", "BrataLix.Images.go.png",160)
                        }
                    },
                    new BoxView
                    {
                        Margin=new Thickness(20,0,0,0),
                        HeightRequest =1,
                        BackgroundColor=Color.FromHex("#F5F5F5")
                    },

                    new BoxView
                    {
                        Margin=new Thickness(20,0,0,0),
                        HeightRequest =1,
                        BackgroundColor=Color.FromHex("#F5F5F5")
                    },

                    new StackLayout()
                    {
                        Padding=new Thickness(20,0,0,0),
                        Children =
                        {
                            // 编号递减
                            GetNumberDecrementStackLayout("编号递减",160)
                        }
                    },

                    new BoxView
                    {
                        Margin=new Thickness(20,0,0,0),
                        HeightRequest =1,
                        BackgroundColor=Color.FromHex("#F5F5F5")
                    },

                    new StackLayout()
                    {
                        Padding=new Thickness(20,0,0,0),
                        Children =
                        {
                            GetReformStackLayout("改造前勘测")
                        }
                    },
                    new StackLayout()
                    {
                        Padding=new Thickness(20,0,0,0),
                        Children =
                        {
                            GetSyncStackLayout("同步勘测")
                        }                       
                    },
                    new StackLayout()
                    {
                        Padding=new Thickness(20,0,0,0),
                        Children =
                        {
                            GetSwitchStackLayout("柱上开关设备")
                        }
                    },
                    new StackLayout()
                    {
                        Padding=new Thickness(20,0,0,0),
                        Children =
                        {
                            GetCircleStackLayout("显示勘测半径")
                        }
                    }
                }
            };

            // The built stack is passed to the slide layout; the true argument's meaning lives in
            // SlideMenuLayout.
            mainMenu.AddToContext(menuMain, true);

            // Installing the panel and then setting IsShowRightPanel shows it right after it is
            // first built.
            mapViewModel.bMapPage.parentView.RightPanel = mainMenu;
            mapViewModel.bMapPage.parentView.IsShowRightPanel = true;
        }

        /// <summary>
        /// Builds one icon tile with a caption under it. Normal tiles are 80 wide with a 5 margin
        /// and a 12-point caption; set buttons (isSetBtn) are 60 wide with a 2 margin and a
        /// 10-point caption. All tiles are 60 high.
        /// </summary>
        private RelativeLayout GetMapTypeRelativeLayout(string mapTypeImagePath, string mapTypeLabelText, bool isSetBtn = false)
        {
            // The same 80/60 choice is made three times, for the image, the label and the
            // container, so a size change must touch all three.
            var relativeLayoutWidthRequest = 80;
            if (isSetBtn)
            {
                relativeLayoutWidthRequest = 60;
            }

            var mapTypeImage = new Image()
            {
                Source = ImageSource.FromResource(mapTypeImagePath),
                Margin = isSetBtn ? 2 : 5,
                WidthRequest = relativeLayoutWidthRequest,
                HeightRequest = 40
            };

            // The tap is attached to the image only, so tapping the caption text does nothing.
            var mapTypeTapGesture = new TapGestureRecognizer();
            mapTypeTapGesture.Tapped += (s, e) =>
            {
                // Dispatch is by caption string. A caption with no case here gives a tile that
                // ignores taps.
                switch (mapTypeLabelText)
                {
                    case "卫星图":
                        // The stored "MapType" preference decides which satellite source is used.
                        // The three checks below are independent and each compares against a
                        // different MapType name, so at most one matches.
                        var mapType = SharedPreferencesProxy.GetInstance().GetFunc("MapType");
                        // Hybrid maps to TileMap. If the stored value is empty or matches none of
                        // the three names, the map type stays as it is, but the panel still closes
                        // below.
                        if (!string.IsNullOrEmpty(mapType) && mapType == MapType.Hybrid.ToString())
                        {
                            if (bMapViewModel.bMapPage.MapView.MapType != MapType.TileMap)
                            {
                                bMapViewModel.bMapPage.MapView.MapType = MapType.TileMap;
                            }
                        }

                        if (!string.IsNullOrEmpty(mapType) && mapType == MapType.Satellite.ToString())
                        {
                            // The tile URL is written before the type check, so when the map is
                            // already AMAPONLINE only the URL is refreshed.
                            bMapViewModel.bMapPage.MapView.TileMapUrl = "http://tiles.example:8510/TileService/Tile?device=app&type=MapboxOffset&layerStyle=Satellite&x={x}&y={y}&z={z}";
                            if (bMapViewModel.bMapPage.MapView.MapType != MapType.AMAPONLINE)
                            {
                                bMapViewModel.bMapPage.MapView.MapType = MapType.AMAPONLINE;
                            }
                        }

                        if (!string.IsNullOrEmpty(mapType) && mapType == MapType.GoogleSatellite.ToString())
                        {
                            // Same pattern as above: URL first, then switch to GOOGLEONLINE only
                            // if the map is not already on it.
                            bMapViewModel.bMapPage.MapView.TileMapUrl = "http://tiles.example:8510/TileService/Tile?device=app&type=GoogleOffset&layerStyle=Satellite&x={x}&y={y}&z={z}";
                            if (bMapViewModel.bMapPage.MapView.MapType != MapType.GOOGLEONLINE)
                            {
                                bMapViewModel.bMapPage.MapView.MapType = MapType.GOOGLEONLINE;
                            }
                        }
                        // Closing the panel here happens whatever preference was found.
                        bMapViewModel.mapPageModel.IsShowRightPanel = false;
                        break;
                    // The road-following caption maps to CorrectType.SingleLine and the linear
                    // caption maps to LineToLine. The mapping is as written here, not matched by
                    // name.
                    case "沿路矫正":
                        CorrectedTappedHandle(CorrectType.SingleLine);
                        break;
                    case "线性矫正":
                        CorrectedTappedHandle(CorrectType.LineToLine);
                        break;
                    case "2D平面图":
                        // The 2D plane map is set unconditionally and needs no stored preference.
                        bMapViewModel.bMapPage.MapView.MapType = MapType.TerrianMap;
                        bMapViewModel.mapPageModel.IsShowRightPanel = false;
                        break;
                    case "编号设置":
                        SetCodesTapped_Handle();
                        break;
                    case "导线设置":
                        // Both batch loop settings share one handler and differ only by the
                        // PointOptType value cast to int.
                        SetLoopTapped_Handle((int)PointOptType.Wire);
                        break;
                    case "电缆设置":
                        SetLoopTapped_Handle((int)PointOptType.Dianan);
                        break;
                }
            };
            mapTypeImage.GestureRecognizers.Add(mapTypeTapGesture);

            // Label width mirrors the image width, so the centred caption lines up under the icon.
            var mapTypeLabelWidthRequest = 80;

            if (isSetBtn)
            {
                mapTypeLabelWidthRequest = 60;
            }
            var mapTypeLabel = new Label
            {
                Text = mapTypeLabelText,
                FontSize = isSetBtn ? 10 : 12,
                WidthRequest = mapTypeLabelWidthRequest,
                HorizontalTextAlignment = TextAlignment.Center
            };

            var mapTypeRelativeWidthRequest = 80;
            if (isSetBtn)
            {
                mapTypeRelativeWidthRequest = 60;
            }

            var mapTypeRelativeLayout = new RelativeLayout
            {
                WidthRequest = mapTypeRelativeWidthRequest,
                HeightRequest = 60
            };

            // Image is pinned at the tile's top-left (0,0). The label sits at (5,45), just below a
            // 40-high image, inside the 60-high tile.
            mapTypeRelativeLayout.Children.Add(
               mapTypeImage,
               Constraint.RelativeToParent((parent) => { return 0; }),
               Constraint.RelativeToParent((parent) => { return 0; })
            );
            mapTypeRelativeLayout.Children.Add(
                mapTypeLabel,
                Constraint.RelativeToParent((parent) => { return 5; }),
                Constraint.RelativeToParent((parent) => { return 45; })
            );
            return mapTypeRelativeLayout;
        }

        /// <summary>
        /// Builds a text row with a trailing arrow image. Unlike the map tiles, the tap recogniser
        /// is on the whole row, so tapping either the text or the image triggers it.
        /// </summary>
        private StackLayout GetPathCorrectTypeAndMarkStackLayout(string contentText,
            string operateImagePath = "BrataLix.Images.go.png", double width = 160)
        {
            var pathCorrectTypeAndMarkStackLayout = new StackLayout()
            {
                HeightRequest = 40,
                Orientation = StackOrientation.Horizontal,
                Spacing = 6,
                Children =
                {
                    new Label
                    {
                        // The label text doubles as the dispatch key for the tap switch below.
                        Text = contentText,
                        FontSize = 12,
                        HorizontalTextAlignment = TextAlignment.Start,
                        WidthRequest = width,
                        VerticalOptions = LayoutOptions.Center,
                    },
                    new Image()
                    {
                        Source = ImageSource.FromResource(operateImagePath),
                    }
                }
            };
            var tapGesture = new TapGestureRecognizer();
            tapGesture.Tapped += (s, e) =>
            {
                // Only these three captions do anything. Any other text passed in gives a row that
                // ignores taps.
                switch (contentText)
                {
                    case "复制数据":
                        CopySurveyHandle();
                        break;
                    case "点位连接":
                        BranchTappedHandle();
                        break;
                    // The case string must match the caption in InitialRightMenu exactly,
                    // including the full-width parentheses.
                    case "辅助导航（仅支持84坐标系）":
                        AidedNavigationHandle();
                        break;
                }
            };

            pathCorrectTypeAndMarkStackLayout.GestureRecognizers.Add(tapGesture);
            return pathCorrectTypeAndMarkStackLayout;
        }

        /// <summary>
        /// Grey band whose text is right-aligned with a 10 right margin. It is used both as a
        /// section hint and, with blank text, as a plain spacer.
        /// </summary>
        private StackLayout GetSlideMenuAlertLabel(string labelText)
        {
            return new StackLayout
            {
                BackgroundColor = Color.FromHex("#F5F5F5"),
                Children =
                {
                    new Label
                    {
                        BackgroundColor = Color.FromHex("#F5F5F5"),
                        Text=labelText,
                        TextColor= Color.FromHex("#8C888C"),
                        HorizontalTextAlignment = TextAlignment.End,
                        FontSize = 12,
                        HeightRequest = 25,
                        Margin=new Thickness(0,0,10,0)
                    }
                }
            };
        }

        /// <summary>
        /// Marker visibility row. The switch starts on unless any non-empty value is stored under
        /// "CloseMapMarkerSwitch", so the key's presence alone means markers are hidden.
        /// </summary>
        private StackLayout GetMapMarkerStackLayout(string contentText, double width = 160)
        {
            var mapMarkerStackLayout = new StackLayout()
            {
                HeightRequest = 40,
                Orientation = StackOrientation.Horizontal,
                Spacing = 6,
                Children =
                {
                    new Label
                    {
                        Text = contentText,
                        FontSize = 12,
                        HorizontalTextAlignment = TextAlignment.Start,
                        WidthRequest = width
                    }
                }
            };

            // Default is on. Only a stored value turns it off; the stored content itself is never
            // compared.
            bool markerStatus = true;

            var markStatus = SharedPreferencesProxy.GetInstance().GetFunc("CloseMapMarkerSwitch");

            if (!string.IsNullOrEmpty(markStatus))
            {
                markerStatus = false;
            }

            var markerSwitch = new Switch
            {
                IsToggled = markerStatus,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 0, 20, 0)
            };
            // Toggling is handled by markSwitch_Toggled, which writes the same preference key this
            // method reads.
            markerSwitch.Toggled += markSwitch_Toggled;
            mapMarkerStackLayout.Children.Add(markerSwitch);

            return mapMarkerStackLayout;
        }

        /// <summary>
        /// Number decrement row. The switch starts on only when the "Number_Decrement" preference
        /// is exactly "true" (case-sensitive). Empty, missing or any other value leaves it off.
        /// </summary>
        private StackLayout GetNumberDecrementStackLayout(string contentText, double width = 160)
        {
            var numberDecrementStackLayout = new StackLayout()
            {
                HeightRequest = 40,
                Orientation = StackOrientation.Horizontal,
                Spacing = 6,
                Children =
                {
                    new Label
                    {
                        Text = contentText,
                        FontSize = 12,
                        HorizontalTextAlignment = TextAlignment.Start,
                        WidthRequest = width
                    }
                }
            };

            bool numDecStatus = false;

            var markStatus = SharedPreferencesProxy.GetInstance().GetFunc("Number_Decrement");

            if (!string.IsNullOrEmpty(markStatus) && markStatus.Equals("true"))
            {
                numDecStatus = true;
            }

            var numDecSwitch = new Switch
            {
                IsToggled = numDecStatus,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 0, 20, 0)
            };
            numDecSwitch.Toggled += numDecSwitch_Toggled;
            numberDecrementStackLayout.Children.Add(numDecSwitch);

            return numberDecrementStackLayout;
        }

        /// <summary>
        /// Guards are checked in order: panel open, survey in progress, then not in drag placement
        /// mode. When the survey is not in progress, that message wins even if drag mode is also
        /// active.
        /// </summary>
        private void CorrectedTappedHandle(CorrectType type)
        {
            // Returns silently when the panel model reports the panel closed, so a tap processed
            // after the panel was dismissed has no effect.
            if (!bMapViewModel.mapPageModel.IsShowRightPanel)
                return;
            if (!bMapViewModel.bMapPage.ZoneInfoParamIn.SurveyEnable)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("仅勘察中状态可矫正", false));
                return;
            }
            if (bMapViewModel.mapPageModel.IsShowMapDragModel)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("拖动定位打点模式下无法使用，请切换为定位打点模式", false));
                return;
            }
            // The correction mode starts before the panel is hidden.
            bMapViewModel.Startup(type);
            bMapViewModel.mapPageModel.IsShowRightPanel = false;
        }

        /// <summary>
        /// Same guard chain as CorrectedTappedHandle, but it starts branch connection mode and uses
        /// the connect-specific status message.
        /// </summary>
        private void BranchTappedHandle()
        {
            if (!bMapViewModel.mapPageModel.IsShowRightPanel)
                return;
            if (!bMapViewModel.bMapPage.ZoneInfoParamIn.SurveyEnable)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("仅勘察中状态可连接", false));
                return;
            }
            if (bMapViewModel.mapPageModel.IsShowMapDragModel)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("拖动定位打点模式下无法使用，请切换为定位打点模式", false));
                return;
            }
            bMapViewModel.StartupBranch();
            bMapViewModel.mapPageModel.IsShowRightPanel = false;
        }

        /// <summary>
        /// Opens the zone chooser only when the current survey has points with reform flag 0;
        /// otherwise it shows a "no data" toast and leaves the panel open.
        /// </summary>
        private void CopySurveyHandle()
        {
            if (!bMapViewModel.mapPageModel.IsShowRightPanel)
                return;

            // A null result and an empty list are both treated as no data.
            var list = PointBLL.GetInstance().GetPointInfoByReformFlag(bMapViewModel.bMapPage.ZoneInfoParamIn.SurveyId, 0);
            if (list != null && list.Any())
            {
                // The page comes from BeanFactory, and the source survey id is set on it before it
                // is pushed.
                var page = BeanFactory.Instance().GetBean<ChooseZonePage>(typeof(ChooseZonePage));
                page.SourceSurveyId = bMapViewModel.bMapPage.ZoneInfoParamIn.SurveyId;
                bMapViewModel.Push(page, true);
                bMapViewModel.mapPageModel.IsShowRightPanel = false;
            }
            else
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前台区无数据", false));
        }

        /// <summary>
        /// Unlike the other tap handlers, this one checks neither the panel state nor the survey
        /// status.
        /// </summary>
        private void AidedNavigationHandle()
        {
            var page = BeanFactory.Instance().GetBean<AidedNavigationListPage>(typeof(AidedNavigationListPage));
            // The null-conditionals let a missing page or zone info give a null projectId instead
            // of throwing here.
            page.projectId = bMapViewModel.bMapPage?.ZoneInfoParamIn?.SurveyId;
            bMapViewModel.Push(page, true);
            bMapViewModel.mapPageModel.IsShowRightPanel = false;
        }

        /// <summary>
        /// Persists the marker switch state and updates the map at once. On, it removes the hide
        /// key and re-adds the project's markers. Off, it writes the key and removes those markers
        /// by id.
        /// </summary>
        private void markSwitch_Toggled(object sender, ToggledEventArgs s)
        {
            var markSwitch = (Switch)sender;

            // Markers are loaded by ZoneInfoParamIn.MainId, not SurveyId, before branching, so
            // both branches use the same list.
            var markerList = _markerBll.GetMarkerInfoListByProjectId(bMapViewModel.bMapPage.ZoneInfoParamIn.MainId);

            if (markSwitch.IsToggled)
            {
                SharedPreferencesProxy.GetInstance().RemoveFunc("CloseMapMarkerSwitch");

                bMapViewModel.AddMarkers(markerList);
            }
            else
            {
                // Any non-empty value works, because GetMapMarkerStackLayout only checks that the
                // key has content.
                SharedPreferencesProxy.GetInstance().SetFunc("CloseMapMarkerSwitch", "CloseMapMarkerSwitch");

                var idList = new List<string>();

                // Collects every marker id so the map removes them all through one range event
                // rather than one call per pin.
                for (var i = 0; i < markerList.Count; i++)
                {
                    idList.Add(markerList[i].Id);
                }

                // Removal goes through MapEvents instead of a direct view model call; whoever
                // subscribes to that event does the actual pin removal.
                MapEvents.RaiseRemoveRangePinEventHandler(idList);
            }

        }

        /// <summary>
        /// Reacts to the number decrement switch with one SharedPreferencesProxy call per state,
        /// passing the literal "true" or "false" string.
        /// </summary>
        private void numDecSwitch_Toggled(object sender, ToggledEventArgs s)
        {
            var markSwitch = (Switch)sender;
            if (markSwitch.IsToggled)
            {
                //是否编号递减开关设置为开
                SharedPreferencesProxy.GetInstance().SetFunc("true", "Number_Decrement");
            }
            else
            {
                //是否编号递减开关设置为关
                SharedPreferencesProxy.GetInstance().SetFunc("false", "Number_Decrement");
            }

        }
        /// <summary>
        /// Same guard chain as the other batch modes, with a codes-specific status message, then it
        /// enters set-codes mode and closes the panel.
        /// </summary>
        private void SetCodesTapped_Handle()
        {
            if (!bMapViewModel.mapPageModel.IsShowRightPanel)
                return;
            if (!bMapViewModel.bMapPage.ZoneInfoParamIn.SurveyEnable)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("仅勘察中状态可批量设置编号", false));
                return;
            }
            if (bMapViewModel.mapPageModel.IsShowMapDragModel)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("拖动定位打点模式下无法使用，请切换为定位打点模式", false));
                return;
            }
            bMapViewModel.StartSetCodesMode();
            bMapViewModel.mapPageModel.IsShowRightPanel = false;
        }
        /// <summary>
        /// The type is passed on as is to StartSetLoopsMode. It is also compared with 1 to choose
        /// the alert text.
        /// </summary>
        private void SetLoopTapped_Handle(int type)
        {
            if (!bMapViewModel.mapPageModel.IsShowRightPanel)
                return;
            if (!bMapViewModel.bMapPage.ZoneInfoParamIn.SurveyEnable)
            {
                // A type of 1 gets the wire message and any other value gets the cable message, so
                // a new loop type would get the cable text.
                var alertText = type == 1 ? "仅勘察中状态可批量设置导线" : "仅勘察中状态可批量设置电缆";
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(alertText, false));
                return;
            }
            if (bMapViewModel.mapPageModel.IsShowMapDragModel)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("拖动定位打点模式下无法使用，请切换为定位打点模式", false));
                return;
            }
            bMapViewModel.StartSetLoopsMode(type);
            bMapViewModel.mapPageModel.IsShowRightPanel = false;

        }
        /// <summary>
        /// Reform survey row. Its switch state comes from a binding rather than a preference read,
        /// so the initial value depends on the inherited BindingContext.
        /// </summary>
        private StackLayout GetReformStackLayout(string contentText)
        {
            var reformStacklayout = new StackLayout()
            {
                HeightRequest = 40,
                Orientation = StackOrientation.Horizontal,
                Spacing = 6,
                Children =
                {
                    new Label
                    {
                        Text = contentText,
                        FontSize = 12,
                        HorizontalTextAlignment = TextAlignment.Start,
                        WidthRequest = 160
                    }
                }
            };
            var reformSwitch = new Switch
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 0, 20, 0)
            };
            // The binding path starts at mapPageModel and is resolved against the BindingContext
            // the switch inherits from the panel's parents.
            reformSwitch.SetBinding(Switch.IsToggledProperty, "mapPageModel.IsOpenReformSurvey");
            reformSwitch.Toggled += ReformSwitch_Toggled;
            reformStacklayout.Children.Add(reformSwitch);

            return reformStacklayout;

        }

        /// <summary>
        /// Writes REFORM_FLAG for the current survey. Turning it off is refused while any
        /// current-state points (reform flag 1) exist.
        /// </summary>
        private void ReformSwitch_Toggled(object sender, ToggledEventArgs e)
        {
            // Toggled also fires when the bound property changes in code. This guard skips those
            // changes while the panel is hidden, so only changes made while the panel is shown are
            // saved.
            if (!bMapViewModel.bMapPage.parentView.IsShowRightPanel)
                return;
            var reformSwitch = (Switch)sender;
            if (reformSwitch.IsToggled)
            {
                // Enabling only writes the project flag; it does not touch the sync flag or reload
                // data.
                ProjectBLL.GetInstance().UpdateValueByKey(bMapViewModel.bMapPage.ZoneInfoParamIn.SurveyId, "REFORM_FLAG", "1");
            }
            else
            {
                bool IsHaveData = false;
                // Assumes a non-null list, because Any() is called on it directly.
                var dataList = PointBLL.GetInstance().GetPointInfoByReformFlag(bMapViewModel.bMapPage.ZoneInfoParamIn.SurveyId, 1);//当为现状数据时，有现存数据则提示用户，不能关闭改造开关
                if (dataList.Any())
                {
                    IsHaveData = true;
                }
                if (IsHaveData)
                {
                    // Setting the bound property flips the switch back on. That raises Toggled
                    // again with IsToggled true, which writes REFORM_FLAG "1" while the panel is
                    // open.
                    bMapViewModel.mapPageModel.IsOpenReformSurvey = true;
                    AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Tips,
           "“现状”中有勘测数据，无法关闭", "确定"));
                }
                else
                {
                    // Turning reform off also clears sync in memory and in the project below. Sync
                    // is only shown while reform is on.
                    bMapViewModel.mapPageModel.IsOpenSyncSurvey = false;
                    if (bMapViewModel.mapPageModel.IsReformSurveyMode)  //当关闭改造前勘测模式时，Data应显示新建数据：Reform_flag == 0
                    {
                        // Reloads with reform flag 0 only when the view is currently in reform
                        // mode; otherwise the visible data already matches.
                        bMapViewModel.InitDataAndViewByReformFlag(0);
                    }
                    ProjectBLL.GetInstance().UpdateValueByKey(bMapViewModel.bMapPage.ZoneInfoParamIn.SurveyId, "REFORM_FLAG", "0");
                    ProjectBLL.GetInstance().UpdateValueByKey(bMapViewModel.bMapPage.ZoneInfoParamIn.SurveyId, "SYNC_FLAG", "0");
                }
            }
        }

        /// <summary>
        /// Sync survey row. The whole row is bound to IsOpenReformSurvey, so it is visible only
        /// while reform survey is on.
        /// </summary>
        private StackLayout GetSyncStackLayout(string contentText)
        {
            var syncStacklayout = new StackLayout()
            {
                HeightRequest = 40,
                Orientation = StackOrientation.Horizontal,
                Spacing = 6,
                Children =
                {
                    new Label
                    {
                        Text = contentText,
                        FontSize = 12,
                        HorizontalTextAlignment = TextAlignment.Start,
                        WidthRequest = 160
                    }
                }
            };
            // The literal true is an initial value; the binding below replaces it once a
            // BindingContext is available.
            var syncSwitch = new Switch
            {
                IsToggled = true,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 0, 20, 0)
            };
            syncSwitch.SetBinding(Switch.IsToggledProperty, "mapPageModel.IsOpenSyncSurvey");
            syncSwitch.Toggled += SyncSwitch_Toggled;
            syncStacklayout.Children.Add(syncSwitch);
            syncStacklayout.SetBinding(StackLayout.IsVisibleProperty, "mapPageModel.IsOpenReformSurvey");

            return syncStacklayout;

        }

        /// <summary>
        /// Saves SYNC_FLAG as "1" or "0" for the current survey, with the same panel-visible guard
        /// as the reform switch.
        /// </summary>
        private void SyncSwitch_Toggled(object sender, ToggledEventArgs e)
        {
            if (!bMapViewModel.bMapPage.parentView.IsShowRightPanel)
                return;
            var syncSwitch = (Switch)sender;
            // The tip is shown only when sync is turned on. The flag is written in both cases.
            if (syncSwitch.IsToggled)
            {
                AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Tips,
                   "现状中勘测的原有、换装点位及地物信息将自动同步至新建", "确定"));
            }
            ProjectBLL.GetInstance().UpdateValueByKey(bMapViewModel.bMapPage.ZoneInfoParamIn.SurveyId, "SYNC_FLAG", syncSwitch.IsToggled ? "1" : "0");
        }


        /// <summary>
        /// Pole-mounted switch equipment row. The state lives only in the bound IsOpenSwitchEquip
        /// property; nothing is written to preferences or the project.
        /// </summary>
        private StackLayout GetSwitchStackLayout(string contentText)
        {
            var syncStacklayout = new StackLayout()
            {
                HeightRequest = 40,
                Orientation = StackOrientation.Horizontal,
                Spacing = 6,
                Children =
                {
                    new Label
                    {
                        Text = contentText,
                        FontSize = 12,
                        HorizontalTextAlignment = TextAlignment.Start,
                        WidthRequest = 160
                    }
                }
            };
            var syncSwitch = new Switch
            {
                IsToggled = true,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 0, 20, 0)
            };
            syncSwitch.SetBinding(Switch.IsToggledProperty, "mapPageModel.IsOpenSwitchEquip");
            syncSwitch.Toggled += SwitchSwitch_Toggled;
            syncStacklayout.Children.Add(syncSwitch);

            return syncStacklayout;

        }

        /// <summary>
        /// The bound property already holds the new state, so this only asks the view model to
        /// redraw the pole view, and only while the panel is shown.
        /// </summary>
        private void SwitchSwitch_Toggled(object sender, ToggledEventArgs e)
        {
            if (!bMapViewModel.bMapPage.parentView.IsShowRightPanel)
                return;
            bMapViewModel.UpdateMapRodView();
        }


        /// <summary>
        /// Survey radius row, bound to IsShowSurveyCircle, with the same pattern as the equipment
        /// switch.
        /// </summary>
        private StackLayout GetCircleStackLayout(string contentText)
        {
            var circStacklayout = new StackLayout()
            {
                HeightRequest = 40,
                Orientation = StackOrientation.Horizontal,
                Spacing = 6,
                Children =
                {
                    new Label
                    {
                        Text = contentText,
                        FontSize = 12,
                        HorizontalTextAlignment = TextAlignment.Start,
                        WidthRequest = 160
                    }
                }
            };
            var circSwitch = new Switch
            {
                IsToggled = true,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 0, 20, 0)
            };
            circSwitch.SetBinding(Switch.IsToggledProperty, "mapPageModel.IsShowSurveyCircle");
            circSwitch.Toggled += CircleSwitch_Toggled;
            circStacklayout.Children.Add(circSwitch);

            return circStacklayout;

        }

        /// <summary>
        /// Redraws the survey circle from the bound property, and skips changes made while the
        /// panel is hidden.
        /// </summary>
        private void CircleSwitch_Toggled(object sender, ToggledEventArgs e)
        {
            if (!bMapViewModel.bMapPage.parentView.IsShowRightPanel)
                return;
            bMapViewModel.UpdateSurveyCircle();
        }
    }
}
