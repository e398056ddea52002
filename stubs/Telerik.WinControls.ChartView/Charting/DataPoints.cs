// Stand-in for the data points of Telerik UI for WinForms' chart (namespace Telerik.Charting,
// Telerik.WinControls.ChartView.dll). Plain values; RadChartView hands them on to ZedGraph.
namespace Telerik.Charting
{
    /// <summary>A point of a chart series.</summary>
    public abstract class DataPoint
    {
        private object label;

        /// <summary>The label shown for the point; when none is set, the point's value.</summary>
        public object Label
        {
            get { return label ?? DefaultLabel; }
            set { label = value; }
        }

        internal abstract object DefaultLabel { get; }
    }

    /// <summary>A value at a category, as a LineSeries holds it.</summary>
    public class CategoricalDataPoint : DataPoint
    {
        public CategoricalDataPoint()
        {
        }

        public CategoricalDataPoint(double value, object category)
        {
            Value = value;
            Category = category;
        }

        public double? Value { get; set; }

        public object Category { get; set; }

        internal override object DefaultLabel
        {
            get { return Value; }
        }
    }

    /// <summary>An (x, y) point, as scatter series hold it.</summary>
    public class ScatterDataPoint : DataPoint
    {
        public ScatterDataPoint()
        {
        }

        public ScatterDataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValue = yValue;
        }

        public double XValue { get; set; }

        public double YValue { get; set; }

        internal override object DefaultLabel
        {
            get { return YValue; }
        }
    }
}
