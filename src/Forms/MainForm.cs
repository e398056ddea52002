/*
 * Turns six p10/p90 inputs into sampled curves, combines them sample by sample into an oil
 * recovery yield curve and an EUR curve, and draws any chosen curve as a cumulative chart and a
 * density chart with percentile and moment labels. Each input row's Regenerate handler rebuilds
 * that row's curve from its text boxes and distribution box. It then redraws whatever is on
 * screen: the same input, or the EUR or yield result after calculateAll recomputes both.
 * calculateAll reads all six entries of varCurves, so Load generates every input before it first
 * shows EUR. curveToShow records the drawn curve, and initialLoad keeps the distribution boxes'
 * change handlers from drawing while Load runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using HCCalc.Equations;
using HCCalc.Forms;
using System.Linq;
using HCCalc.Utils;
using HCCalc.Models;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;

namespace HCCalc.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Built only by calculateAll from the per-sample yields that are not negative.
        /// </summary>
        private Models.CurveOld oilRecYieldCurve;
        /// <summary>
        /// Built by calculateAll and set back to null by a Regenerate handler when neither this
        /// curve nor the yield curve is on screen.
        /// </summary>
        private Models.CurveOld eurCurve;
        /// <summary>
        /// Input curves by row: 0 area, 1 pay thickness, 2 porosity, 3 oil saturation, 4 recovery
        /// efficiency, 5 expansion factor, matching the titles ShowCurve receives.
        /// </summary>
        private Models.CurveOld[] varCurves = new Models.CurveOld[6];
        /// <summary>
        /// The curve ShowCurve last drew; the Regenerate handlers compare against it with Equals to
        /// choose what to redraw.
        /// </summary>
        private Models.CurveOld curveToShow;
        /// <summary>
        /// Stays false until MainForm_Load has built every curve; the SelectedIndexChanged handlers
        /// check it before drawing.
        /// </summary>
        private bool initialLoad = false;

        public MainForm()
        {
            //INIT
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every Load and replaces the form's Menu with a new MainMenu holding File &gt;
        /// New Asset.
        /// </summary>
        public void AddMenuAndItems()
        {
            MainMenu mainMenu = new MainMenu();
            this.Menu = mainMenu;
            //FILE
            MenuItem mFile = new MenuItem("File");
            mainMenu.MenuItems.Add(mFile);
            MenuItem mFileNew = new MenuItem("New Asset");
            mFileNew.Click += new EventHandler(this.ShowNewAssetWindow);
            mFile.MenuItems.Add(mFileNew);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            AddMenuAndItems();

            // The designer defaults use a comma as decimal separator, and generateCurve parses
            // with the current culture, so the defaults are rewritten in the local format first.
            this.c1p10.Text = LocaleUtils.FormatNumberStringToCurrentLocale(this.c1p10.Text);
            this.c1p90.Text = LocaleUtils.FormatNumberStringToCurrentLocale(this.c1p90.Text);
            this.c2p10.Text = LocaleUtils.FormatNumberStringToCurrentLocale(this.c2p10.Text);
            this.c2p90.Text = LocaleUtils.FormatNumberStringToCurrentLocale(this.c2p90.Text);
            this.c3p10.Text = LocaleUtils.FormatNumberStringToCurrentLocale(this.c3p10.Text);
            this.c3p90.Text = LocaleUtils.FormatNumberStringToCurrentLocale(this.c3p90.Text);
            this.c4p10.Text = LocaleUtils.FormatNumberStringToCurrentLocale(this.c4p10.Text);
            this.c4p90.Text = LocaleUtils.FormatNumberStringToCurrentLocale(this.c4p90.Text);
            this.c5p10.Text = LocaleUtils.FormatNumberStringToCurrentLocale(this.c5p10.Text);
            this.c5p90.Text = LocaleUtils.FormatNumberStringToCurrentLocale(this.c5p90.Text);
            this.c6p10.Text = LocaleUtils.FormatNumberStringToCurrentLocale(this.c6p10.Text);
            this.c6p90.Text = LocaleUtils.FormatNumberStringToCurrentLocale(this.c6p90.Text);
            // Setting SelectedItem raises SelectedIndexChanged, which already regenerates each
            // row; initialLoad is still false, so nothing is drawn yet.
            this.c1dt.SelectedItem = "Lognormal";
            this.c2dt.SelectedItem = "Lognormal";
            this.c3dt.SelectedItem = "Normal";
            this.c4dt.SelectedItem = "Normal";
            this.c5dt.SelectedItem = "Normal";
            this.c6dt.SelectedItem = "Normal";

            // All six inputs must exist before seurb_Click, because calculateAll dereferences
            // every varCurves entry; EUR becomes the first curve shown.
            c1button_Click(null, null);
            c2button_Click(null, null);
            c3button_Click(null, null);
            c4button_Click(null, null);
            c5button_Click(null, null);
            c6button_Click(null, null);
            seurb_Click(null, null);
            initialLoad = true;
        }
        /// <summary>
        /// File > New Asset: a fresh calculator window for another asset.
        /// </summary>
        private void ShowNewAssetWindow(object sender, EventArgs e)
        {
            // The new window has its own fields and runs its own Load, so it starts from the
            // designer defaults, not from this window's inputs.
            new MainForm().Show();
        }

        #region GenerateC1

        /// <summary>
        /// Rebuilds the area curve (index 0, not percent) and redraws whichever curve is on screen.
        /// </summary>
        private void c1button_Click(object sender, EventArgs e)
        {
            int type = getType(c1dt.SelectedItem.ToString());
            // Checked before the replacement, because afterwards varCurves[0] is the new object
            // and would no longer match curveToShow.
            bool isCurveToShowVarCurve = curveToShow != null && varCurves[0].Equals(curveToShow);

            varCurves[0] = generateCurve(type, c1p10.Text, c1p90.Text, false);

            if (isCurveToShowVarCurve)
            {
                sc1b_Click(null, null);
            }
            else if (curveToShow != null && eurCurve != null && eurCurve.Equals(curveToShow))
            {
                calculateAll();
                seurb_Click(null, null);
            }
            else if (curveToShow != null && oilRecYieldCurve != null && oilRecYieldCurve.Equals(curveToShow))
            {
                calculateAll();
                soryb_Click(null, null);
            }
            else
            {
                // Only the EUR curve is cleared here; oilRecYieldCurve stays as it was, and
                // seurb_Click recomputes EUR before drawing it.
                eurCurve = null;
            }
        }
        #endregion GenerateC1

        #region GenerateC2

        /// <summary>
        /// Same flow as c1button_Click for pay thickness, index 1, not percent.
        /// </summary>
        private void c2button_Click(object sender, EventArgs e)
        {
            int type = getType(c2dt.SelectedItem.ToString());
            bool isCurveToShowVarCurve = curveToShow != null && varCurves[1].Equals(curveToShow);

            varCurves[1] = generateCurve(type, c2p10.Text, c2p90.Text, false);

            if (isCurveToShowVarCurve)
            {
                sc2b_Click(null, null);
            }
            else if (curveToShow != null && eurCurve != null && eurCurve.Equals(curveToShow))
            {
                calculateAll();
                seurb_Click(null, null);
            }
            else if (curveToShow != null && oilRecYieldCurve != null && oilRecYieldCurve.Equals(curveToShow))
            {
                calculateAll();
                soryb_Click(null, null);
            }
            else
            {
                eurCurve = null;
            }
        }
        #endregion GenerateC2

        #region GenerateC3

        /// <summary>
        /// Same flow for porosity, index 2, built with the percent flag set.
        /// </summary>
        private void c3button_Click(object sender, EventArgs e)
        {
            int type = getType(c3dt.SelectedItem.ToString());
            bool isCurveToShowVarCurve = curveToShow != null && varCurves[2].Equals(curveToShow);

            varCurves[2] = generateCurve(type, c3p10.Text, c3p90.Text, true);

            if (isCurveToShowVarCurve)
            {
                sc3b_Click(null, null);
            }
            else if (curveToShow != null && eurCurve != null && eurCurve.Equals(curveToShow))
            {
                calculateAll();
                seurb_Click(null, null);
            }
            else if (curveToShow != null && oilRecYieldCurve != null && oilRecYieldCurve.Equals(curveToShow))
            {
                calculateAll();
                soryb_Click(null, null);
            }
            else
            {
                eurCurve = null;
            }
        }
        #endregion GenerateC3

        #region GenerateC4

        /// <summary>
        /// Same flow for oil saturation, index 3, built with the percent flag set.
        /// </summary>
        private void c4button_Click(object sender, EventArgs e)
        {
            int type = getType(c4dt.SelectedItem.ToString());
            bool isCurveToShowVarCurve = curveToShow != null && varCurves[3].Equals(curveToShow);

            varCurves[3] = generateCurve(type, c4p10.Text, c4p90.Text, true);

            if (isCurveToShowVarCurve)
            {
                sc4b_Click(null, null);
            }
            else if (curveToShow != null && eurCurve != null && eurCurve.Equals(curveToShow))
            {
                calculateAll();
                seurb_Click(null, null);
            }
            else if (curveToShow != null && oilRecYieldCurve != null && oilRecYieldCurve.Equals(curveToShow))
            {
                calculateAll();
                soryb_Click(null, null);
            }
            else
            {
                eurCurve = null;
            }
        }
        #endregion GenerateC4

        #region GenerateC5

        /// <summary>
        /// Same flow for recovery efficiency, index 4, built with the percent flag set.
        /// </summary>
        private void c5button_Click(object sender, EventArgs e)
        {
            int type = getType(c5dt.SelectedItem.ToString());
            bool isCurveToShowVarCurve = curveToShow != null && varCurves[4].Equals(curveToShow);

            varCurves[4] = generateCurve(type, c5p10.Text, c5p90.Text, true);

            if (isCurveToShowVarCurve)
            {
                sc5b_Click(null, null);
            }
            else if (curveToShow != null && eurCurve != null && eurCurve.Equals(curveToShow))
            {
                calculateAll();
                seurb_Click(null, null);
            }
            else if (curveToShow != null && oilRecYieldCurve != null && oilRecYieldCurve.Equals(curveToShow))
            {
                calculateAll();
                soryb_Click(null, null);
            }
            else
            {
                eurCurve = null;
            }
        }
        #endregion GenerateC5

        #region GenerateC6

        /// <summary>
        /// Same flow for expansion factor, index 5, not percent.
        /// </summary>
        private void c6button_Click(object sender, EventArgs e)
        {
            int type = getType(c6dt.SelectedItem.ToString());
            bool isCurveToShowVarCurve = curveToShow != null && varCurves[5].Equals(curveToShow);

            varCurves[5] = generateCurve(type, c6p10.Text, c6p90.Text, false);

            if (isCurveToShowVarCurve)
            {
                sc6b_Click(null, null);
            }
            else if (curveToShow != null && eurCurve != null && eurCurve.Equals(curveToShow))
            {
                calculateAll();
                seurb_Click(null, null);
            }
            else if (curveToShow != null && oilRecYieldCurve != null && oilRecYieldCurve.Equals(curveToShow))
            {
                calculateAll();
                soryb_Click(null, null);
            }
            else
            {
                eurCurve = null;
            }
        }
        #endregion GenerateC6


        /// <summary>
        /// Showing the old curve first makes curveToShow equal it, so the following regenerate sees
        /// this row as the shown one and draws the new curve with the new distribution.
        /// </summary>
        private void c1dt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // During Load the row's curve may not exist yet (the first selection happens before
            // any generate), and ShowCurve would dereference null.
            if (initialLoad)
            {
                sc1b_Click(null, null);
            }
            c1button_Click(null, null);
        }

        private void c2dt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (initialLoad)
            {
                sc2b_Click(null, null);
            }
            c2button_Click(null, null);
        }

        private void c3dt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (initialLoad)
            {
                sc3b_Click(null, null);
            }
            c3button_Click(null, null);
        }

        private void c4dt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (initialLoad)
            {
                sc4b_Click(null, null);
            }
            c4button_Click(null, null);
        }

        private void c5dt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (initialLoad)
            {
                sc5b_Click(null, null);
            }
            c5button_Click(null, null);
        }

        private void c6dt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (initialLoad)
            {
                sc6b_Click(null, null);
            }
            c6button_Click(null, null);
        }


        /// <summary>
        /// The six Show Curve buttons draw the stored input curve unchanged, without regenerating
        /// it.
        /// </summary>
        private void sc1b_Click(object sender, EventArgs e)
        {
            ShowCurve(varCurves[0], "Area");
        }
        private void sc2b_Click(object sender, EventArgs e)
        {
            ShowCurve(varCurves[1], "Pay Thickness");
        }
        private void sc3b_Click(object sender, EventArgs e)
        {
            ShowCurve(varCurves[2], "Porosity (%)");
        }
        private void sc4b_Click(object sender, EventArgs e)
        {
            ShowCurve(varCurves[3], "Oil Saturation (%)");
        }
        private void sc5b_Click(object sender, EventArgs e)
        {
            ShowCurve(varCurves[4], "Recovery Efficiency (%)");
        }
        private void sc6b_Click(object sender, EventArgs e)
        {
            ShowCurve(varCurves[5], "Expansion Factor");
        }

        private void seurb_Click(object sender, EventArgs e)
        {
            // Computed from the inputs as they are now: a regenerated input does not always
            // drop the result curves of the earlier inputs.
            calculateAll();
            ShowCurve(eurCurve, "EUR");
        }

        /// <summary>
        /// Recomputes both results, like seurb_Click, then draws the yield curve instead of EUR.
        /// </summary>
        private void soryb_Click(object sender, EventArgs e)
        {
            calculateAll();
            ShowCurve(oilRecYieldCurve, "Oil Rec Yield");
        }

        #region plotting

        /// <summary>
        /// Records cts as the shown curve and rebuilds both charts and every result label from it;
        /// cts must not be null.
        /// </summary>
        private void ShowCurve(Models.CurveOld cts, string title)
        {
            curveToShow = cts;
            this.resultBox.Text = title;
            Models.CurveOld cds = cts;
            Models.CurveOld pdc = cts.GetProbabilityDensityCurve();

            double lowestP = cts.Minimum();
            double highestP = cts.Maximum();
            double intervalP;

            double XVP; //X VALUE PLOT
            double YVP; //Y VALUE PLOT

            // The index goes down and up again on each pass, so element 0 is removed until the
            // collection is empty.
            for (int cv = 0; cv < cdchart.ChartAreas.Count; /*stays*/ cv--, cv++)
            {
                cdchart.ChartAreas.Remove(cdchart.ChartAreas.ElementAt<ChartArea>(cv));
            }
            for (int s = 0; s < cdchart.Series.Count; /*stays*/ s--, s++)
            {
                cdchart.Series.Remove(cdchart.Series.ElementAt<Series>(s));
            }

            for (int cv = 0; cv < pdchart.ChartAreas.Count; /*stays*/ cv--, cv++)
            {
                pdchart.ChartAreas.Remove(pdchart.ChartAreas.ElementAt<ChartArea>(cv));
            }

            for (int s = 0; s < pdchart.Series.Count; /*stays*/ s--, s++)
            {
                pdchart.Series.Remove(pdchart.Series.ElementAt<Series>(s));
            }

            cdchart.ChartAreas.Add("area");

            cdchart.ChartAreas["area"].AxisY.Minimum = 0;
            cdchart.ChartAreas["area"].AxisY.Maximum = 100;
            cdchart.ChartAreas["area"].AxisY.Interval = 10;
            // Multiplying and dividing by 1 leaves the value unchanged, so the cast truncates
            // toward zero (12.7 gives 12). The maximum adds 0.5 first, so 30.3 gives 30 and 30.6
            // gives 31 for positive values.
            cdchart.ChartAreas["area"].AxisX.Minimum = (int)(cds.GetP(1) * 1) / ((double)1);
            cdchart.ChartAreas["area"].AxisX.Maximum = (int)((cds.GetP(99) + 0.5) * 1) / ((double)1);

            cdchart.Series.Add("Curve");
            cdchart.Series["Curve"].Color = Color.Gray;
            cdchart.Series["Curve"].ChartType = SeriesChartType.Line;

            // Y is the share of points already plotted, and X walks NumbersOrdered from its last
            // element back to its first. With 4 numbers, Y goes 0, 25, 50, 75 and never reaches
            // 100.
            for (int i = 0; i < cds.NumbersOrdered.Count; i++)
            {
                YVP = ((double)i / (double)cds.NumbersOrdered.Count) * 100;
                XVP = cds.NumbersOrdered[cds.NumbersOrdered.Count - 1 - i];

                cdchart.Series["Curve"].Points.AddXY(XVP, YVP);
            }

            //SEPARATION

            pdchart.ChartAreas.Add("area");

            // Truncated minimum, and truncated maximum plus 1: a range of 10.4 to 29.8 gives an
            // axis from 10 to 30.
            pdchart.ChartAreas["area"].AxisX.Minimum = 
                (int)(lowestP * 1) / ((double)1);
            pdchart.ChartAreas["area"].AxisX.Maximum = 
                (int)(highestP * 1) / ((double)1) + 1;
            pdchart.ChartAreas["area"].AxisY.Minimum = 0;
            pdchart.ChartAreas["area"].AxisY.Maximum = 
                pdc.Maximum();

            pdchart.Series.Add("Curve");

            pdchart.Series["Curve"].Color = Color.Gray;
            pdchart.Series["Curve"].ChartType = SeriesChartType.Column;

            // One bar per density value, spread evenly from the minimum. With minimum 10, maximum
            // 30 and 20 values, the interval is 1 and the bars sit at 10 through 29.
            intervalP = (highestP - lowestP) / pdc.Numbers.Count();

            for (int i = 0; i < pdc.Numbers.Count; i++)
            {
                XVP = (i * intervalP) + lowestP;
                YVP = pdc.Numbers[i];

                pdchart.Series["Curve"].Points.AddXY(XVP, YVP);
            }

            // Each pN label receives GetP of the complementary percentile (label p1 shows
            // GetP(99)). The "0.###" format keeps at most three decimals, so 12.34567 shows as
            // 12.346.
            cp1.Text = cts.GetP(99).ToString("0.###");
            cp10.Text = cts.GetP(90).ToString("0.###");
            cp50.Text = cts.GetP(50).ToString("0.###");
            cp90.Text = cts.GetP(10).ToString("0.###");
            cp99.Text = cts.GetP(1).ToString("0.###");
            // The c-prefixed labels fill the row captioned Input, and the cc-prefixed labels fill
            // the row captioned Curve.
            cmean.Text = cts.mean.ToString("0.###");
            cvariance.Text = cts.variance.ToString("0.###");
            cstddev.Text = cts.stddev.ToString("0.###");
            ccmean.Text = cts.cmean.ToString("0.###");
            ccvariance.Text = cts.cvariance.ToString("0.###");
            ccstddev.Text = cts.cstddev.ToString("0.###");
        }
        #endregion

        /// <summary>
        /// Maps a distribution box entry to the type code CurveOld takes. An unknown name falls
        /// back to 1, the same code as Lognormal.
        /// </summary>
        private int getType(string name)
        {
            switch (name)
            {
                case "Lognormal": return 1;
                case "Normal": return 2;
                case "Triangular": return 3;
                case "Beta": return 4;
                default: return 1;
            }
        }

        /// <summary>
        /// Invalid text gives p10 = 0 or p90 = 1.
        /// </summary>
        private Models.CurveOld generateCurve(int type, string sp10, string sp90, bool percent)
        {
            double p10 = 0;
            double p90 = 1;
            // TryParse writes 0 to its out argument on failure, so the initial values are lost and
            // the fallbacks must be assigned again afterwards.
            if (!Double.TryParse(sp10, out p10))
                p10 = 0;
            if (!Double.TryParse(sp90, out p90))
                p90 = 1;

            return new Models.CurveOld(p10, p90, type, percent);
        }

        /// <summary>
        /// Combines the i-th sample of every input into one yield sample and one EUR sample, then
        /// replaces both result curves. Every varCurves entry must be set.
        /// </summary>
        private void calculateAll()
        {
            double zero = 0;

            List<double> oilrecyield;
            List<double> eur;

            oilrecyield = new List<double>();
            eur = new List<double>();

            int upTo = 0;
            // upTo ends as the smallest NumbersRandom count, with 0 meaning not yet set. Counts
            // 1000, 800 and 1000 give 800, so no curve is read past its end.
            for (int i = 0; i < varCurves.Length; i++)
            {
                upTo = varCurves[i].NumbersRandom.Count < upTo || upTo == 0 ? varCurves[i].NumbersRandom.Count : upTo;
            }


            for (int i = 0; i < upTo; i++)
            {
                double porosity = varCurves[2].NumberForEquation(i);
                double oilSaturation = varCurves[3].NumberForEquation(i);
                double recoveryEfficiency = varCurves[4].NumberForEquation(i);
                double expansionFactor = varCurves[5].NumberForEquation(i);

                double recYld = calculateOilRecYldSample(porosity, oilSaturation, recoveryEfficiency, expansionFactor);

                double area = varCurves[0].NumberForEquation(i);
                double netPay = varCurves[1].NumberForEquation(i);

                double eurs = calculateEURSample(area, netPay, recYld);

                // Each list is filtered on its own, so the two lists can differ in length; NaN
                // also fails the comparison and is dropped.
                if (recYld >= zero)
                    oilrecyield.Add(recYld);

                if (eurs >= zero)
                    eur.Add(eurs);
            }

            // Both lists are sorted in ascending order before they are handed to the CurveOld list
            // constructor.
            oilrecyield.Sort();
            oilRecYieldCurve = new Models.CurveOld(oilrecyield);
            eur.Sort();
            eurCurve = new Models.CurveOld(eur);
        }

        /// <summary>
        /// Porosity 0.2, saturation 0.7, recovery 0.25 and factor 1.25 give 0.035 × 7758 / 1.25 =
        /// 217.224.
        /// </summary>
        private double calculateOilRecYldSample(double porosity, double oilSaturation, double recoveryEfficiency, double expansionFactor)
        {
            // A zero factor becomes 1e-10 so that the division stays finite; a numerator of 100
            // then yields 1e12.
            if (expansionFactor == 0)
                expansionFactor = 0.0000000001;
            return porosity * oilSaturation * recoveryEfficiency * 7758 / expansionFactor;
        }

        /// <summary>
        /// Area 1, net pay 1 and yield 1000 give 247.105381 × 3.2808399 × 1000 / 1e6 ≈ 0.8107.
        /// </summary>
        private double calculateEURSample(double area, double netPay, double recYld)
        {
            return area * 247.105381 * (netPay * 3.2808399) * recYld / 1e6;
        }

        /// <summary>
        /// These labels and the Oil Rec Yield button belong to the result box and the input area
        /// that InitializeComponent builds.
        /// </summary>
        private Label label22;
        private Label ccstddev;
        private Label cstddev;
        private Label label19;
        private Label label16;
        private Label ccvariance;
        private Label ccmean;
        private Label cvariance;
        private Label label18;
        private Label cmean;
        private Label label17;
        private Button soryb;
    }
}
