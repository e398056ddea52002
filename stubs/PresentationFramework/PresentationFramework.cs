// Stand-in for WPF's PresentationFramework (absent on Mono): the controls, panels, resources,
// tool tips and message box that HCCalc's map code uses. Plain: elements hold their state, lay
// out sizes (TextBlock measures its text) and draw nothing. The message box hands on to WinForms.
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("WindowsFormsIntegration")]

namespace System.Windows
{
    public class FrameworkElement : UIElement
    {
        private ResourceDictionary resources;

        public double ActualWidth { get { return RenderSize.Width; } }

        public double ActualHeight { get { return RenderSize.Height; } }

        public ResourceDictionary Resources
        {
            get { return resources ?? (resources = new ResourceDictionary()); }
            set { resources = value; }
        }

        public bool IsLoaded { get; private set; }

        /// <summary>
        /// Raised once, when the host that shows the element has its window.
        /// </summary>
        public event RoutedEventHandler Loaded;

        protected internal virtual IEnumerator LogicalChildren
        {
            get { return new object[0].GetEnumerator(); }
        }

        protected sealed override Size MeasureCore(Size availableSize)
        {
            return MeasureOverride(availableSize);
        }

        protected sealed override void ArrangeCore(Rect finalRect)
        {
            RenderSize = ArrangeOverride(finalRect.Size);
        }

        protected virtual Size MeasureOverride(Size availableSize)
        {
            return new Size(0, 0);
        }

        protected virtual Size ArrangeOverride(Size finalSize)
        {
            return finalSize;
        }

        /// <summary>
        /// Called by the host: raises Loaded on this element and its children, top down.
        /// </summary>
        internal void RaiseLoaded()
        {
            // IsLoaded is never reset, so each element raises Loaded at most once, unlike WPF,
            // which raises it again when an element is put back into a loaded tree. The children
            // are still walked on every call, so a child added after the first call gets its
            // Loaded from a later call.
            if (!IsLoaded)
            {
                IsLoaded = true;
                if (Loaded != null)
                {
                    Loaded(this, new RoutedEventArgs());
                }
            }
            IEnumerator children = LogicalChildren;
            while (children.MoveNext())
            {
                FrameworkElement child = children.Current as FrameworkElement;
                if (child != null)
                {
                    child.RaiseLoaded();
                }
            }
        }
    }

    public class ResourceDictionary
    {
        private readonly Dictionary<object, object> items = new Dictionary<object, object>();

        /// <summary>
        /// A missing key reads as null.
        /// </summary>
        public object this[object key]
        {
            get
            {
                object value;
                items.TryGetValue(key, out value);
                return value;
            }
            set { items[key] = value; }
        }
    }

    public enum MessageBoxButton
    {
        /// <summary>
        /// Only YesNo is defined here. WPF's MessageBoxButton also has OK, OKCancel and
        /// YesNoCancel, which carry the same numbers as the WinForms buttons.
        /// </summary>
        YesNo = 4
    }

    public enum MessageBoxResult
    {
        Yes = 6,
        No = 7
    }

    /// <summary>
    /// Shown with the WinForms message box; both use the same numbers for buttons and results.
    /// </summary>
    public sealed class MessageBox
    {
        private MessageBox()
        {
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button)
        {
            return (MessageBoxResult)global::System.Windows.Forms.MessageBox.Show(messageBoxText, caption, (global::System.Windows.Forms.MessageBoxButtons)button);
        }
    }
}

namespace System.Windows.Controls
{
    /// <summary>
    /// Children of a panel or map. An element has one parent at a time, as in WPF.
    /// </summary>
    public class UIElementCollection : IEnumerable
    {
        private readonly List<UIElement> items = new List<UIElement>();
        private readonly UIElement owner;

        public UIElementCollection(UIElement visualParent, FrameworkElement logicalParent)
        {
            // logicalParent is ignored in this stub, unlike WPF, which makes each added element a
            // logical child of it. The parent given to each element is the visual parent.
            owner = visualParent;
        }

        public int Count { get { return items.Count; } }

        public UIElement this[int index] { get { return items[index]; } }

        public int Add(UIElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            if (element.parent != null)
            {
                throw new InvalidOperationException("The element already has a parent; remove it from there first.");
            }
            element.parent = owner;
            items.Add(element);
            return items.Count - 1;
        }

        /// <summary>
        /// Found by reference: Mono's DependencyObject.Equals throws NotImplementedException.
        /// </summary>
        public void Remove(UIElement element)
        {
            int index = items.FindIndex(item => ReferenceEquals(item, element));
            if (index >= 0)
            {
                items.RemoveAt(index);
                element.parent = null;
            }
        }

        public void Clear()
        {
            foreach (UIElement element in items)
            {
                element.parent = null;
            }
            items.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public abstract class Panel : FrameworkElement
    {
        private UIElementCollection children;

        public UIElementCollection Children
        {
            get { return children ?? (children = new UIElementCollection(this, this)); }
        }

        protected internal override IEnumerator LogicalChildren
        {
            get { return Children.GetEnumerator(); }
        }
    }

    /// <summary>
    /// With no rows or columns, as here, every child fills the grid.
    /// </summary>
    public class Grid : Panel
    {
        protected override Size MeasureOverride(Size availableSize)
        {
            double width = 0, height = 0;
            foreach (UIElement child in Children)
            {
                child.Measure(availableSize);
                width = Math.Max(width, child.DesiredSize.Width);
                height = Math.Max(height, child.DesiredSize.Height);
            }
            return new Size(width, height);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            foreach (UIElement child in Children)
            {
                child.Arrange(new Rect(finalSize));
            }
            return finalSize;
        }
    }

    public class ControlTemplate
    {
        public ControlTemplate(Type targetType)
        {
            TargetType = targetType;
        }

        public Type TargetType { get; set; }
    }

    public class Control : FrameworkElement
    {
        public Control()
        {
            Focusable = true;
        }

        public Media.Brush Background { get; set; }

        public ControlTemplate Template { get; set; }
    }

    /// <summary>
    /// Content that is an element fills the control; any other content is only held.
    /// </summary>
    public class ContentControl : Control
    {
        private object content;

        public object Content
        {
            get { return content; }
            set
            {
                UIElement old = content as UIElement;
                if (old != null)
                {
                    old.parent = null;
                }
                content = value;
                UIElement element = value as UIElement;
                if (element != null)
                {
                    element.parent = this;
                }
            }
        }

        protected internal override IEnumerator LogicalChildren
        {
            get { return (content is UIElement ? new object[] { content } : new object[0]).GetEnumerator(); }
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            UIElement element = content as UIElement;
            if (element == null)
            {
                return new Size(0, 0);
            }
            element.Measure(availableSize);
            return element.DesiredSize;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            UIElement element = content as UIElement;
            if (element != null)
            {
                element.Arrange(new Rect(finalSize));
            }
            return finalSize;
        }
    }

    public class UserControl : ContentControl
    {
    }

    /// <summary>
    /// Measures its text in WPF's default font, Segoe UI at 12 px (or the nearest font present).
    /// </summary>
    public class TextBlock : FrameworkElement
    {
        private static global::System.Drawing.Font font;

        public string Text { get; set; }

        protected override Size MeasureOverride(Size availableSize)
        {
            if (font == null)
            {
                font = new global::System.Drawing.Font("Segoe UI", 12f, global::System.Drawing.GraphicsUnit.Pixel);
            }
            global::System.Drawing.Size size = global::System.Windows.Forms.TextRenderer.MeasureText(Text ?? "", font, global::System.Drawing.Size.Empty, global::System.Windows.Forms.TextFormatFlags.NoPadding);
            return new Size(size.Width, size.Height);
        }
    }

    public static class ToolTipService
    {
        public static readonly DependencyProperty ToolTipProperty = DependencyProperty.RegisterAttached("ToolTip", typeof(object), typeof(ToolTipService));

        public static object GetToolTip(DependencyObject element)
        {
            // A null element throws NullReferenceException in this stub, whereas WPF's
            // ToolTipService throws ArgumentNullException. The tool tip is only stored here and is
            // never shown.
            return element.GetValue(ToolTipProperty);
        }

        public static void SetToolTip(DependencyObject element, object value)
        {
            element.SetValue(ToolTipProperty, value);
        }
    }
}

namespace System.Windows.Controls.Primitives
{
    public enum GeneratorDirection
    {
        Forward,
        Backward
    }
}

namespace System.Windows.Shapes
{
    public abstract class Shape : FrameworkElement
    {
    }
}
