// Stand-in for WPF's PresentationCore (absent on Mono): the element base, visibility, colours,
// brushes and mouse event types that HCCalc's map code uses. Plain: elements hold their state and
// a small layout pass works out sizes; nothing is drawn. Built on Mono's own WindowsBase.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("PresentationFramework")]

namespace System.Windows
{
    public enum Visibility
    {
        Visible,
        Hidden
    }

    public class RoutedEventArgs : EventArgs
    {
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    /// <summary>
    /// Base of every element. Layout has WPF's two steps: Measure asks each element for the size it
    /// wants, Arrange gives it its final size, which becomes RenderSize.
    /// </summary>
    public class UIElement : DependencyObject
    {
        /// <summary>
        /// The element whose children or content hold this one, so that an element has one parent
        /// at a time; kept by PresentationFramework.
        /// </summary>
        internal UIElement parent;

        public Visibility Visibility { get; set; }

        public bool Focusable { get; set; }

        public Size RenderSize { get; set; }

        public Size DesiredSize { get; private set; }

#pragma warning disable 67 // No mouse input reaches the elements: the host passes none on.
        public event Input.MouseButtonEventHandler MouseDown;

        public event Input.MouseEventHandler MouseEnter;
#pragma warning restore 67

        /// <summary>
        /// Only focusable, visible elements take focus.
        /// </summary>
        public bool Focus()
        {
            return Focusable && Visibility == Visibility.Visible;
        }

        public void Measure(Size availableSize)
        {
            DesiredSize = MeasureCore(availableSize);
        }

        public void Arrange(Rect finalRect)
        {
            ArrangeCore(finalRect);
        }

        protected virtual Size MeasureCore(Size availableSize)
        {
            return new Size(0, 0);
        }

        protected virtual void ArrangeCore(Rect finalRect)
        {
            RenderSize = finalRect.Size;
        }

        /// <summary>
        /// Lays out this element and all it holds (WPF lays out the whole tree, but only what has
        /// changed; this is the same here and stays cheap when called for each of many pins). The
        /// element keeps the size it was given, or takes the size it wants when that is bigger.
        /// </summary>
        public void UpdateLayout()
        {
            Measure(RenderSize);
            Arrange(new Rect(new Size(Math.Max(RenderSize.Width, DesiredSize.Width), Math.Max(RenderSize.Height, DesiredSize.Height))));
        }
    }
}

namespace System.Windows.Input
{
    public class MouseEventArgs : RoutedEventArgs
    {
    }

    public class MouseButtonEventArgs : MouseEventArgs
    {
    }

    public delegate void MouseEventHandler(object sender, MouseEventArgs e);

    public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);
}

namespace System.Windows.Media
{
    public struct Color
    {
        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }

        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            return new Color { A = a, R = r, G = g, B = b };
        }

        public override string ToString()
        {
            return string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", A, R, G, B);
        }
    }

    /// <summary>
    /// Only the named colours HCCalc uses, with WPF's values.
    /// </summary>
    public sealed class Colors
    {
        private Colors()
        {
        }

        public static Color Blue { get { return Color.FromArgb(0xFF, 0x00, 0x00, 0xFF); } }
        public static Color DarkGray { get { return Color.FromArgb(0xFF, 0xA9, 0xA9, 0xA9); } }
        public static Color Green { get { return Color.FromArgb(0xFF, 0x00, 0x80, 0x00); } }
        public static Color Orange { get { return Color.FromArgb(0xFF, 0xFF, 0xA5, 0x00); } }
        public static Color Purple { get { return Color.FromArgb(0xFF, 0x80, 0x00, 0x80); } }
        public static Color Red { get { return Color.FromArgb(0xFF, 0xFF, 0x00, 0x00); } }
        public static Color Transparent { get { return Color.FromArgb(0x00, 0xFF, 0xFF, 0xFF); } }
        public static Color Yellow { get { return Color.FromArgb(0xFF, 0xFF, 0xFF, 0x00); } }
    }

    /// <summary>
    /// Not a Freezable here: Mono's Freezable throws on use.
    /// </summary>
    public abstract class Brush
    {
    }

    public sealed class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }
}

namespace System.Windows.Media.Animation
{
    public enum FillBehavior
    {
        HoldEnd,
        Stop
    }
}
