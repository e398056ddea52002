// Stand-in for Telerik UI for WinForms' RadChartView control (Telerik.WinControls.ChartView.dll, not
// served): a WinForms control holding series, drawn, exported and hit-tested for the trackball by
// handing its series and axes on to a ZedGraph GraphPane.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Telerik.Charting;
using ZedGraph;
using DataPoint = Telerik.Charting.DataPoint;

namespace Telerik.WinControls.UI
{
    /// <summary>A cartesian chart of scatter line series.</summary>
    public class RadChartView : Control, ISupportInitialize
    {
        private static readonly Color[] Palette =
        {
            Color.FromArgb(27, 157, 222), Color.FromArgb(142, 188, 0), Color.FromArgb(255, 153, 0),
            Color.FromArgb(229, 0, 0), Color.FromArgb(131, 83, 157), Color.FromArgb(0, 128, 128)
        };

        private readonly ChartSeriesCollection series;
        private readonly Collection<ChartViewController> controllers = new Collection<ChartViewController>();
        private string title = "";
        private bool showTitle;
        private bool showLegend;
        private int initCount;
        // The trackball text under the cursor (null when hidden) and the cursor position.
        private string trackballText;
        private Point trackballAt;

        public RadChartView()
        {
            series = new ChartSeriesCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public ChartSeriesCollection Series
        {
            get { return series; }
        }

        /// <summary>The axes the series use, horizontal before vertical, each once.</summary>
        public IList<CartesianAxis> Axes
        {
            get
            {
                return series.OfType<CartesianSeries>().SelectMany(s => new[] { s.HorizontalAxis, s.VerticalAxis })
                    .Where(a => a != null).Distinct().ToList().AsReadOnly();
            }
        }

        public Collection<ChartViewController> Controllers
        {
            get { return controllers; }
        }

        public string Title
        {
            get { return title; }
            set { title = value ?? ""; Changed(); }
        }

        public bool ShowTitle
        {
            get { return showTitle; }
            set { showTitle = value; Changed(); }
        }

        public bool ShowLegend
        {
            get { return showLegend; }
            set { showLegend = value; Changed(); }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0)
            {
                Changed();
            }
        }

        /// <summary>Writes the chart, drawn at the given size, to the stream as PNG.</summary>
        public void ExportToImage(Stream stream, Size size)
        {
            ExportToImage(stream, size, ImageFormat.Png);
        }

        public void ExportToImage(Stream stream, Size size, ImageFormat imageFormat)
        {
            using (Bitmap bmp = new Bitmap(size.Width, size.Height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(BackColor);
                    BuildPane(g, new Rectangle(Point.Empty, size)).Draw(g);
                }
                bmp.Save(stream, imageFormat);
            }
        }

        internal void Changed()
        {
            if (initCount == 0)
            {
                Invalidate();
            }
        }

        /// <summary>The colour a series is drawn in: its BorderColor, else the palette's.</summary>
        internal static Color ColorOf(ChartSeries s)
        {
            if (!s.BorderColor.IsEmpty || s.Owner == null)
            {
                return s.BorderColor;
            }
            return Palette[Math.Max(0, s.Owner.series.IndexOf(s)) % Palette.Length];
        }

        /// <summary>The point's place on the axes; scatter line series hold scatter points.</summary>
        private static PointPair ToPair(DataPoint p)
        {
            // A point that is not a ScatterDataPoint, such as a CategoricalDataPoint, throws
            // InvalidCastException in this stub, while Telerik's chart plots categorical points
            // against a category axis.
            ScatterDataPoint sp = (ScatterDataPoint)p;
            return new PointPair(sp.XValue, sp.YValue);
        }

        /// <summary>Builds the ZedGraph pane for the chart in the given rectangle, scaled.</summary>
        private GraphPane BuildPane(Graphics g, RectangleF rect)
        {
            List<CartesianSeries> cartesian = series.OfType<CartesianSeries>().ToList();
            CartesianAxis h = cartesian.Select(s => s.HorizontalAxis).FirstOrDefault(a => a != null);
            CartesianAxis v = cartesian.Select(s => s.VerticalAxis).FirstOrDefault(a => a != null);
            GraphPane pane = new GraphPane(rect, title, h == null ? "" : h.Title, v == null ? "" : v.Title);
            pane.IsFontsScaled = false;
            pane.Border.IsVisible = false;
            pane.Fill = new Fill(BackColor);
            pane.Chart.Fill = new Fill(Color.White);
            pane.Chart.Border.Color = Color.Silver;
            pane.Title.IsVisible = showTitle && title.Length > 0;
            pane.Title.FontSpec.Size = 11;
            pane.Legend.IsVisible = showLegend;
            pane.Legend.Position = LegendPos.Right;
            pane.Legend.Border.Color = Color.Silver;
            pane.Legend.FontSpec.Size = 8;
            pane.Legend.FontSpec.IsAntiAlias = true;
            pane.Title.FontSpec.IsAntiAlias = true;
            SetAxis(pane.XAxis, h);
            SetAxis(pane.YAxis, v);
            foreach (ChartSeries s in series)
            {
                PointPairList list = new PointPairList();
                foreach (DataPoint p in s.DataPoints)
                {
                    list.Add(ToPair(p));
                }
                string label = string.IsNullOrEmpty(s.LegendTitle) ? s.Name : s.LegendTitle;
                Color color = ColorOf(s);
                LineItem curve = pane.AddCurve(label, list, color, SymbolType.None);
                curve.Label.IsVisible = !string.IsNullOrEmpty(label);
                curve.Line.Width = s.BorderWidth;
                curve.Line.IsAntiAlias = true;
                CartesianSeries cs = s as CartesianSeries;
                if (cs != null && cs.PointSize.Width > 0)
                {
                    curve.Symbol.Type = SymbolType.Circle;
                    curve.Symbol.Size = cs.PointSize.Width;
                    curve.Symbol.Fill = new Fill(color);
                    curve.Symbol.Border.Color = color;
                }
            }
            pane.AxisChange(g);
            return pane;
        }

        private static void SetAxis(ZedGraph.Axis axis, CartesianAxis from)
        {
            axis.Title.FontSpec.Size = 9;
            axis.Title.FontSpec.IsBold = false;
            axis.Title.IsVisible = !string.IsNullOrEmpty(axis.Title.Text);
            axis.Scale.FontSpec.Size = 8;
            // libgdiplus clips the last glyph of small plain text; anti-aliased text is whole.
            axis.Scale.FontSpec.IsAntiAlias = true;
            axis.Title.FontSpec.IsAntiAlias = true;
            axis.Scale.MagAuto = false;
            axis.MajorGrid.IsVisible = true;
            axis.MajorGrid.Color = Color.Gainsboro;
            axis.MajorGrid.DashOn = 1;
            axis.MajorGrid.DashOff = 0;
            LinearAxis linear = from as LinearAxis;
            if (linear != null)
            {
                if (!double.IsNaN(linear.Minimum))
                {
                    axis.Scale.Min = linear.Minimum;
                }
                if (!double.IsNaN(linear.Maximum))
                {
                    axis.Scale.Max = linear.Maximum;
                }
                if (linear.MajorStep > 0)
                {
                    axis.Scale.MajorStep = linear.MajorStep;
                }
            }
            if (from != null && !string.IsNullOrEmpty(from.LabelFormat))
            {
                string format = from.LabelFormat;
                axis.ScaleFormatEvent += (pane, ax, value, index) => string.Format(CultureInfo.CurrentCulture, format, value);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            GraphPane pane = BuildPane(e.Graphics, ClientRectangle);
            pane.Draw(e.Graphics);
            if (trackballText != null)
            {
                DrawTrackball(e.Graphics, pane.Chart.Rect);
            }
        }

        /// <summary>Finds, for the first trackball controller, the point of each series nearest to
        /// the cursor's X and takes the controller's text for them.</summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            ChartTrackballController controller = controllers.OfType<ChartTrackballController>().FirstOrDefault();
            string text = null;
            if (controller != null)
            {
                using (Bitmap bmp = new Bitmap(1, 1))
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    GraphPane pane = BuildPane(g, ClientRectangle);
                    if (pane.Chart.Rect.Contains(e.Location))
                    {
                        double cursorX, cursorY;
                        pane.ReverseTransform(e.Location, out cursorX, out cursorY);
                        List<DataPointInfo> infos = new List<DataPointInfo>();
                        foreach (ChartSeries s in series)
                        {
                            int best = -1;
                            double bestDistance = double.MaxValue;
                            for (int i = 0; i < s.DataPoints.Count; i++)
                            {
                                PointPair pp = ToPair(s.DataPoints[i]);
                                double distance = Math.Abs(pp.X - cursorX);
                                if (!pp.IsInvalid && distance < bestDistance)
                                {
                                    best = i;
                                    bestDistance = distance;
                                }
                            }
                            if (best >= 0)
                            {
                                infos.Add(new DataPointInfo(s, s.DataPoints[best]));
                            }
                        }
                        if (infos.Count > 0)
                        {
                            text = controller.TrackballText(infos);
                        }
                    }
                }
            }
            if (text != trackballText || (text != null && e.Location != trackballAt))
            {
                trackballText = text;
                trackballAt = e.Location;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (trackballText != null)
            {
                trackballText = null;
                Invalidate();
            }
        }

        /// <summary>Draws the trackball line at the cursor and the box with the markup text:
        /// &lt;color=A,R,G,B&gt; (or R,G,B) changes colour, &lt;br/&gt; starts a line, other tags
        /// are dropped.</summary>
        private void DrawTrackball(Graphics g, RectangleF plot)
        {
            using (Pen pen = new Pen(Color.Gray))
            {
                g.DrawLine(pen, trackballAt.X, plot.Top, trackballAt.X, plot.Bottom);
            }
            List<List<KeyValuePair<Color, string>>> lines = new List<List<KeyValuePair<Color, string>>> { new List<KeyValuePair<Color, string>>() };
            Color color = ForeColor;
            // Only the colour and line-break tags take effect in this stub, while Telerik's
            // HTML-like text formatting also renders tags such as <b>, <i> and <size>.
            foreach (string part in Regex.Split(trackballText, "(<[^>]*>)"))
            {
                string tag = part.StartsWith("<") ? part.Trim('<', '>', '/', ' ').ToLowerInvariant() : null;
                if (tag == null)
                {
                    lines[lines.Count - 1].Add(new KeyValuePair<Color, string>(color, part));
                }
                else if (tag == "br")
                {
                    lines.Add(new List<KeyValuePair<Color, string>>());
                }
                else if (tag.StartsWith("color="))
                {
                    int[] c = tag.Substring(6).Split(',').Select(x => int.Parse(x.Trim(), CultureInfo.InvariantCulture)).ToArray();
                    color = c.Length == 4 ? Color.FromArgb(c[0], c[1], c[2], c[3]) : Color.FromArgb(c[0], c[1], c[2]);
                }
            }
            Font font = Font;
            float lineHeight = font.GetHeight(g);
            float width = lines.Max(l => l.Sum(r => g.MeasureString(r.Value, font, PointF.Empty, StringFormat.GenericTypographic).Width));
            RectangleF box = new RectangleF(trackballAt.X + 8, plot.Top + 4, width + 16, lines.Count * lineHeight + 8);
            if (box.Right > plot.Right)
            {
                box.X = trackballAt.X - 8 - box.Width;
            }
            using (Brush back = new SolidBrush(Color.FromArgb(235, Color.White)))
            {
                g.FillRectangle(back, box);
            }
            g.DrawRectangle(Pens.Gray, box.X, box.Y, box.Width, box.Height);
            for (int i = 0; i < lines.Count; i++)
            {
                float x = box.X + 5;
                foreach (KeyValuePair<Color, string> run in lines[i])
                {
                    using (Brush brush = new SolidBrush(run.Key))
                    {
                        g.DrawString(run.Value, font, brush, x, box.Y + 4 + i * lineHeight, StringFormat.GenericTypographic);
                    }
                    x += g.MeasureString(run.Value, font, PointF.Empty, StringFormat.GenericTypographic).Width;
                }
            }
        }
    }
}
