// Replacement for the chart elements of System.Windows.Forms.DataVisualization (MS Chart), whose Mono
// copy throws NotImplementedException: areas, axes, series, points, legends, titles and their
// collections. They hold settings and points; Chart hands them on to ZedGraph for drawing.
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>A chart element found by name in its collection.</summary>
    public abstract class ChartNamedElement
    {
        public string Name { get; set; }
    }

    /// <summary>Elements or points of a chart; every change redraws the chart.</summary>
    public abstract class ChartElementCollection<T> : Collection<T>
    {
        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Changed();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed();
        }

        internal abstract void Changed();
    }

    /// <summary>Elements of a chart, kept by name; a change redraws the chart.</summary>
    public abstract class ChartNamedElementCollection<T> : ChartElementCollection<T> where T : ChartNamedElement, new()
    {
        internal Chart Chart { get; set; }

        /// <summary>The first element with that name; ArgumentException when there is none.</summary>
        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                {
                    if (item.Name == name)
                    {
                        return item;
                    }
                }
                throw new ArgumentException("No element named '" + name + "' in this " + GetType().Name + ".");
            }
        }

        /// <summary>Adds a new element with that name and returns it.</summary>
        public T Add(string name)
        {
            T item = new T { Name = name };
            Add(item);
            return item;
        }

        internal override void Changed()
        {
            if (Chart != null)
            {
                Chart.Invalidate();
            }
        }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
    {
    }

    public class LegendCollection : ChartNamedElementCollection<Legend>
    {
    }

    public class TitleCollection : ChartNamedElementCollection<Title>
    {
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        protected override void InsertItem(int index, Series item)
        {
            item.Points.Owner = this;
            base.InsertItem(index, item);
        }
    }

    /// <summary>The plot area with its two axes. The Chart draws its first area.</summary>
    public class ChartArea : ChartNamedElement
    {
        private readonly Axis axisX = new Axis();
        private readonly Axis axisY = new Axis();

        public Axis AxisX
        {
            get { return axisX; }
        }

        public Axis AxisY
        {
            get { return axisY; }
        }
    }

    /// <summary>An axis; NaN bounds and a zero interval are chosen from the data.</summary>
    public class Axis
    {
        public Axis()
        {
            Title = "";
            Minimum = double.NaN;
            Maximum = double.NaN;
        }

        public string Title { get; set; }

        public double Minimum { get; set; }

        public double Maximum { get; set; }

        public double Interval { get; set; }

        /// <summary>LabelsAngleStep90 turns the points' text labels upright.</summary>
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
    }

    [Flags]
    public enum LabelAutoFitStyles
    {
        StaggeredLabels = 4,
        LabelsAngleStep90 = 32,
        WordWrap = 64
    }

    public enum SeriesChartType
    {
        Line = 3,
        Spline = 4,
        Column = 10
    }

    /// <summary>A series of points drawn in one style and colour.</summary>
    public class Series : ChartNamedElement
    {
        private readonly DataPointCollection points = new DataPointCollection();

        public Series()
        {
            ChartType = SeriesChartType.Column;
            BorderWidth = 1;
        }

        /// <summary>The area's name; the Chart draws every series in its first area.</summary>
        public string ChartArea { get; set; }

        public string Legend { get; set; }

        public SeriesChartType ChartType { get; set; }

        /// <summary>Empty means the chart's palette colour for this series.</summary>
        public Color Color { get; set; }

        public int BorderWidth { get; set; }

        public DataPointCollection Points
        {
            get { return points; }
        }
    }

    /// <summary>The points of a series; a change redraws the chart.</summary>
    public class DataPointCollection : ChartElementCollection<DataPoint>
    {
        internal SeriesCollection Owner { get; set; }

        /// <summary>Adds the point (x, y) and returns its index.</summary>
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }

        internal override void Changed()
        {
            if (Owner != null)
            {
                Owner.Changed();
            }
        }
    }

    /// <summary>A point: an X value, its Y values and an optional text for the X axis.</summary>
    public class DataPoint
    {
        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
        }

        public double XValue { get; set; }

        public double[] YValues { get; set; }

        public string AxisLabel { get; set; }
    }

    public class Legend : ChartNamedElement
    {
    }

    /// <summary>A line of text above the plot.</summary>
    public class Title : ChartNamedElement
    {
        public Title()
        {
            Text = "";
        }

        public string Text { get; set; }
    }

    /// <summary>Only PNG here.</summary>
    public enum ChartImageFormat
    {
        Png = 1
    }
}
