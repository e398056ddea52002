/*
 * Builds the hover text for a Telerik chart trackball as an HTML-like string with one coloured
 * line per hovered data point. GetTrackballText groups the points by series in a sorted
 * dictionary, so points from one series sit together. The nested comparer places ordinary series
 * before indicator series. Each line shows either a category and label or a scatter X and Y, to
 * two decimals.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using Telerik.WinControls.UI;
using Telerik.Charting;
using System.Windows;

namespace HCCalc.Utils
{
    public class K2TrackController : ChartTrackballController
    {
        protected override string GetTrackballText(List<DataPointInfo> points)
        {
            StringBuilder sb = new StringBuilder("<html>");
            // The comparer below decides key equality and series order, so series appear in its
            // order rather than in hover order.
            SortedDictionary<ChartSeries, List<DataPoint>> dataPointStrings = new SortedDictionary<ChartSeries, List<DataPoint>>(new ChartSeriesComparer());
            foreach (DataPointInfo info in points)
            {
                if (dataPointStrings.ContainsKey(info.Series))
                {
                    dataPointStrings[info.Series].Add(info.DataPoint);
                }
                else
                {
                    dataPointStrings.Add(info.Series, new List<DataPoint> { info.DataPoint });
                }
            }

            // Counts series written so far, so the break between series is left off after the last
            // one.
            int count = 0;
            foreach (ChartSeries series in dataPointStrings.Keys)
            {
                for (int i = 0; i < dataPointStrings[series].Count; i++)
                {
                    Color c = this.GetColorForDataPoint(series, dataPointStrings[series][i]);
                    // Alpha comes first, e.g. opaque pure red gives "255,255,0,0".
                    string colorString = string.Format("{0},{1},{2},{3}", c.A, c.R, c.G, c.B);
                    CategoricalDataPoint scdp;
                    string output = "";
                    if (dataPointStrings[series][i] is CategoricalDataPoint)
                    {
                        scdp = (CategoricalDataPoint)dataPointStrings[series][i];
                        // When the category is not a double, output stays empty, but the colour
                        // tag below is still appended.
                        if(scdp.Category is double)
                        {
                            output += string.Format("{0:0.00}", scdp.Category) + " : " + dataPointStrings[series][i].Label.ToString();
                        }
                    }
                    if (dataPointStrings[series][i] is ScatterDataPoint)
                    {
                        ScatterDataPoint sdp = (ScatterDataPoint)dataPointStrings[series][i];                    
                        // e.g. XValue 2.5 and YValue 10 give "2.50 : 10.00".
                        output += string.Format("{0:0.00}", sdp.XValue) + " : " + string.Format("{0:0.00}", sdp.YValue);
                    }
                    sb.AppendFormat("<color={0}>{1}", colorString, output);
                    // This adds breaks only between points of one series; the series loop adds the
                    // break after a series' last point.
                    if (i < dataPointStrings[series].Count - 1)
                    {                       
                        sb.Append("<br/>");
                    }
                }
                count++;
                if (count < dataPointStrings.Keys.Count)
                {
                    sb.Append("<br/>");
                }
            }
            sb.Append("</html>");
            return sb.ToString();
        }

        /// <summary>
        /// Puts every non-IndicatorBase series before every IndicatorBase series and orders series
        /// within a group by hash code; a 0 result makes the dictionary treat both series as one
        /// key.
        /// </summary>
        private class ChartSeriesComparer : IComparer<ChartSeries>
        {
            public ChartSeriesComparer()
            {
            }

            public int Compare(ChartSeries x, ChartSeries y)
            {
                if (!(x is IndicatorBase) && y is IndicatorBase)
                {
                    return -1;
                }

                if (x is IndicatorBase && !(y is IndicatorBase))
                {
                    return 1;
                }

                return x.GetHashCode().CompareTo(y.GetHashCode());
            }
        }
    }
}
