// Stand-in for the map library's Map view (Xamarin.Forms.CaltadexMap): it holds what is on the map and raises its events; the platform draws it and calls the Send* methods.
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Xamarin.Forms.CaltadexMap
{
    public enum MapType
    {
        TerrianMap,
        Hybrid,
        Satellite,
        GoogleSatellite,
        TileMap,
        AMAPONLINE,
        GOOGLEONLINE,
        AMap,
        MapBox,
        GoogleMap,
        Tianditu
    }

    public enum LocationSource
    {
        External,
        Device,
        GaoDe,
        Mock
    }

    /// <summary>
    /// How the map follows the user's location (Normal, Follow) and how a fix was obtained (GPS, RTK).
    /// </summary>
    public enum LocationMode
    {
        Normal,
        Follow,
        GPS,
        RTK
    }

    public class MapBlankClickedEventArgs : EventArgs
    {
        public Coordinate Coordinate { get; }

        public MapBlankClickedEventArgs(Coordinate coordinate)
        {
            Coordinate = coordinate;
        }
    }

    public class MapLongClickedEventArgs : EventArgs
    {
        public Coordinate Coordinate { get; }

        public MapLongClickedEventArgs(Coordinate coordinate)
        {
            Coordinate = coordinate;
        }
    }

    public class MapPoiClickedEventArgs : EventArgs
    {
        public Coordinate Coordinate { get; }

        public string Name { get; }

        public MapPoiClickedEventArgs(Coordinate coordinate, string name)
        {
            Coordinate = coordinate;
            Name = name;
        }
    }

    public class LocationUpdatedEventArgs : EventArgs
    {
        public Coordinate Coordinate { get; set; }

        public double Accuracy { get; set; }

        public double Altitude { get; set; }

        public LocationMode Type { get; set; }
    }

    public class LocationFailedEventArgs : EventArgs
    {
        public string Message { get; }

        public LocationFailedEventArgs(string message)
        {
            Message = message;
        }
    }

    /// <summary>
    /// The map's location source. While started it reports the phone's own fix (Phone.Fix, WGS84, as a GPS
    /// fix) about once a second, and a failure while the phone has none; the platform may also hand it
    /// fixes (SendLocation / SendFailed).
    /// </summary>
    public class LocationService
    {
        private int run;

        public bool IsStarted { get; private set; }

        public event EventHandler<LocationUpdatedEventArgs> LocationUpdated;

        public event EventHandler<LocationFailedEventArgs> Failed;

        public void Start()
        {
            if (IsStarted) return;
            IsStarted = true;
            int mine = ++run;
            Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                if (!IsStarted || mine != run) return false;
                var fix = global::Android.App.Phone.Fix;
                if (fix == null)
                    SendFailed("定位失败");
                else
                    SendLocation(new Coordinate(fix.Value.Latitude, fix.Value.Longitude), fix.Value.Accuracy, fix.Value.Altitude, LocationMode.GPS);
                return true;
            });
        }

        public void Stop()
        {
            IsStarted = false;
        }

        /// <summary>Called by the platform with a new fix; ignored while stopped.</summary>
        public void SendLocation(Coordinate coordinate, double accuracy, double altitude, LocationMode type)
        {
            if (!IsStarted) return;
            LocationUpdated?.Invoke(this, new LocationUpdatedEventArgs { Coordinate = coordinate, Accuracy = accuracy, Altitude = altitude, Type = type });
        }

        /// <summary>Called by the platform when no fix can be had; ignored while stopped.</summary>
        public void SendFailed(string message)
        {
            if (!IsStarted) return;
            Failed?.Invoke(this, new LocationFailedEventArgs(message));
        }
    }

    public class Map : View
    {
        private const double TileSize = 256;
        private const double EarthCircumference = 40075016.686;
        private const double PinHitRadius = 24;
        private const double LineHitRadius = 12;

        private Coordinate center;
        private float zoomLevel = 19f;

        public ObservableCollection<Pin> Pins { get; } = new ObservableCollection<Pin>();

        public ObservableCollection<Polyline> Polylines { get; } = new ObservableCollection<Polyline>();

        public ObservableCollection<Polygon> Polygons { get; } = new ObservableCollection<Polygon>();

        public ObservableCollection<Circle> Circles { get; } = new ObservableCollection<Circle>();

        public ObservableCollection<Text> Texts { get; } = new ObservableCollection<Text>();

        public ObservableCollection<TextImage> TextImages { get; } = new ObservableCollection<TextImage>();

        public LocationService LocationService { get; } = new LocationService();

        public IRouteSearchService RouteSearchService { get; } = new RouteSearchService();

        public MapType MapType { get; set; } = MapType.Tianditu;

        public LocationSource LocationSource { get; set; } = LocationSource.External;

        public LocationMode CurrentLocationMode { get; set; } = LocationMode.Normal;

        /// <summary>Tile address with {x}, {y} and {z} for the tile map types.</summary>
        public string TileMapUrl { get; set; }

        public float Bearing { get; set; }

        public float CameraRotation { get; set; }

        public bool ShowScaleBar { get; set; }

        public bool ShowUserLocation { get; set; } = true;

        public bool ShowZoomControl { get; set; } = true;

        public Point CompassPosition { get; set; }

        public event EventHandler Loaded;

        public event EventHandler StatusChanged;

        public event EventHandler<MapBlankClickedEventArgs> BlankClicked;

        public event EventHandler<MapLongClickedEventArgs> LongClicked;

        public event EventHandler<MapPoiClickedEventArgs> PoiClicked;

        /// <summary>Centre of the visible map; moving it raises StatusChanged.</summary>
        public Coordinate Center
        {
            get { return center; }
            set
            {
                center = value;
                StatusChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Zoom level (3 to 21, web-mercator scale); changing it raises StatusChanged.</summary>
        public float ZoomLevel
        {
            get { return zoomLevel; }
            set
            {
                zoomLevel = Math.Max(3f, Math.Min(21f, value));
                StatusChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The region shown: the centre and the radius of the circle that fits the view.</summary>
        public MapSpan VisibleRegion
        {
            get { return MapSpan.FromCenterAndRadius(center, new Distance(MetersPerUnit(center.Latitude) * Math.Max(0, Math.Min(Width, Height)) / 2)); }
        }

        public void MoveToRegion(MapSpan span)
        {
            center = span.Center;
            double half = Math.Min(Width, Height) / 2;
            if (half > 0 && span.Radius.Meters > 0)
            {
                double zoom = Math.Log(EarthCircumference * Math.Cos(center.Latitude * Math.PI / 180) * half / (TileSize * span.Radius.Meters), 2);
                zoomLevel = (float)Math.Max(3, Math.Min(21, zoom));
            }
            StatusChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The coordinate under a point of the view (view units, origin at the top left).</summary>
        public Coordinate CoordinateForPoint(Point point)
        {
            Point c = Project(center);
            double w = Math.Max(0, Width), h = Math.Max(0, Height);
            return Unproject(new Point(c.X + point.X - w / 2, c.Y + point.Y - h / 2));
        }

        #region called by the platform

        public void SendLoaded()
        {
            Loaded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// A tap on the map at a coordinate: the nearest clickable pin within reach gets Clicked,
        /// else the nearest polyline within reach, else the map raises BlankClicked.
        /// </summary>
        public void SendTap(Coordinate coordinate)
        {
            Point p = Project(coordinate);
            Pin pin = Pins.Where(x => x.Clickable && Distance(Project(x.Coordinate), p) <= PinHitRadius)
                .OrderBy(x => Distance(Project(x.Coordinate), p)).FirstOrDefault();
            if (pin != null)
            {
                pin.SendClicked();
                return;
            }
            Polyline line = Polylines.Where(x => x.Points != null && LineDistance(x, p) <= LineHitRadius)
                .OrderBy(x => LineDistance(x, p)).FirstOrDefault();
            if (line != null)
            {
                line.SendClicked();
                return;
            }
            SendBlankClicked(coordinate);
        }

        public void SendBlankClicked(Coordinate coordinate)
        {
            BlankClicked?.Invoke(this, new MapBlankClickedEventArgs(coordinate));
        }

        public void SendLongClicked(Coordinate coordinate)
        {
            LongClicked?.Invoke(this, new MapLongClickedEventArgs(coordinate));
        }

        public void SendPoiClicked(Coordinate coordinate, string name)
        {
            PoiClicked?.Invoke(this, new MapPoiClickedEventArgs(coordinate, name));
        }

        #endregion

        private double MetersPerUnit(double latitude)
        {
            return EarthCircumference * Math.Cos(latitude * Math.PI / 180) / (TileSize * Math.Pow(2, zoomLevel));
        }

        /// <summary>Web-mercator position in view units at the current zoom.</summary>
        private Point Project(Coordinate c)
        {
            double world = TileSize * Math.Pow(2, zoomLevel);
            double lat = Math.Max(-85.05112878, Math.Min(85.05112878, c.Latitude)) * Math.PI / 180;
            return new Point((c.Longitude + 180) / 360 * world,
                (1 - Math.Log(Math.Tan(lat) + 1 / Math.Cos(lat)) / Math.PI) / 2 * world);
        }

        private Coordinate Unproject(Point p)
        {
            double world = TileSize * Math.Pow(2, zoomLevel);
            double n = Math.PI * (1 - 2 * p.Y / world);
            return new Coordinate(Math.Atan(Math.Sinh(n)) * 180 / Math.PI, p.X / world * 360 - 180);
        }

        private static double Distance(Point a, Point b)
        {
            return Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y));
        }

        private double LineDistance(Polyline line, Point p)
        {
            double best = double.MaxValue;
            for (int i = 1; i < line.Points.Count; i++)
            {
                Point a = Project(line.Points[i - 1]), b = Project(line.Points[i]);
                double dx = b.X - a.X, dy = b.Y - a.Y, len = dx * dx + dy * dy;
                double t = len == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / len));
                best = Math.Min(best, Distance(p, new Point(a.X + t * dx, a.Y + t * dy)));
            }
            return best;
        }
    }
}
