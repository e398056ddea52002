using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using HCCalc.Models;
using Telerik.Charting;
using Telerik.WinControls.UI;
using MsChart = System.Windows.Forms.DataVisualization.Charting;

namespace HCCalc.Utils
{
    /// <summary>
    /// Draws the result curves of a simulation. Three kinds of chart, as ChartType names them:
    /// the cumulative distribution (value on X, probability of exceeding it in % on Y, as
    /// MainForm draws it), the cumulative probability (P number on X, the value of that
    /// percentile on Y; P90 is the low value, exceeded with 90% probability) and the probability
    /// distribution (value on X, number of samples in each of Curves.BIN_HISTOGRAM bins on Y).
    /// Internal because ChartType is.
    /// </summary>
    internal static class ChartUtil
    {
        /// <summary>
        /// The P numbers of a stored percentile list (CurvesView.Valores: P01, P10, P50, P90, P99,
        /// then the mean, which is not drawn).
        /// </summary>
        private static readonly int[] Percentiles = { 1, 10, 50, 90, 99 };

        private const string ProbabilityTitle = "Probability (%)";

        /// <summary>
        /// Registers the K2TrackController, which shows the values under the mouse. Called once per
        /// chart, after InitializeComponent.
        /// </summary>
        public static void initChart(RadChartView chart)
        {
            chart.Controllers.Add(new K2TrackController());
        }

        /// <summary>
        /// Removes every curve and hides the title; the axes go with the series.
        /// </summary>
        public static void clearChart(RadChartView chart)
        {
            chart.Series.Clear();
            chart.ShowTitle = false;
        }

        /// <summary>
        /// Draws curve as the given kind of chart with the title shown and no legend. The caller
        /// clears the chart first; drawCurve can then overlay other curves on the same axes.
        /// </summary>
        public static void drawChart(Curves curve, RadChartView chart, ChartType type, Color color, string unitText, string title)
        {
            chart.Title = title;
            chart.ShowTitle = true;
            drawPlot(chart, getPoints(curve, type), type, unitText, color, title, false, false);
        }

        /// <summary>
        /// Adds curve, drawn as the given kind of chart, to a chart already drawn, on its axes.
        /// </summary>
        public static void drawCurve(Curves curve, RadChartView chart, ChartType type, Color color)
        {
            addSeries(chart, getPoints(curve, type), color, null);
        }

        /// <summary>
        /// Draws a stored percentile list [P01, P10, P50, P90, P99, Mean] as a cumulative
        /// probability curve through its five percentiles. A null or empty list (curve not
        /// simulated) draws nothing. The chart is not cleared, so a second call adds a curve.
        /// showLegend shows the chart's legend, which names the curve by name; showPoints marks
        /// each point. Only the methods drawing few points (five percentiles here, the histogram's
        /// bins) take showPoints; those drawing every sample do not. The report passes true for
        /// both: nothing else names its small charts and their PDF and Excel images, and the marks
        /// show where the stored percentiles are. The simulation tab labels its charts itself and
        /// passes false.
        /// </summary>
        public static void drawCumulativeProbabilityCurveTelerikPlot(RadChartView chart, List<double> values, string unitText, Color color, string name, bool showLegend, bool showPoints)
        {
            if (values == null || values.Count == 0)
            {
                return;
            }
            drawPlot(chart, Percentiles.Select((p, i) => new ScatterDataPoint(p, values[i])), ChartType.CUMULATIVE_PROBABILITY, unitText, color, name, showLegend, showPoints);
        }

        /// <summary>
        /// Draws the cumulative probability curve of the samples of curve (the value of P1, P5,
        /// P10, ..., P95, P99). showLegend as in the overload above.
        /// </summary>
        public static void drawCumulativeProbabilityCurveTelerikPlot(RadChartView chart, Curves curve, string unitText, Color color, string name, bool showLegend)
        {
            drawPlot(chart, getPoints(curve, ChartType.CUMULATIVE_PROBABILITY), ChartType.CUMULATIVE_PROBABILITY, unitText, color, name, showLegend, false);
        }

        /// <summary>
        /// Draws the cumulative distribution of the samples of curve. showLegend as above.
        /// </summary>
        public static void drawCumulativeDistributionCurveTelerikPlot(RadChartView chart, Curves curve, string unitText, Color color, string name, bool showLegend)
        {
            drawPlot(chart, getPoints(curve, ChartType.CUMULATIVE_DISTRIBUTION), ChartType.CUMULATIVE_DISTRIBUTION, unitText, color, name, showLegend, false);
        }

        /// <summary>
        /// Draws the probability distribution (histogram) of the samples of curve. showLegend and
        /// showPoints as in the percentile list overload.
        /// </summary>
        public static void drawProbabilityDensityCurveTelerikPlot(RadChartView chart, Curves curve, string unitText, Color color, string name, bool showLegend, bool showPoints)
        {
            drawPlot(chart, getPoints(curve, ChartType.PROBABILITY_DISTRIBUTION), ChartType.PROBABILITY_DISTRIBUTION, unitText, color, name, showLegend, showPoints);
        }

        /// <summary>
        /// Replaces the curves of chart with one cumulative probability curve per version, oldest
        /// first, named by its modification date, through the stored percentiles of its recoverable
        /// oil (oil true) or primary gas. Versions not simulated, or without that fluid, are left
        /// out. The Y axis takes the unit from the result row's name, e.g. "Rec Oil (MMbo)".
        /// </summary>
        public static void drawCumulativeProbabilityCurves(MsChart.Chart chart, List<AssetsHistory> histories, bool oil)
        {
            chart.Series.Clear();
            MsChart.ChartArea area = chart.ChartAreas[0];
            area.AxisX.Title = ProbabilityTitle;
            area.AxisX.Minimum = 0;
            area.AxisX.Maximum = 100;
            area.AxisX.Interval = 10;
            foreach (AssetsHistory hist in histories.Where(h => h.SimulationCurves != null).OrderBy(h => h.DT_MODIFICATION))
            {
                CurvesView row = hist.ListaCurvasSimulacaoSaida().FirstOrDefault(c => c.Name.StartsWith(oil ? "Rec Oil" : "Rec Prim Gas"));
                if (row == null)
                {
                    continue;
                }
                area.AxisY.Title = row.Name;
                MsChart.Series series = chart.Series.Add(hist.DT_MODIFICATION.ToString("dd MMMM yyyy HH:mm:ss"));
                series.ChartType = MsChart.SeriesChartType.Line;
                series.BorderWidth = 2;
                for (int i = 0; i < Percentiles.Length; i++)
                {
                    series.Points.AddXY(Percentiles[i], row.Valores[i]);
                }
            }
        }

        /// <summary>
        /// The points of curve for a kind of chart. The curve needs samples; the cumulative
        /// distribution walks NumbersOrdered from the highest sample down, so the share of samples
        /// above each one rises from 0 toward 100%.
        /// </summary>
        private static List<ScatterDataPoint> getPoints(Curves curve, ChartType type)
        {
            List<ScatterDataPoint> points = new List<ScatterDataPoint>();
            int count = curve.NumbersOrdered.Count;
            switch (type)
            {
                case ChartType.CUMULATIVE_DISTRIBUTION:
                    for (int i = 0; i < count; i++)
                    {
                        points.Add(new ScatterDataPoint(curve.NumbersOrdered[count - 1 - i], 100.0 * i / count));
                    }
                    break;
                case ChartType.CUMULATIVE_PROBABILITY:
                    // GetP gives the percentiles 1, 99 and the multiples of 5.
                    for (int p = 1; p <= 99; p++)
                    {
                        if (p % 5 == 0 || p == 1 || p == 99)
                        {
                            points.Add(new ScatterDataPoint(p, curve.GetP(p)));
                        }
                    }
                    break;
                default:
                    // Each bin's count at the middle of the bin.
                    List<double> bins = curve.GetProbabilityDensityCurve().Numbers;
                    double width = (curve.Maximum() - curve.Minimum()) / bins.Count;
                    for (int i = 0; i < bins.Count; i++)
                    {
                        points.Add(new ScatterDataPoint(curve.Minimum() + (i + 0.5) * width, bins[i]));
                    }
                    break;
            }
            return points;
        }

        /// <summary>
        /// Adds one curve, with point marks or not, shows the legend or not and gives the axes
        /// their titles: the unit text on the value axis, "Probability (%)" from 0 to 100 on the
        /// other (or "Frequency" for the probability distribution).
        /// </summary>
        private static void drawPlot(RadChartView chart, IEnumerable<ScatterDataPoint> points, ChartType type, string unitText, Color color, string name, bool showLegend, bool showPoints)
        {
            chart.ShowLegend = showLegend;
            ScatterLineSeries series = addSeries(chart, points, color, name);
            if (showPoints)
            {
                series.PointSize = new SizeF(6, 6);
            }
            LinearAxis valueAxis = (LinearAxis)(type == ChartType.CUMULATIVE_PROBABILITY ? series.VerticalAxis : series.HorizontalAxis);
            LinearAxis otherAxis = (LinearAxis)(type == ChartType.CUMULATIVE_PROBABILITY ? series.HorizontalAxis : series.VerticalAxis);
            valueAxis.Title = unitText;
            otherAxis.Title = "Frequency";
            if (type != ChartType.PROBABILITY_DISTRIBUTION)
            {
                otherAxis.Title = ProbabilityTitle;
                otherAxis.Minimum = 0;
                otherAxis.Maximum = 100;
                otherAxis.MajorStep = 10;
            }
        }

        /// <summary>
        /// Adds a line through the points in the given colour, named in the legend; it shares the
        /// axes of the curves already on the chart.
        /// </summary>
        private static ScatterLineSeries addSeries(RadChartView chart, IEnumerable<ScatterDataPoint> points, Color color, string name)
        {
            ScatterLineSeries series = new ScatterLineSeries();
            series.Name = name;
            series.LegendTitle = name;
            series.BorderColor = color;
            foreach (ScatterDataPoint point in points)
            {
                series.DataPoints.Add(point);
            }
            chart.Series.Add(series);
            return series;
        }
    }
}
