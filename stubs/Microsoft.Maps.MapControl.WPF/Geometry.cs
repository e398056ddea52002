// Stand-in for the Bing Maps WPF Control (Microsoft.Maps.MapControl.WPF, not served): locations,
// rectangles, layers, pushpins and shapes as plain state. Nothing is drawn and no tiles are fetched.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Microsoft.Maps.MapControl.WPF
{
    public class Location
    {
        public Location(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }

    public class LocationCollection : ObservableCollection<Location>
    {
    }

    /// <summary>
    /// A latitude/longitude box, kept as its four edges whatever corners it is built from.
    /// </summary>
    public class LocationRect
    {
        public LocationRect(Location corner1, Location corner2)
        {
            North = Math.Max(corner1.Latitude, corner2.Latitude);
            South = Math.Min(corner1.Latitude, corner2.Latitude);
            West = Math.Min(corner1.Longitude, corner2.Longitude);
            East = Math.Max(corner1.Longitude, corner2.Longitude);
        }

        /// <summary>
        /// Width is the longitude span and height the latitude span, in degrees.
        /// </summary>
        public LocationRect(Location center, double width, double height)
        {
            North = center.Latitude + height / 2;
            South = center.Latitude - height / 2;
            West = center.Longitude - width / 2;
            East = center.Longitude + width / 2;
        }

        public double North { get; private set; }

        public double South { get; private set; }

        public double West { get; private set; }

        public double East { get; private set; }

        public Location Center { get { return new Location((North + South) / 2, (West + East) / 2); } }

        public double Width { get { return East - West; } }

        public double Height { get { return North - South; } }

        /// <summary>
        /// Boxes that only touch on an edge intersect too.
        /// </summary>
        public bool Intersects(LocationRect rect)
        {
            return rect.West <= East && rect.East >= West && rect.South <= North && rect.North >= South;
        }
    }

    /// <summary>
    /// Which point of an element sits on its location, as fractions of its width and height.
    /// </summary>
    public struct PositionOrigin
    {
        public static readonly PositionOrigin Center = new PositionOrigin(0.5, 0.5);

        public PositionOrigin(double horizontalOrigin, double verticalOrigin)
        {
            X = horizontalOrigin;
            Y = verticalOrigin;
        }

        public double X { get; set; }

        public double Y { get; set; }
    }

    /// <summary>
    /// Children are placed by the attached Position; each is laid out at the size it wants.
    /// </summary>
    public class MapLayer : Panel
    {
        public static readonly DependencyProperty PositionProperty = DependencyProperty.RegisterAttached("Position", typeof(Location), typeof(MapLayer));

        public static readonly DependencyProperty PositionOriginProperty = DependencyProperty.RegisterAttached("PositionOrigin", typeof(PositionOrigin), typeof(MapLayer), new PropertyMetadata(new PositionOrigin(0, 0)));

        public static Location GetPosition(DependencyObject dependencyObject)
        {
            return (Location)dependencyObject.GetValue(PositionProperty);
        }

        public static void SetPosition(DependencyObject dependencyObject, Location location)
        {
            dependencyObject.SetValue(PositionProperty, location);
        }

        public static void SetPositionOrigin(DependencyObject dependencyObject, PositionOrigin origin)
        {
            dependencyObject.SetValue(PositionOriginProperty, origin);
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            foreach (UIElement child in Children)
            {
                child.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            }
            return new Size(0, 0);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            foreach (UIElement child in Children)
            {
                child.Arrange(new Rect(child.DesiredSize));
            }
            return finalSize;
        }
    }

    /// <summary>
    /// Location is the pin's MapLayer Position, so MapLayer.GetPosition(pin) reads it back.
    /// </summary>
    public class Pushpin : ContentControl
    {
        public Location Location
        {
            get { return MapLayer.GetPosition(this); }
            set { MapLayer.SetPosition(this, value); }
        }
    }

    public abstract class MapShapeBase : Control
    {
        public LocationCollection Locations { get; set; }

        public Brush Fill { get; set; }

        public Brush Stroke { get; set; }
    }

    public class MapPolygon : MapShapeBase
    {
    }

    public class MapPolyline : MapShapeBase
    {
    }

    public class MapEventArgs : EventArgs
    {
    }

    public class LoadingErrorEventArgs : MapEventArgs
    {
        public LoadingErrorEventArgs(Exception loadingException)
        {
            LoadingException = loadingException;
        }

        public Exception LoadingException { get; private set; }
    }

    public class ApplicationIdCredentialsProvider : Core.CredentialsProvider
    {
        public ApplicationIdCredentialsProvider(string applicationId)
        {
            ApplicationId = applicationId;
        }

        public string ApplicationId { get; set; }
    }
}

namespace Microsoft.Maps.MapControl.WPF.Design
{
    /// <summary>
    /// Present so the namespace exists; HCCalc converts no locations from text.
    /// </summary>
    public class LocationConverter : TypeConverter
    {
    }
}
