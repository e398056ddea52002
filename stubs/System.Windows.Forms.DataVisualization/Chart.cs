// Replacement for the Chart control of System.Windows.Forms.DataVisualization (MS Chart), whose Mono
// copy throws NotImplementedException. It draws its titles, first chart area, series and legend by
// handing them on to a ZedGraph GraphPane, on screen and in SaveImage.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using ZedGraph;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>A chart control: areas, series, legends and titles.</summary>
    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] Palette =
        {
            Color.FromArgb(65, 105, 225), Color.FromArgb(255, 140, 0), Color.FromArgb(34, 139, 34),
            Color.FromArgb(220, 20, 60), Color.FromArgb(128, 0, 128), Color.FromArgb(0, 139, 139)
        };

        private readonly ChartAreaCollection chartAreas = new ChartAreaCollection();
        private readonly LegendCollection legends = new LegendCollection();
        private readonly SeriesCollection series = new SeriesCollection();
        private readonly TitleCollection titles = new TitleCollection();
        private readonly DataManipulator dataManipulator = new DataManipulator();

        public Chart()
        {
            chartAreas.Chart = this;
            legends.Chart = this;
            series.Chart = this;
            titles.Chart = this;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public ChartAreaCollection ChartAreas
        {
            get { return chartAreas; }
        }

        public LegendCollection Legends
        {
            get { return legends; }
        }

        public SeriesCollection Series
        {
            get { return series; }
        }

        public TitleCollection Titles
        {
            get { return titles; }
        }

        public DataManipulator DataManipulator
        {
            get { return dataManipulator; }
        }

        protected override Size DefaultSize
        {
            get { return new Size(300, 300); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        /// <summary>Writes the chart, drawn at the control's size, to the stream as PNG.</summary>
        public void SaveImage(Stream imageStream, ChartImageFormat format)
        {
            using (Bitmap bmp = new Bitmap(Width, Height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(BackColor);
                    BuildPane(g, new Rectangle(0, 0, Width, Height)).Draw(g);
                }
                // Whatever format is passed, the image is written as PNG; MS Chart saves in the
                // format asked for.
                bmp.Save(imageStream, ImageFormat.Png);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            BuildPane(e.Graphics, ClientRectangle).Draw(e.Graphics);
        }

        /// <summary>Builds the ZedGraph pane: titles on top, the first area's axes, every series,
        /// and a legend of series names when the chart has a legend.</summary>
        private GraphPane BuildPane(Graphics g, RectangleF rect)
        {
            // Only the first chart area is drawn, and every series is drawn in it whatever its
            // ChartArea says, where MS Chart draws each area with its own series.
            ChartArea area = chartAreas.FirstOrDefault() ?? new ChartArea();
            string title = string.Join("\n", titles.Select(t => t.Text).ToArray());
            GraphPane pane = new GraphPane(rect, title, area.AxisX.Title, area.AxisY.Title);
            pane.IsFontsScaled = false;
            pane.Border.IsVisible = false;
            pane.Fill = new Fill(BackColor);
            pane.Chart.Fill = new Fill(Color.White);
            pane.Title.IsVisible = title.Length > 0;
            pane.Title.FontSpec.Size = 11;
            pane.Legend.IsVisible = legends.Count > 0;
            pane.Legend.Position = LegendPos.Right;
            pane.Legend.FontSpec.Size = 8;
            pane.Legend.FontSpec.IsAntiAlias = true;
            pane.Title.FontSpec.IsAntiAlias = true;
            pane.BarSettings.MinClusterGap = 0.25f;
            SetAxis(pane.XAxis, area.AxisX);
            SetAxis(pane.YAxis, area.AxisY);
            for (int i = 0; i < series.Count; i++)
            {
                Series s = series[i];
                Color color = s.Color.IsEmpty ? Palette[i % Palette.Length] : s.Color;
                PointPairList list = new PointPairList();
                foreach (DataPoint p in s.Points)
                {
                    list.Add(p.XValue, p.YValues[0]);
                }
                // Only Column becomes bars; every other type is drawn as a line, and only each
                // point's first Y value is used.
                if (s.ChartType == SeriesChartType.Column)
                {
                    BarItem bar = pane.AddBar(s.Name, list, color);
                    bar.Bar.Fill = new Fill(color);
                    bar.Bar.Border.Color = color;
                }
                else
                {
                    LineItem line = pane.AddCurve(s.Name, list, color, SymbolType.None);
                    line.Line.IsSmooth = s.ChartType == SeriesChartType.Spline;
                    line.Line.SmoothTension = 0.5f;
                    line.Line.Width = s.BorderWidth;
                    line.Line.IsAntiAlias = true;
                }
            }
            // Points with an AxisLabel name the X axis at their X value instead of the number.
            ILookup<double, string> axisLabels = series.SelectMany(s => s.Points).Where(p => !string.IsNullOrEmpty(p.AxisLabel)).ToLookup(p => p.XValue, p => p.AxisLabel);
            if (axisLabels.Count > 0)
            {
                pane.XAxis.ScaleFormatEvent += (gp, axis, value, index) => axisLabels[value].FirstOrDefault() ?? "";
                // Of the auto-fit styles only LabelsAngleStep90 has an effect here, turning the
                // labels upright; the others are ignored.
                if ((area.AxisX.LabelAutoFitStyle & LabelAutoFitStyles.LabelsAngleStep90) != 0)
                {
                    pane.XAxis.Scale.FontSpec.Angle = 90;
                }
            }
            pane.AxisChange(g);
            return pane;
        }

        private static void SetAxis(ZedGraph.Axis to, Axis from)
        {
            to.Title.FontSpec.Size = 9;
            to.Title.FontSpec.IsBold = false;
            to.Title.IsVisible = !string.IsNullOrEmpty(from.Title);
            to.Scale.FontSpec.Size = 8;
            // libgdiplus clips the last glyph of small plain text; anti-aliased text is whole.
            to.Scale.FontSpec.IsAntiAlias = true;
            to.Title.FontSpec.IsAntiAlias = true;
            to.Scale.MagAuto = false;
            to.MajorGrid.IsVisible = true;
            to.MajorGrid.Color = Color.Gainsboro;
            to.MajorGrid.DashOn = 1;
            to.MajorGrid.DashOff = 0;
            if (!double.IsNaN(from.Minimum))
            {
                to.Scale.Min = from.Minimum;
            }
            if (!double.IsNaN(from.Maximum))
            {
                to.Scale.Max = from.Maximum;
            }
            if (from.Interval > 0)
            {
                to.Scale.MajorStep = from.Interval;
            }
        }
    }
}
