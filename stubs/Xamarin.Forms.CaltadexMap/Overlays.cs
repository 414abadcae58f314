// Stand-in for the map library's overlays (Xamarin.Forms.CaltadexMap): pins, lines, shapes, labels and their data.
using System;
using System.Collections.ObjectModel;
using System.IO;

namespace Xamarin.Forms.CaltadexMap
{
    public enum AnchorEnum
    {
        Bottom,
        Center
    }

    public enum PinType
    {
        Generic,
        Place
    }

    public enum AnnotationDragState
    {
        Starting,
        Dragging,
        Ending
    }

    public class AnnotationDragEventArgs : EventArgs
    {
        public AnnotationDragState State { get; }

        public AnnotationDragEventArgs(AnnotationDragState state)
        {
            State = state;
        }
    }

    public class PinTappedEventArgs : EventArgs
    {
        public Pin Pin { get; }

        public PinTappedEventArgs(Pin pin)
        {
            Pin = pin;
        }
    }

    /// <summary>
    /// A marker image, read whole from its stream.
    /// </summary>
    public class XImage
    {
        public byte[] Data { get; }

        private XImage(byte[] data)
        {
            Data = data;
        }

        /// <summary>Null when there is no stream (a missing resource).</summary>
        public static XImage FromStream(Stream stream)
        {
            if (stream == null) return null;
            using (var memory = new MemoryStream())
            {
                stream.CopyTo(memory);
                return new XImage(memory.ToArray());
            }
        }
    }

    /// <summary>
    /// What a pin stands for; the app converts its own point records to and from it.
    /// </summary>
    public class PinInfo
    {
        public string Id { get; set; }

        public int Code { get; set; }

        public string Name { get; set; }

        public string Type { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public string Parent { get; set; }

        public string RelationId { get; set; }

        public string Memo { get; set; }
    }

    public class Pin
    {
        public PinInfo Info { get; set; }

        public object Tag { get; set; }

        public Coordinate Coordinate { get; set; }

        public XImage Image { get; set; }

        public string Title { get; set; }

        public string Address { get; set; }

        public PinType PinType { get; set; }

        public AnchorEnum Anchor { get; set; }

        public bool Clickable { get; set; } = true;

        public bool Draggable { get; set; }

        public bool Enabled3D { get; set; }

        public bool Animate { get; set; }

        public bool IsShowCallOutInfo { get; set; } = true;

        public event EventHandler Clicked;

        public event EventHandler<AnnotationDragEventArgs> Drag;

        #region called by the platform

        /// <summary>A tap on the pin; a pin that is not Clickable ignores it.</summary>
        public void SendClicked()
        {
            if (!Clickable) return;
            Clicked?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>One step of a drag: the pin moves to the coordinate, then Drag is raised with the state.
        /// A pin that is not Draggable ignores it.</summary>
        public void SendDrag(Coordinate coordinate, AnnotationDragState state)
        {
            if (!Draggable) return;
            Coordinate = coordinate;
            Drag?.Invoke(this, new AnnotationDragEventArgs(state));
        }

        /// <summary>A whole drag from where the pin is to the coordinate: Starting, then Ending there.</summary>
        public void DragTo(Coordinate coordinate)
        {
            SendDrag(Coordinate, AnnotationDragState.Starting);
            SendDrag(coordinate, AnnotationDragState.Ending);
        }

        #endregion
    }

    /// <summary>
    /// What a line stands for: the segment from StartId to EndId.
    /// </summary>
    public class PolylineInfo
    {
        public string StartId { get; set; }

        public string EndId { get; set; }

        public string EndType { get; set; }

        public string LineVoltage { get; set; }
    }

    public class Polyline
    {
        public ObservableCollection<Coordinate> Points { get; set; } = new ObservableCollection<Coordinate>();

        public PolylineInfo Info { get; set; }

        public string Title { get; set; }

        public Color Color { get; set; } = Color.Black;

        public int Width { get; set; } = 1;

        public bool IsDottedLine { get; set; }

        public event EventHandler Clicked;

        /// <summary>Called by the platform for a tap on the line.</summary>
        public void SendClicked()
        {
            Clicked?.Invoke(this, EventArgs.Empty);
        }
    }

    public class Polygon
    {
        public ObservableCollection<Coordinate> Points { get; set; } = new ObservableCollection<Coordinate>();

        public Color Color { get; set; } = Color.Black;

        public int Width { get; set; } = 1;
    }

    public class Circle
    {
        public Coordinate Coordinate { get; set; }

        /// <summary>Radius in metres.</summary>
        public double Radius { get; set; }

        public Color Color { get; set; } = Color.Black;

        public Color FillColor { get; set; } = Color.Transparent;

        public int Width { get; set; } = 1;
    }

    /// <summary>
    /// A text label at a coordinate; Tag carries what the app uses to find it again, Info the line it labels.
    /// </summary>
    public class Text
    {
        public Coordinate Coordinate { get; set; }

        public string Content { get; set; }

        public object Tag { get; set; }

        public PolylineInfo Info { get; set; }

        public Color TextColor { get; set; } = Color.Black;

        public int TextSize { get; set; } = 30;
    }

    /// <summary>
    /// A text drawn as an image (several lines on a plate) at a coordinate.
    /// </summary>
    public class TextImage
    {
        public Coordinate Coordinate { get; set; }

        public string Content { get; set; }

        public object Tag { get; set; }

        public Color TextColor { get; set; } = Color.Black;

        public int TextSize { get; set; } = 30;
    }
}
