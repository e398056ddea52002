// Stand-in for the series, axes and controllers of Telerik UI for WinForms' RadChartView
// (Telerik.WinControls.ChartView.dll, not served). They hold settings and points; RadChartView hands
// them on to ZedGraph for drawing.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using Telerik.Charting;

namespace Telerik.WinControls.UI
{
    /// <summary>A series of points on a RadChartView.</summary>
    public abstract class ChartSeries
    {
        private readonly PointList points;
        private Color borderColor;
        private float borderWidth = 2f;

        protected ChartSeries()
        {
            points = new PointList(this);
        }

        public string Name { get; set; }

        /// <summary>The series' text in the legend (Name when empty).</summary>
        public string LegendTitle { get; set; }

        /// <summary>The line colour; empty means the chart's palette colour for this series.</summary>
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Changed(); }
        }

        public float BorderWidth
        {
            get { return borderWidth; }
            set { borderWidth = value; Changed(); }
        }

        public IList<DataPoint> DataPoints
        {
            get { return points; }
        }

        internal RadChartView Owner { get; set; }

        internal void Changed()
        {
            if (Owner != null)
            {
                Owner.Changed();
            }
        }

        private class PointList : Collection<DataPoint>
        {
            private readonly ChartSeries series;

            public PointList(ChartSeries series)
            {
                this.series = series;
            }

            protected override void InsertItem(int index, DataPoint item)
            {
                base.InsertItem(index, item);
                series.Changed();
            }

            protected override void SetItem(int index, DataPoint item)
            {
                base.SetItem(index, item);
                series.Changed();
            }

            protected override void RemoveItem(int index)
            {
                base.RemoveItem(index);
                series.Changed();
            }

            protected override void ClearItems()
            {
                base.ClearItems();
                series.Changed();
            }
        }
    }

    /// <summary>A series drawn against a horizontal and a vertical axis.</summary>
    public abstract class CartesianSeries : ChartSeries
    {
        /// <summary>Marker size; empty draws no markers.</summary>
        public SizeF PointSize { get; set; }

        /// <summary>When null at the time the series joins a chart, it shares the chart's axis.</summary>
        public CartesianAxis HorizontalAxis { get; set; }

        public CartesianAxis VerticalAxis { get; set; }
    }

    /// <summary>A line through (x, y) points in the order they were added.</summary>
    public class ScatterLineSeries : CartesianSeries
    {
    }

    /// <summary>Base of the financial indicator series; the stand-in has none.</summary>
    public abstract class IndicatorBase : ChartSeries
    {
    }

    /// <summary>The series of a RadChartView; adding or removing one redraws the chart.</summary>
    public class ChartSeriesCollection : Collection<ChartSeries>
    {
        private readonly RadChartView chart;

        internal ChartSeriesCollection(RadChartView chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, ChartSeries item)
        {
            base.InsertItem(index, item);
            Attach(item);
        }

        protected override void SetItem(int index, ChartSeries item)
        {
            this[index].Owner = null;
            base.SetItem(index, item);
            Attach(item);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Owner = null;
            base.RemoveItem(index);
            chart.Changed();
        }

        protected override void ClearItems()
        {
            foreach (ChartSeries s in this)
            {
                s.Owner = null;
            }
            base.ClearItems();
            chart.Changed();
        }

        /// <summary>Links the series to the chart and gives it the axes the other series use,
        /// or new linear axes for the first one.</summary>
        private void Attach(ChartSeries item)
        {
            item.Owner = chart;
            CartesianSeries cs = item as CartesianSeries;
            if (cs != null)
            {
                List<CartesianSeries> others = this.OfType<CartesianSeries>().Where(s => s != cs).ToList();
                if (cs.HorizontalAxis == null)
                {
                    cs.HorizontalAxis = others.Select(s => s.HorizontalAxis).FirstOrDefault(a => a != null) ?? new LinearAxis();
                }
                if (cs.VerticalAxis == null)
                {
                    cs.VerticalAxis = others.Select(s => s.VerticalAxis).FirstOrDefault(a => a != null) ?? new LinearAxis();
                }
            }
            chart.Changed();
        }
    }

    /// <summary>An axis of a cartesian chart.</summary>
    public abstract class CartesianAxis
    {
        public string Title { get; set; }

        /// <summary>A composite format for the labels, e.g. "{0:0.00}"; empty keeps the default.</summary>
        public string LabelFormat { get; set; }
    }

    /// <summary>A numeric axis; NaN bounds and a zero step are chosen from the data.</summary>
    public class LinearAxis : CartesianAxis
    {
        public LinearAxis()
        {
            Minimum = double.NaN;
            Maximum = double.NaN;
        }

        public double Minimum { get; set; }

        public double Maximum { get; set; }

        public double MajorStep { get; set; }
    }

    /// <summary>Base of the objects that handle the mouse over a RadChartView.</summary>
    public abstract class ChartViewController
    {
    }

    /// <summary>Shows, while the mouse is over the plot, the point of each series nearest to the
    /// cursor's X in a box whose text comes from GetTrackballText.</summary>
    public class ChartTrackballController : ChartViewController
    {
        /// <summary>Markup for the box: &lt;color=A,R,G,B&gt; and &lt;br/&gt;; by default one
        /// "series: label" line per point.</summary>
        protected virtual string GetTrackballText(List<DataPointInfo> points)
        {
            return string.Join("<br/>", points.Select(p => p.Series.Name + ": " + p.DataPoint.Label));
        }

        /// <summary>The colour the series is drawn in.</summary>
        protected virtual Color GetColorForDataPoint(ChartSeries series, DataPoint point)
        {
            return RadChartView.ColorOf(series);
        }

        internal string TrackballText(List<DataPointInfo> points)
        {
            return GetTrackballText(points);
        }
    }

    /// <summary>A point under the trackball and its series.</summary>
    public class DataPointInfo
    {
        internal DataPointInfo(ChartSeries series, DataPoint dataPoint)
        {
            Series = series;
            DataPoint = dataPoint;
        }

        public ChartSeries Series { get; private set; }

        public DataPoint DataPoint { get; private set; }
    }
}
