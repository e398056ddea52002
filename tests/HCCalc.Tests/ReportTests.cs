/*
 * Checks the report tab against asset versions stored through the repository, and that every image
 * resource the forms ask for loads. SaveOilProspect writes a Prospect with oil results only and
 * reads it back from the database; ShowReport hosts a ReportControl with a ChanceControl in a
 * shown form and calls setFields, after which the tests read labels, grid cells and chart series
 * by control name.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using HCCalc.Forms;
using HCCalc.Forms.Controls;
using HCCalc.Models;
using HCCalc.Utils;
using Xunit;

namespace HCCalc.Tests
{
    [Collection("Database")]
    public class ReportTests
    {
        private readonly EURRepository repository = new EURRepository();

        public ReportTests(DatabaseFixture database)
        {
            // Points AppGlobals at the same repository the tests save through, so code reaching
            // the database via AppGlobals sees these assets.
            AppGlobals.ExpRepository = repository;
        }

        [Fact]
        public void ReportShowsAStoredVersionWithItsCurvesAndCharts()
        {
            AssetsHistory stored = SaveOilProspect();
            using (Form form = new Form())
            {
                ReportControl report = ShowReport(form, stored);
                // The version stores Buzios; the report shows it upper-cased.
                Assert.Equal("BUZIOS", Text(report, "labelNameAssetReport"));
                Assert.Equal("PROSPECT", Text(report, "labelTypeReport"));
                Assert.Equal("Potiguar", Text(report, "labelBasinReport"));
                Assert.EndsWith("(Administrator)", Text(report, "labelLastModificationReport"));
                // One grid row per curve the version lists, so the expected count follows
                // ListaCurvasSimulacao rather than a fixed number.
                Assert.Equal(stored.ListaCurvasSimulacao().Count, report.dataGridViewReport.Rows.Count);
                DataGridViewRow oil = report.dataGridViewReport.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString().StartsWith("Rec Oil"));
                // The cell holds the string 400, from P50 = 400 in SaveOilProspect.
                Assert.Equal("400", oil.Cells["P50"].Value);
                // Oil alone lays out two charts: the reserve curve and the oil curve.
                Assert.NotEmpty(report.plotSimulation1.Series);
                Assert.NotEmpty(report.plotSimulation2.Series);
            }
        }

        [Fact]
        public void VersionWithoutCurvesResetsTheReport()
        {
            AssetsHistory stored = SaveOilProspect();
            using (Form form = new Form())
            {
                ReportControl report = ShowReport(form, stored);
                AssetsHistory bare = AssetsHistory.createNewAsset();
                bare.CH_NAME = "Bare";
                // Borrowed from the stored version so the bare one names an existing user.
                bare.NM_MODIFICATIONUSER = stored.NM_MODIFICATIONUSER;
                report.setFields(bare);
                // Without curves the labels fall back to their placeholder texts and the first
                // grid cell is emptied instead of keeping the previous asset's values.
                Assert.Equal("ASSET INFORMATION", Text(report, "labelNameAssetReport"));
                Assert.Equal("Type", Text(report, "labelTypeReport"));
                Assert.Equal("", report.dataGridViewReport[0, 0].Value);
                Assert.Empty(report.plotSimulation1.Series);
            }
        }

        [Fact]
        public void EveryImageTheFormsReadLoads()
        {
            Type resources = typeof(MainWindow).Assembly.GetType("HCCalc.Properties.Resources");
            // Every static non-public property of the generated Resources class except its
            // ResourceManager and Culture is a resource, and each must load as non-null; the
            // property name becomes the failure message.
            foreach (PropertyInfo image in resources.GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType != typeof(ResourceManager) && p.PropertyType != typeof(CultureInfo)))
            {
                Assert.True(image.GetValue(null) != null, image.Name);
            }
            ComponentResourceManager main = new ComponentResourceManager(typeof(MainWindow));
            string source = File.ReadAllText(Path.Combine(Repo.Root(), "src", "Forms", "MainWindow.cs"));
            // The keys come from MainWindow's source text, one per GetObject call with a literal
            // name, and each must resolve in MainWindow's resource file.
            foreach (Match key in Regex.Matches(source, "resources\\.GetObject\\(\"([^\"]+)\"\\)"))
            {
                Assert.True(main.GetObject(key.Groups[1].Value) != null, key.Groups[1].Value);
            }
        }

        /// <summary>
        /// As MainWindow stores a calculated asset: a Prospect version with oil results only.
        /// </summary>
        private AssetsHistory SaveOilProspect()
        {
            User admin = repository.GetUsersByUsername("admin");
            Assets asset = new Assets { NM_STATUS = (int)Assets.NM_STATUS_Enum.NotApproved, NM_CREATEUSER = admin.NM_ID };
            AssetsHistory version = AssetsHistory.createNewAsset();
            version.CH_NAME = "Buzios";
            version.NM_TYPE = (int)AssetsHistory.AssetsTypes.Prospect;
            version.CH_BASIN = "Potiguar";
            version.DT_MODIFICATION = DateTime.Now;
            version.NM_MODIFICATIONUSER = admin.NM_ID;
            version.SimulationCurves = new SimulationCurves
            {
                hasOil = true, unitYield = (int)Units.BBLS_MCF_PER_ACRE_FOOT, unitGRV = (int)Units.ACRE_FEET,
                P01 = 900, P10 = 600, P50 = 400, P90 = 200, P99 = 100, MEAN = 420,
                NM_P01_RESERV = 1000, NM_P10_RESERV = 700, NM_P50_RESERV = 450, NM_P90_RESERV = 250, NM_P99_RESERV = 120, NM_MEAN_RESERV = 470
            };
            asset.AssetsHistories.Add(version);
            repository.AddAssets(asset);
            repository.Save();
            // Reading the version back, with Single expecting exactly one for this new asset,
            // hands the report the stored state rather than the object built here.
            return repository.GetAllAssetsHistoriesByAssetId(asset.NM_ID).Single();
        }

        private static ReportControl ShowReport(Form form, AssetsHistory history)
        {
            ReportControl report = new ReportControl { Dock = DockStyle.Fill, chanceControl = new ChanceControl() };
            form.Controls.Add(report);
            form.Show();
            report.setFields(history);
            return report;
        }

        private static string Text(Control parent, string name)
        {
            // Searches nested controls; Single fails unless exactly one has that name.
            return parent.Controls.Find(name, true).Single().Text;
        }
    }
}
