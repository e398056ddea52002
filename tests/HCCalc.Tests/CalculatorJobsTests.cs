using System;
using System.Linq;
using System.Windows.Forms;
using HCCalc.Forms;
using Xunit;

namespace HCCalc.Tests
{
    /// <summary>
    /// The EUR calculator (MainForm) as a user drives it: values typed into a row, its type
    /// chosen, and the input, EUR and oil recoverable yield curves shown. The "p90" column holds
    /// the low value of a row and the "p10" column the high one, as the result labels show them.
    /// </summary>
    public class CalculatorJobsTests
    {
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        private static double Number(MainForm form, string label)
        {
            return double.Parse(Find<Label>(form, label).Text);
        }

        /// <summary>
        /// Row n (1 area, 2 net pay, 3 porosity, 4 saturation, 5 recovery, 6 expansion factor)
        /// given its low and high values and regenerated.
        /// </summary>
        private static void Enter(MainForm form, int row, string low, string high)
        {
            Find<TextBox>(form, "c" + row + "p10").Text = low;
            Find<TextBox>(form, "c" + row + "p90").Text = high;
            Find<Button>(form, "c" + row + "button").PerformClick();
        }

        [Fact]
        public void AnInputChangedToLognormalIsShownBetweenTheValuesTyped()
        {
            using (var form = new MainForm())
            {
                form.Show();
                Enter(form, 3, "13", "24");
                Find<ComboBox>(form, "c3dt").SelectedItem = "Lognormal";

                Assert.Equal("Porosity (%)", Find<GroupBox>(form, "resultBox").Text);
                Assert.InRange(Number(form, "cp90"), 12.5, 13.5);
                Assert.InRange(Number(form, "cp10"), 23.2, 24.8);
                Assert.True(Number(form, "cp1") > Number(form, "cp10") && Number(form, "cp50") > Number(form, "cp90") && Number(form, "cp90") > Number(form, "cp99"));
                Assert.InRange(Number(form, "ccmean"), 17, 19);
            }
        }

        [Fact]
        public void FileNewAssetOpensAFreshCalculator()
        {
            using (var form = new MainForm())
            {
                form.Show();
                int open = Application.OpenForms.Count;
                form.Menu.MenuItems[0].MenuItems[0].PerformClick();
                Form fresh = Application.OpenForms[open];
                Assert.IsType<MainForm>(fresh);
                fresh.Close();
            }
        }

        [Fact]
        public void EurAndOilYieldFollowTheVolumetricFormulaForEveryType()
        {
            using (var form = new MainForm())
            {
                form.Show();
                // Narrow inputs around 10 km², 20 m, 20 %, 70 %, 30 % and 1.2.
                Enter(form, 1, "9.9", "10.1");
                Enter(form, 2, "19.8", "20.2");
                Enter(form, 3, "19.8", "20.2");
                Enter(form, 4, "69.3", "70.7");
                Enter(form, 5, "29.7", "30.3");
                Enter(form, 6, "1.19", "1.21");
                double yield = 0.2 * 0.7 * 0.3 * 7758 / 1.2;
                double eur = 10 * 247.105381 * 20 * 3.2808399 * yield / 1e6;
                foreach (string type in new[] { "Normal", "Lognormal", "Triangular" })
                {
                    for (int row = 1; row <= 6; row++)
                    {
                        Find<ComboBox>(form, "c" + row + "dt").SelectedItem = type;
                    }
                    Find<Button>(form, "seurb").PerformClick();
                    Assert.Equal("EUR", Find<GroupBox>(form, "resultBox").Text);
                    Assert.InRange(Number(form, "cp50"), eur * 0.98, eur * 1.02);
                    Find<Button>(form, "soryb").PerformClick();
                    Assert.Equal("Oil Rec Yield", Find<GroupBox>(form, "resultBox").Text);
                    Assert.InRange(Number(form, "cp50"), yield * 0.98, yield * 1.02);
                }
                // An input regenerated while it is on display: the EUR and the yield shown next
                // follow it.
                Find<Button>(form, "sc1b").PerformClick();
                Enter(form, 1, "19.8", "20.2");
                Find<Button>(form, "sc3b").PerformClick();
                Enter(form, 3, "9.9", "10.1");
                Find<Button>(form, "soryb").PerformClick();
                Assert.InRange(Number(form, "cp50"), yield / 2 * 0.98, yield / 2 * 1.02);
                Find<Button>(form, "seurb").PerformClick();
                Assert.InRange(Number(form, "cp50"), eur * 0.98, eur * 1.02);
            }
        }
    }
}
