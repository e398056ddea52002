// SKELETON (compile placeholder): replaced by the charts work (issue 4, part 3).
using System.Collections.Generic;
using System.Drawing;
using HCCalc.Models;
using Telerik.WinControls.UI;

namespace HCCalc.Utils
{
    internal static class ChartUtil
    {
        public static void initChart(RadChartView chart) { }
        public static void clearChart(RadChartView chart) { }
        public static void drawChart(Curves curve, RadChartView chart, ChartType type, Color color, string unitText, string title) { }
        public static void drawCurve(Curves curve, RadChartView chart, ChartType type, Color color) { }
        public static void drawCumulativeProbabilityCurveTelerikPlot(RadChartView chart, List<double> values, string unitText, Color color, string name, bool a, bool b) { }
        public static void drawCumulativeProbabilityCurveTelerikPlot(RadChartView chart, Curves curve, string unitText, Color color, string name, bool a) { }
        public static void drawCumulativeDistributionCurveTelerikPlot(RadChartView chart, Curves curve, string unitText, Color color, string name, bool a) { }
        public static void drawProbabilityDensityCurveTelerikPlot(RadChartView chart, Curves curve, string unitText, Color color, string name, bool a, bool b) { }
        public static void drawCumulativeProbabilityCurves(System.Windows.Forms.DataVisualization.Charting.Chart chart, List<AssetsHistory> histories, bool oil) { }
    }
}
