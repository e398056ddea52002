// Stand-in for the data points of Telerik UI for WinForms' chart (namespace Telerik.Charting,
// Telerik.WinControls.ChartView.dll). Plain values; RadChartView hands them on to ZedGraph.
namespace Telerik.Charting
{
    /// <summary>A point of a chart series.</summary>
    public abstract class DataPoint
    {
        /// <summary>The label shown for the point: its value.</summary>
        public abstract object Label { get; }
    }

    /// <summary>A value at a category.</summary>
    public class CategoricalDataPoint : DataPoint
    {
        public double? Value { get; set; }

        public object Category { get; set; }

        public override object Label
        {
            get { return Value; }
        }
    }

    /// <summary>An (x, y) point, as scatter series hold it.</summary>
    public class ScatterDataPoint : DataPoint
    {
        public ScatterDataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValue = yValue;
        }

        public double XValue { get; set; }

        public double YValue { get; set; }

        public override object Label
        {
            get { return YValue; }
        }
    }
}
