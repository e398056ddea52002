/*
 * Draws result curves through ChartUtil onto RadChartView charts prepared by ChartUtil.initChart,
 * and onto a WinForms DataVisualization chart for the version history. It then reads back the
 * plotted points, axis titles, legend, series colours and exported images. Chart() gives each
 * Telerik test a fresh chart, Points() reads the first series as ScatterDataPoint, and HasColour
 * scans an exported bitmap for the series colour. Version() builds history entries whose stored
 * percentiles are scaled from fixed values, so the expected points can be written out directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using HCCalc.Forms;
using HCCalc.Models;
using HCCalc.Utils;
using Telerik.Charting;
using Telerik.WinControls.UI;
using Xunit;
using MsChart = System.Windows.Forms.DataVisualization.Charting;

namespace HCCalc.Tests
{
    /// <summary>
    /// The result charts as the simulation, report, threshold and history views draw them through
    /// ChartUtil, their export to images, and the separate EUR calculator's charts.
    /// </summary>
    public class ChartTests
    {
        /// <summary>
        /// Oil series colour. The exported image and the density series are checked against this
        /// exact ARGB value.
        /// </summary>
        private static readonly Color Oil = Color.FromArgb(0, 154, 0);

        [Fact]
        public void SimulationChartsDrawTheRunsCurvesAndExportAsExcelDoes()
        {
            // The later counts of 5000 points and 5000 density samples show this curve holds 5000
            // samples.
            var curve = new Curves(200, 50, 1, false);
            string unit = ViewUtil.getSimulationUnitText(Units.BBLS, SimuationUnits.OIL);
            RadChartView cd = Chart(), cp = Chart(), pd = Chart();

            ChartUtil.drawCumulativeDistributionCurveTelerikPlot(cd, curve, unit, Oil, "Cumulative Distribution", false);
            ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(cp, curve, unit, Oil, "Cumulative Probability", false);
            ChartUtil.drawProbabilityDensityCurveTelerikPlot(pd, curve, unit, Oil, "Probability Density", false, false);

            // The cumulative distribution chart ends up with exactly one controller, a
            // K2TrackController.
            Assert.IsType<K2TrackController>(Assert.Single(cd.Controllers));
            // Distribution: from the highest sample (exceeded by none) down, probability on Y.
            List<ScatterDataPoint> points = Points(cd);
            Assert.Equal(5000, points.Count);
            Assert.Equal(curve.Maximum(), points[0].XValue);
            Assert.Equal(0, points[0].YValue);
            // Points run from the largest sample down, so the first point at or below P90 sits at
            // about 90 %; the check rounds to whole percent.
            Assert.Equal(90, points.First(p => p.XValue <= curve.GetP(90)).YValue, 0);
            Assert.Equal(new[] { unit, "Probability (%)" }, cd.Axes.Select(a => a.Title));
            // Probability: P number on X, its value on Y, so P10 lies above P90.
            Assert.Equal(curve.GetP(90), Points(cp).Single(p => p.XValue == 90).YValue);
            // The point at X = 90 carries GetP(90) exactly; the one at X = 10 must be larger.
            Assert.True(Points(cp).Single(p => p.XValue == 10).YValue > curve.GetP(90));
            Assert.Equal(new[] { "Probability (%)", unit }, cp.Axes.Select(a => a.Title));
            // Density: every sample counted in one bin.
            Assert.Equal(Curves.BIN_HISTOGRAM, Points(pd).Count);
            Assert.Equal(5000, Points(pd).Sum(p => p.YValue));
            Assert.Equal(Oil, pd.Series[0].BorderColor);
            Assert.False(cd.ShowLegend);

            // The Excel path renders a 600 × 300 PNG that must contain the oil colour somewhere.
            using (Image image = ExcelUtil.ConvertChartToImage(cd))
            {
                Assert.Equal(ImageFormat.Png, image.RawFormat);
                Assert.Equal(new Size(600, 300), image.Size);
                Assert.True(HasColour((Bitmap)image, Oil));
            }
        }

        [Fact]
        public void ReportChartDrawsTheStoredPercentilesNamedAndExportsAsPdfDoes()
        {
            Color green = Color.FromArgb(0, 187, 0);
            RadChartView chart = Chart();

            // The first five values map to P1, P10, P50, P90 and P99 in order, as the flattened
            // X,Y pairs below show; the sixth value, 120, is not plotted.
            ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(chart, new List<double> { 300, 200, 100, 50, 20, 120 }, "MMbo", green, "Rec Oil", true, true);

            Assert.Equal(new[] { 1.0, 300, 10, 200, 50, 100, 90, 50, 99, 20 }, Points(chart).SelectMany(p => new[] { p.XValue, p.YValue }));
            // Named in the legend, each stored percentile marked.
            Assert.True(chart.ShowLegend);
            Assert.Equal("Rec Oil", chart.Series[0].LegendTitle);
            // A non-empty PointSize means each stored percentile is drawn with a marker.
            Assert.False(((CartesianSeries)chart.Series[0]).PointSize.IsEmpty);
            Assert.Equal("MMbo", chart.Axes[1].Title);
            // The PDF path exports straight to a stream at the requested 260 × 260. The bitmap
            // read back must be a PNG of that size containing the series green.
            using (var stream = new MemoryStream())
            {
                chart.ExportToImage(stream, new Size(260, 260));
                using (var image = new Bitmap(stream))
                {
                    Assert.Equal(ImageFormat.Png, image.RawFormat);
                    Assert.Equal(new Size(260, 260), image.Size);
                    Assert.True(HasColour(image, green));
                }
            }
        }

        [Fact]
        public void ReportChartOfACurveNotSimulatedStaysEmpty()
        {
            RadChartView chart = Chart();
            // Both a null and an empty list add no series, so a fluid that was not simulated
            // leaves the chart blank rather than failing.
            ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(chart, null, "MMbo", Oil, "Rec Oil", true, true);
            ChartUtil.drawCumulativeProbabilityCurveTelerikPlot(chart, new List<double>(), "MMbo", Oil, "Rec Equiv: ", true, true);
            Assert.Empty(chart.Series);
        }

        [Fact]
        public void ThresholdChartOverlaysTheOriginalCurveAndClears()
        {
            var original = new Curves(200, 50, 1, false);
            // Only samples of 100 or more are kept, taken from the original's list.
            var cut = new Curves(original.Numbers.Where(n => n >= 100).ToList());
            RadChartView chart = Chart();

            // drawChart sets up the axes, title and first series. drawCurve then adds a second
            // series on the same horizontal axis, so the uncut curve overlays the cut one with all
            // its points.
            ChartUtil.drawChart(cut, chart, ChartType.CUMULATIVE_DISTRIBUTION, Color.Blue, "m³", "Cumulative Distribution");
            ChartUtil.drawCurve(original, chart, ChartType.CUMULATIVE_DISTRIBUTION, Color.Green);

            Assert.True(chart.ShowTitle);
            Assert.Equal("Cumulative Distribution", chart.Title);
            Assert.Equal(2, chart.Series.Count);
            Assert.Same(((CartesianSeries)chart.Series[0]).HorizontalAxis, ((CartesianSeries)chart.Series[1]).HorizontalAxis);
            Assert.Equal(original.Numbers.Count, chart.Series[1].DataPoints.Count);
            Assert.Equal("m³", chart.Axes[0].Title);

            // Removes series and axes alike, so the next drawChart starts from nothing.
            ChartUtil.clearChart(chart);
            Assert.Empty(chart.Series);
            Assert.Empty(chart.Axes);
        }

        [Fact]
        public void HistoryChartDrawsOneCurvePerVersionWithThatFluid()
        {
            // The chart already has one series, "Series1"; after drawing, only the version-named
            // series remain.
            var chart = new MsChart.Chart();
            chart.ChartAreas.Add("area");
            chart.Series.Add("Series1");
            // Versions are given newest first, plus one AssetsHistory with no SimulationCurves.
            var versions = new List<AssetsHistory>
            {
                Version(new DateTime(2020, 5, 2), 80, 0),
                Version(new DateTime(2019, 1, 1), 100, 40),
                new AssetsHistory()
            };

            // True draws oil: one series per version that has curves, named by modification date
            // and ordered oldest first, so the empty version adds none. The 2019 version (k = 1)
            // plots P1..P99 as 300, 200, 100, 50, 20.
            ChartUtil.drawCumulativeProbabilityCurves(chart, versions, true);
            Assert.Equal(new[] { "01 January 2019 00:00:00", "02 May 2020 00:00:00" }, chart.Series.Select(s => s.Name));
            Assert.Equal(new[] { 1.0, 10, 50, 90, 99 }, chart.Series[0].Points.Select(p => p.XValue));
            Assert.Equal(new[] { 300.0, 200, 100, 50, 20 }, chart.Series[0].Points.Select(p => p.YValues[0]));
            Assert.StartsWith("Rec Oil", chart.ChartAreas[0].AxisY.Title);

            // False draws gas. Only the 2019 version has a gas P50 (40), so one series remains and
            // its third point, P50, is 40; the 2020 version with gas 0 is left out.
            ChartUtil.drawCumulativeProbabilityCurves(chart, versions, false);
            Assert.Equal(40, Assert.Single(chart.Series).Points[2].YValues[0]);
        }

        [Fact]
        public void EurCalculatorShowsTheEurCurveOnLoad()
        {
            // Shows the calculator and pumps the message queue so its load handler has drawn both
            // charts before they are read.
            using (var form = new MainForm())
            {
                form.Show();
                Application.DoEvents();
                var cd = (MsChart.Chart)form.Controls.Find("cdchart", true).Single();
                var pd = (MsChart.Chart)form.Controls.Find("pdchart", true).Single();

                MsChart.Series curve = cd.Series["Curve"];
                Assert.Equal(MsChart.SeriesChartType.Line, curve.ChartType);
                Assert.True(curve.Points.Count > 100);
                // The distribution line starts at 0 with X falling along it. The density columns
                // add up to the number of curve points.
                Assert.Equal(0, curve.Points[0].YValues[0]);
                Assert.True(curve.Points.Last().XValue < curve.Points[0].XValue);
                Assert.Equal(MsChart.SeriesChartType.Column, pd.Series["Curve"].ChartType);
                Assert.Equal(curve.Points.Count, pd.Series["Curve"].Points.Sum(p => p.YValues[0]));
            }
        }

        /// <summary>
        /// Every Telerik chart in these tests goes through initChart before drawing.
        /// </summary>
        private static RadChartView Chart()
        {
            var chart = new RadChartView();
            ChartUtil.initChart(chart);
            return chart;
        }

        /// <summary>
        /// Reads the first series only; the cast throws if that series holds another point type.
        /// </summary>
        private static List<ScatterDataPoint> Points(RadChartView chart)
        {
            return chart.Series[0].DataPoints.Cast<ScatterDataPoint>().ToList();
        }

        /// <summary>
        /// Column by column, stops at the first pixel whose ARGB equals the colour; false if none
        /// does.
        /// </summary>
        private static bool HasColour(Bitmap image, Color colour)
        {
            for (int x = 0; x < image.Width; x++)
            {
                for (int y = 0; y < image.Height; y++)
                {
                    if (image.GetPixel(x, y).ToArgb() == colour.ToArgb())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// A version simulated in barrels with recoverable oil P01..P99 of 300, 200, 100, 50, 20
        /// (scaled by oilP50 / 100) and a gas P50 of gasP50 (no gas when 0).
        /// </summary>
        private static AssetsHistory Version(DateTime modified, double oilP50, double gasP50)
        {
            // For example, oilP50 80 gives k = 0.8 and oil P1..P99 of 240, 160, 80, 40 and 16.
            double k = oilP50 / 100;
            var curves = new SimulationCurves
            {
                unitYield = (int)Units.BBLS_MCF_PER_ACRE_FOOT,
                P01 = 300 * k, P10 = 200 * k, P50 = 100 * k, P90 = 50 * k, P99 = 20 * k,
                P50Gas = gasP50
            };
            return new AssetsHistory { DT_MODIFICATION = modified, SimulationCurves = curves };
        }
    }
}
