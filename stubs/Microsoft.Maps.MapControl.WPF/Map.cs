// Stand-in for the Bing Maps WPF Control (Microsoft.Maps.MapControl.WPF, not served): the map's
// view in Web Mercator (a 256 * 2^ZoomLevel pixel world) over a viewport of RenderSize, with the
// view-change and loading-error events. It stands in for the credentials server too, and so
// refuses every key. Nothing is drawn and no tiles are fetched.
using System;
using System.Collections;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Maps.MapControl.WPF.Core;

namespace Microsoft.Maps.MapControl.WPF.Core
{
    public abstract class CredentialsProvider
    {
    }

    public class CredentialsInvalidException : Exception
    {
        public CredentialsInvalidException()
            : base("The map credentials were refused: no Bing Maps service is reachable to accept them.")
        {
        }
    }

    public class MapCore : Control
    {
        private const double MaxLatitude = 85.05112878;
        private UIElementCollection children;
        private Location center = new Location(0, 0);
        private double zoomLevel = 1;
        private CredentialsProvider credentialsProvider;
        private bool viewChangePending;

        public UIElementCollection Children
        {
            get { return children ?? (children = new UIElementCollection(this, this)); }
        }

        public Location Center
        {
            get { return center; }
            set
            {
                center = value;
                OnViewChanged();
            }
        }

        /// <summary>
        /// Kept between 1 and 21, the road map's range.
        /// </summary>
        public double ZoomLevel
        {
            get { return zoomLevel; }
            set
            {
                zoomLevel = Math.Max(1, Math.Min(21, value));
                OnViewChanged();
            }
        }

        public CredentialsProvider CredentialsProvider
        {
            get { return credentialsProvider; }
            set
            {
                credentialsProvider = value;
                OnCredentialsChanged();
            }
        }

        /// <summary>
        /// The area the viewport shows.
        /// </summary>
        public LocationRect BoundingRectangle
        {
            get { return new LocationRect(ViewportPointToLocation(new Point(0, 0)), ViewportPointToLocation(new Point(RenderSize.Width, RenderSize.Height))); }
        }

        public event EventHandler<MapEventArgs> ViewChangeEnd;

        /// <summary>
        /// Centres the rectangle and takes the largest zoom at which all of it fits the viewport.
        /// </summary>
        public void SetView(LocationRect boundingRectangle)
        {
            double west = WorldX(boundingRectangle.West), east = WorldX(boundingRectangle.East);
            double north = WorldY(boundingRectangle.North), south = WorldY(boundingRectangle.South);
            Center = new Location(Latitude((north + south) / 2), Longitude((west + east) / 2));
            ZoomLevel = Math.Log(Math.Min(RenderSize.Width / (east - west), RenderSize.Height / (south - north)) / 256, 2);
        }

        public Point LocationToViewportPoint(Location location)
        {
            double world = 256 * Math.Pow(2, zoomLevel);
            return new Point((WorldX(location.Longitude) - WorldX(center.Longitude)) * world + RenderSize.Width / 2,
                             (WorldY(location.Latitude) - WorldY(center.Latitude)) * world + RenderSize.Height / 2);
        }

        public Location ViewportPointToLocation(Point viewportPoint)
        {
            double world = 256 * Math.Pow(2, zoomLevel);
            return new Location(Latitude(WorldY(center.Latitude) + (viewportPoint.Y - RenderSize.Height / 2) / world),
                                Longitude(WorldX(center.Longitude) + (viewportPoint.X - RenderSize.Width / 2) / world));
        }

        /// <summary>
        /// Longitude as a fraction of the world's width, from its west edge.
        /// </summary>
        private static double WorldX(double longitude)
        {
            return (longitude + 180) / 360;
        }

        /// <summary>
        /// Latitude as a fraction of the world's height, from its north edge (Mercator).
        /// </summary>
        private static double WorldY(double latitude)
        {
            double sin = Math.Sin(Math.Max(-MaxLatitude, Math.Min(MaxLatitude, latitude)) * Math.PI / 180);
            return 0.5 - Math.Log((1 + sin) / (1 - sin)) / (4 * Math.PI);
        }

        private static double Longitude(double worldX)
        {
            return worldX * 360 - 180;
        }

        private static double Latitude(double worldY)
        {
            return 90 - 360 * Math.Atan(Math.Exp((worldY - 0.5) * 2 * Math.PI)) / Math.PI;
        }

        /// <summary>
        /// Several changes in a row end in one ViewChangeEnd, raised from the message loop after
        /// the caller is done and the map's children are laid out, as the real map raises it when
        /// its view animation ends.
        /// </summary>
        private void OnViewChanged()
        {
            if (viewChangePending)
            {
                return;
            }
            viewChangePending = true;
            Post(() =>
            {
                viewChangePending = false;
                UpdateLayout();
                if (ViewChangeEnd != null)
                {
                    ViewChangeEnd(this, new MapEventArgs());
                }
            });
        }

        internal virtual void OnCredentialsChanged()
        {
        }

        /// <summary>
        /// Runs the action from the WinForms message loop of this thread, or at once where there is
        /// none (WPF's Dispatcher does not work on Mono).
        /// </summary>
        internal static void Post(Action action)
        {
            SynchronizationContext context = SynchronizationContext.Current;
            if (context is System.Windows.Forms.WindowsFormsSynchronizationContext)
            {
                context.Post(state => action(), null);
            }
            else
            {
                action();
            }
        }

        protected override IEnumerator LogicalChildren
        {
            get { return Children.GetEnumerator(); }
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            foreach (UIElement child in Children)
            {
                child.Measure(availableSize);
            }
            return new Size(0, 0);
        }

        /// <summary>
        /// Layers fill the map.
        /// </summary>
        protected override Size ArrangeOverride(Size finalSize)
        {
            foreach (UIElement child in Children)
            {
                child.Arrange(new Rect(finalSize));
            }
            return finalSize;
        }
    }
}

namespace Microsoft.Maps.MapControl.WPF
{
    /// <summary>
    /// No key can be checked here, so the map refuses every one: once it is loaded (shown by its
    /// host) with credentials, or when given credentials after that, it raises LoadingError with a
    /// CredentialsInvalidException.
    /// </summary>
    public class Map : MapCore
    {
        public Map()
        {
            Loaded += (sender, e) => RefuseCredentials();
        }

        public event EventHandler<LoadingErrorEventArgs> LoadingError;

        internal override void OnCredentialsChanged()
        {
            if (IsLoaded)
            {
                Post(RefuseCredentials);
            }
        }

        private void RefuseCredentials()
        {
            if (CredentialsProvider != null && LoadingError != null)
            {
                LoadingError(this, new LoadingErrorEventArgs(new CredentialsInvalidException()));
            }
        }
    }
}
