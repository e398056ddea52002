/*
 * Drives the main window's asset commands through real WinForms controls and checks what they
 * leave in the database and in exported files. Each test builds a window with the SimulationTests
 * helpers, sets up the answers for any dialog a command will open, and only then clicks the
 * toolbar or menu item, because the click does not return until that dialog closes. Results are
 * read back through the shared DatabaseFixture. Tests share one database, so each uses its own
 * asset name to keep its rows apart, and table totals are compared as before and after counts.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using HCCalc.Forms;
using HCCalc.Forms.Controls;
using HCCalc.Models;
using HCCalc.Utils;
using iTextSharp.text.pdf;
using OfficeOpenXml;
using Xunit;

namespace HCCalc.Tests
{
    /// <summary>
    /// The Assets menu and main toolbar as the main window joins them: new, save, new version,
    /// remove, promote, approve, discard, restore, PDF and Excel export, and exit.
    /// </summary>
    [Collection("Database")]
    public class AssetJobsTests
    {
        /// <summary>
        /// The fixture of the "Database" collection; every database check in this class goes
        /// through its Query, whose result is compared or converted directly as a single value.
        /// </summary>
        private readonly DatabaseFixture db;

        public AssetJobsTests(DatabaseFixture db)
        {
            this.db = db;
        }

        /// <summary>Clicks the button with this text on the next modal window (a message box).</summary>
        private static void Answer(string button)
        {
            // The last form in Application.OpenForms is taken to be the modal window on top.
            // Single throws when that window has no button with this text, or more than one, so a
            // wrong answer fails loudly instead of leaving the dialog open.
            Ui.Later(() => Application.OpenForms.Cast<Form>().Last().Controls.OfType<Button>().Single(b => b.Text == button).PerformClick());
        }

        /// <summary>
        /// Runs action on the next modal T; when another window is still on top (one that is
        /// closing), it waits for the T, up to about two seconds.
        /// </summary>
        private static void On<T>(Action<T> action, int tries = 40) where T : Form
        {
            // Retries work by recursion: each call to On queues one more check, so the form on top
            // is looked at again on a later turn. When tries reaches zero the action is dropped
            // without an error, and the test then fails on its own assertions.
            Ui.Later(() =>
            {
                // The as cast gives null when the top window is some other form, for example a
                // dialog that is still closing, and that case takes the retry branch.
                T form = Application.OpenForms.Cast<Form>().Last() as T;
                if (form != null)
                {
                    action(form);
                }
                else if (tries > 0)
                {
                    On(action, tries - 1);
                }
            });
        }

        private static void Click(MainWindow window, string item)
        {
            // The toolbar item is found by its Name, not by its text. PerformClick runs the item's
            // Click handlers before it returns, so the assertions after a click see their effects.
            SimulationTests.Find<ToolStrip>(window, "mainTool").Items[item].PerformClick();
        }

        private static TextBox Field(Control window, string name)
        {
            return SimulationTests.Find<TextBox>(window, name);
        }

        private static TreeView Tree(MainWindow window)
        {
            return SimulationTests.Find<TreeView>(window, "assetTreeView");
        }

        private long Count(string sql)
        {
            // Convert.ToInt64 accepts whatever integer type the provider returns for COUNT, so
            // every count can be compared as a long.
            return Convert.ToInt64(db.Query(sql));
        }

        /// <summary>The asset node named name, found in its group.</summary>
        private static TreeNode Node(MainWindow window, string name)
        {
            // The tree has two levels: group nodes at the top and asset nodes under them. Single
            // throws when the name is missing or appears twice, which is why each test gives its
            // asset a name of its own.
            return Tree(window).Nodes.Cast<TreeNode>().SelectMany(g => g.Nodes.Cast<TreeNode>()).Single(n => n.Text == name);
        }

        /// <summary>
        /// A new asset named name, calculated and saved with the toolbar's Save, then selected
        /// (the save leaves no asset selected).
        /// </summary>
        private static MainWindow SavedAsset(string name)
        {
            // The asset is calculated before it is saved, so the stored version also has the
            // simulation results that the Save test reads from SimulationCurves.
            MainWindow window = SimulationTests.NewAsset();
            SimulationTests.Calculate(window);
            // The name is typed before saving so that Node can find the stored asset by its text
            // afterwards.
            Field(window, "EdCH_NAME").Text = name;
            Click(window, "saveAssetStripButton");
            Tree(window).SelectedNode = Node(window, name);
            return window;
        }

        [Fact]
        public void NewAssetIsAnUnsavedNodeOnTheInformationTab()
        {
            // A new asset only exists in the tree until it is saved, so the Assets count must be
            // the same before and after the window is used.
            long assets = Count("SELECT COUNT(*) FROM [Assets]");
            using (MainWindow window = SimulationTests.NewAsset())
            {
                // The new asset is the first top-level node, not a child of a group, and it must
                // also be the node that is selected.
                TreeNode node = Tree(window).Nodes[0];
                Assert.Same(node, Tree(window).SelectedNode);
                Assert.Equal("New Asset", node.Text);
                Assert.Equal("New Asset", Field(window, "EdCH_NAME").Text);
                Assert.Equal("tabPageInformation", SimulationTests.Find<TabControl>(window, "tabControlMain").SelectedTab.Name);
                Assert.True(SimulationTests.Find<Button>(window, "discardButton").Enabled);
                Assert.Equal(assets, Count("SELECT COUNT(*) FROM [Assets]"));
            }
        }

        [Fact]
        public void SaveStoresANewAssetThenOverwritesOrDiscardsAsTheDialogSays()
        {
            // The same query serves both halves of the test. It must return the one stored
            // version's basin both after the overwrite and after the discard.
            const string basin = "SELECT [CH_BASIN] FROM [AssetsHistory] WHERE [CH_NAME] = 'Save Job'";
            using (MainWindow window = SavedAsset("Save Job"))
            {
                Assert.Equal(1L, Count("SELECT COUNT(*) FROM [AssetsHistory] WHERE [CH_NAME] = 'Save Job'"));
                // The P90 value is read through Area to Curves, which shows that the area curve
                // was stored with this asset's version.
                Assert.Equal(1000.0, db.Query("SELECT c.[NM_P90] FROM [Curves] c JOIN [Area] a ON a.[NM_CURVE_ID] = c.[NM_ID] JOIN [AssetsHistory] h ON a.[NM_HIST_ID] = h.[NM_ID] WHERE h.[CH_NAME] = 'Save Job'"));
                Assert.True(Convert.ToDouble(db.Query("SELECT s.[NM_P50] FROM [SimulationCurves] s JOIN [AssetsHistory] h ON s.[NM_HIST_ID] = h.[NM_ID] WHERE h.[CH_NAME] = 'Save Job'")) > 0);

                Field(window, "EdCH_BASIN").Text = "Camamu";
                // Saving an asset that is already stored opens SaveAssetDialog. Its Save button
                // overwrites the existing version, so there is still one history row afterwards.
                On<SaveAssetDialog>(d => d.buttonSave.PerformClick());
                Click(window, "saveAssetStripButton");
                Assert.Equal("Camamu", db.Query(basin));
                Assert.Equal(1L, Count("SELECT COUNT(*) FROM [AssetsHistory] WHERE [CH_NAME] = 'Save Job'"));
                // After a save the screen matches the stored data, so Discard has nothing to undo
                // and is disabled.
                Assert.False(SimulationTests.Find<Button>(window, "discardButton").Enabled);

                Field(window, "EdCH_BASIN").Text = "Campos";
                // The dialog's Discard button restores the stored values to the screen instead of
                // saving. The field goes back to Camamu, and the database keeps it too.
                On<SaveAssetDialog>(d => d.buttonDiscard.PerformClick());
                Click(window, "saveAssetStripButton");
                Assert.Equal("Camamu", Field(window, "EdCH_BASIN").Text);
                Assert.Equal("Camamu", db.Query(basin));
            }
        }

        [Fact]
        public void NewVersionStoresTheScreenInACopyAndKeepsTheOldVersion()
        {
            using (MainWindow window = SavedAsset("Version Job"))
            {
                Field(window, "EdCH_BASIN").Text = "Campos";
                // A new version opens NewVersionForm. Its description is stored after a "--New
                // Version:" header line, as the regex below expects.
                On<NewVersionForm>(f => { f.textBoxDescription.Text = "Reprocessed"; f.buttonOK.PerformClick(); });
                Click(window, "newVersionStripButton");
                Assert.Equal(2L, Count("SELECT COUNT(*) FROM [AssetsHistory] WHERE [CH_NAME] = 'Version Job'"));
                // Ordering by NM_ID separates the versions: the oldest keeps the basin it was
                // saved with (empty), and the newest holds the edited screen.
                Assert.Equal("", db.Query("SELECT [CH_BASIN] FROM [AssetsHistory] WHERE [CH_NAME] = 'Version Job' ORDER BY [NM_ID]"));
                Assert.Equal("Campos", db.Query("SELECT [CH_BASIN] FROM [AssetsHistory] WHERE [CH_NAME] = 'Version Job' ORDER BY [NM_ID] DESC"));
                Assert.Matches("--New Version: .*\r\nReprocessed$", (string)db.Query("SELECT [CH_DESCRIPTION] FROM [AssetsHistory] WHERE [CH_NAME] = 'Version Job' ORDER BY [NM_ID] DESC"));
                Assert.Equal("Campos", Field(window, "EdCH_BASIN").Text);
                Assert.False(SimulationTests.Find<Button>(window, "discardButton").Enabled);

                // The older version, under Load History, shows its own values, read-only.
                TreeNode asset = Node(window, "Version Job");
                // The asset's first context-menu item loads its older versions as child nodes.
                // Without that, asset.Nodes[0] would not exist.
                asset.ContextMenu.MenuItems[0].PerformClick();
                Tree(window).SelectedNode = asset.Nodes[0];
                Assert.Equal("", Field(window, "EdCH_BASIN").Text);
                Assert.False(Field(window, "EdCH_BASIN").Enabled);
            }
        }

        [Fact]
        public void RemoveDeletesTheStoredAssetAndItsCurves()
        {
            using (MainWindow window = SavedAsset("Remove Job"))
            {
                // The total is taken after the save, so the drop measures only this asset's
                // curves.
                long curves = Count("SELECT COUNT(*) FROM [Curves]");
                Answer("Yes");
                Click(window, "removeAssetStripButton");
                Assert.Equal(0L, Count("SELECT COUNT(*) FROM [AssetsHistory] WHERE [CH_NAME] = 'Remove Job'"));
                // The removed asset owned exactly six Curves rows, so the total falls by six. This
                // only holds while no other test writes curves at the same time, which the
                // assembly-wide switch that disables parallel tests ensures.
                Assert.Equal(curves - 6, Count("SELECT COUNT(*) FROM [Curves]"));
                Assert.DoesNotContain("Remove Job", Tree(window).Nodes.Cast<TreeNode>().SelectMany(g => g.Nodes.Cast<TreeNode>()).Select(n => n.Text));
            }
        }

        [Fact]
        public void PromoteStoresANewVersionOfTheNextTypeUnderItsGroup()
        {
            using (MainWindow window = SavedAsset("Promote Job"))
            {
                // Promote opens two dialogs in a row. The handler for NewVersionForm is set up
                // inside the PromoteForm handler, before its OK click, because that click blocks
                // until the second dialog closes.
                On<PromoteForm>(p =>
                {
                    On<NewVersionForm>(f => f.buttonOK.PerformClick());
                    p.buttonOK.PerformClick();
                });
                Click(window, "PromoteStripButton");
                Assert.Equal(2L, Count("SELECT COUNT(*) FROM [AssetsHistory] WHERE [CH_NAME] = 'Promote Job'"));
                // The Count helper here just reads the newest version's NM_TYPE. The node then
                // sits under the "Prospect" group.
                Assert.Equal(2L, Count("SELECT [NM_TYPE] FROM [AssetsHistory] WHERE [CH_NAME] = 'Promote Job' ORDER BY [NM_ID] DESC"));
                Assert.Equal("Prospect", Node(window, "Promote Job").Parent.Text);
            }
        }

        [Fact]
        public void ApproveMakesTheAssetReadOnly()
        {
            using (MainWindow window = SavedAsset("Approve Job"))
            {
                Answer("Yes");
                Click(window, "ApproveStripButton");
                // The status is read from the Assets row that the version row points to through
                // NM_ID_ASSET.
                Assert.Equal(3L, Count("SELECT a.[NM_STATUS] FROM [Assets] a JOIN [AssetsHistory] h ON h.[NM_ID_ASSET] = a.[NM_ID] WHERE h.[CH_NAME] = 'Approve Job'"));
                Assert.Equal(0, Node(window, "Approve Job").ImageIndex);
                Assert.False(Field(window, "EdCH_BASIN").Enabled);
                Assert.False(SimulationTests.Find<ToolStrip>(window, "mainTool").Items["saveAssetStripButton"].Enabled);
                Assert.False(SimulationTests.Find<Button>(window, "buttonRestoreData").Enabled);
            }
        }

        [Fact]
        public void AssetsMenuSavesAndApprovesAsTheToolbarDoes()
        {
            using (MainWindow window = SavedAsset("Menu Job"))
            {
                // The first item of the main menu is the Assets menu; its entries are looked up by
                // Name, as the toolbar's are.
                var assets = (ToolStripMenuItem)SimulationTests.Find<MenuStrip>(window, "mainMenu").Items[0];
                Field(window, "EdCH_BASIN").Text = "Parnaiba";
                On<SaveAssetDialog>(d => d.buttonSave.PerformClick());
                assets.DropDownItems["saveAssetMenuItem"].PerformClick();
                Assert.Equal("Parnaiba", db.Query("SELECT [CH_BASIN] FROM [AssetsHistory] WHERE [CH_NAME] = 'Menu Job'"));

                Answer("Yes");
                assets.DropDownItems["ApproveMenuItem"].PerformClick();
                Assert.Equal(3L, Count("SELECT a.[NM_STATUS] FROM [Assets] a JOIN [AssetsHistory] h ON h.[NM_ID_ASSET] = a.[NM_ID] WHERE h.[CH_NAME] = 'Menu Job'"));
            }
        }

        [Fact]
        public void DiscardPutsBackTheStoredValues()
        {
            using (MainWindow window = SavedAsset("Discard Job"))
            {
                Field(window, "EdCH_BASIN").Text = "Campos";
                Button discard = SimulationTests.Find<Button>(window, "discardButton");
                Assert.True(discard.Enabled);
                discard.PerformClick();
                Assert.Equal("", Field(window, "EdCH_BASIN").Text);
                Assert.False(discard.Enabled);
                Assert.Equal("", db.Query("SELECT [CH_BASIN] FROM [AssetsHistory] WHERE [CH_NAME] = 'Discard Job'"));
            }
        }

        /// <summary>
        /// Tabs are selected by their control names, so this breaks if a tab page is renamed.
        /// </summary>
        private static void Open(MainWindow window, string tab)
        {
            SimulationTests.Find<TabControl>(window, "tabControlMain").SelectedTab = SimulationTests.Find<TabPage>(window, tab);
        }

        [Fact]
        public void RestorePutsBackOneTabAndKeepsTheOthers()
        {
            using (MainWindow window = SavedAsset("Restore Job"))
            {
                Button restore = SimulationTests.Find<Button>(window, "buttonRestoreData");
                Open(window, "tabPageRockVolume");
                RockVolumeControl rock = SimulationTests.Find<RockVolumeControl>(window, "rockVolumeControl");
                Field(rock, "textBoxP90Area").Text = "1200";
                Field(rock, "textBoxP90Netpay").Text = "60";
                // The restore button's text names the section it will put back, and that section
                // follows the selected tab and sub-tab.
                Assert.Equal("Restore 'Area' data", restore.Text);
                restore.PerformClick();
                Assert.Equal("1000", Field(rock, "textBoxP90Area").Text);
                // Net pay keeps its edited 60 while the area goes back to 1000, which shows that
                // restoring Area touches only its own fields.
                Assert.Equal(60, rock.model.p90Netpay);

                Open(window, "tabPageYield");
                HCYieldControl yield = SimulationTests.Find<HCYieldControl>(window, "hcYieldControl");
                Field(yield, "textBoxP90Porosity").Text = "17";
                SimulationTests.Find<TabControl>(yield, "tabControlHCYield").SelectedTab = SimulationTests.Find<TabPage>(yield, "tabPageOil");
                Field(yield, "textBoxP90RecoveryOil").Text = "22";
                Assert.Equal("Restore 'Oil' data", restore.Text);
                restore.PerformClick();
                // Only the Oil sub-tab is restored: the oil recovery returns to 20 and the
                // porosity keeps its edit of 17.
                Assert.Equal(20, yield.model.p90RecoveryOil);
                Assert.Equal(17, yield.model.p90Porosity);

                Open(window, "tabPageInitialSettings");
                SettingsControl settings = SimulationTests.Find<SettingsControl>(window, "settingsControl");
                SimulationTests.Find<RadioButton>(settings, "RdNM_GRV").Checked = true;
                // The settings radio button and the rock-volume model share one settings view
                // model, so the change shows up at once through rock.model.
                Assert.True(rock.model.settingsViewModel.grv);
                Assert.Equal("Restore 'Settings' data", restore.Text);
                restore.PerformClick();
                Assert.True(SimulationTests.Find<RadioButton>(settings, "RdNM_AREANETPAY").Checked);
                Assert.False(rock.model.settingsViewModel.grv);
                // Restoring leaves the panel dirty.
                Assert.True(SimulationTests.Find<Button>(window, "discardButton").Enabled);
            }
        }

        /// <summary>
        /// Types path into the next save dialog (Mono's own file dialog) and presses Save.
        /// </summary>
        private static void SaveAs(string path)
        {
            Ui.Later(() =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().Last();
                Label label = dialog.Controls.OfType<Label>().Single(l => l.Text == "File name:");
                // The file-name box is the ComboBox at the same Top as its label. The exact type
                // check leaves out controls that derive from ComboBox.
                dialog.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.Top == label.Top).Text = path;
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
            });
        }

        private static string TempFile(string extension)
        {
            // The GUID in "N" form gives every run its own file, so leftover files from earlier
            // runs do not interfere.
            return Path.Combine(Path.GetTempPath(), "hccalc-" + Guid.NewGuid().ToString("N") + extension);
        }

        [Fact]
        public void PdfExportWritesTheFourPagesOfTheSelectedAsset()
        {
            string path = TempFile(".pdf");
            using (MainWindow window = SavedAsset("PDF Job"))
            {
                // The chance grid's factors are in percent; the least, 50, is the critical one.
                Open(window, "tabPageChance");
                ChanceControl chance = SimulationTests.Find<ChanceControl>(window, "chanceControl");
                string[] factors = { "90", "80", "70", "60", "50" };
                for (int row = 0; row < factors.Length; row++)
                {
                    // Column 2 of the chance grid holds the factor, and row i gets factors[i].
                    TabJobsTests.Edit(chance.dataGridViewChance, 2, row, factors[row]);
                }
                SaveAs(path);
                // The export writes while the window is still open; the file is read only after
                // the window has been disposed.
                Click(window, "toolStripButton2");
            }
            byte[] bytes = File.ReadAllBytes(path);
            File.Delete(path);
            Assert.Equal("%PDF", Encoding.ASCII.GetString(bytes, 0, 4));
            PdfReader reader = new PdfReader(bytes);
            Assert.Equal(4, reader.NumberOfPages);
            // In a PDF content stream, text operands are written in parentheses, so "(PDF Job"
            // matches the start of the asset's name as drawn on page 1.
            Assert.Contains("(PDF Job", Encoding.ASCII.GetString(reader.GetPageContent(1)));
            string chancePage = Encoding.ASCII.GetString(reader.GetPageContent(4));
            Assert.Contains("(Chance of Geologic Success Detail)", chancePage);
            // The success chance is the product of the factors: 0.9 × 0.8 × 0.7 × 0.6 × 0.5 =
            // 0.1512, shown as 15.12% after the "Critic" label.
            Assert.Equal(new[] { "(90%)", "(80%)", "(70%)", "(60%)", "(50%)", "(Critic)", "(15.12%)" },
                Regex.Matches(chancePage, @"\((\d+(\.\d+)?%|Critic)\)").Cast<Match>().Select(m => m.Value));
            // Page 3's chart is the report's reserve curve, drawn in green (0, 187, 0).
            PdfDictionary images = reader.GetPageN(3).GetAsDict(PdfName.Resources).GetAsDict(PdfName.Xobject);
            // Of the image XObjects on page 3, the largest decoded stream is taken to be the
            // chart.
            byte[] chart = images.Keys.Select(k => PdfReader.GetStreamBytes((PrStream)PdfReader.GetPdfObject(images.Get(k)))).OrderBy(b => b.Length).Last();
            // The image bytes are read as RGB triples, and at least one pixel must be exactly (0,
            // 187, 0).
            Assert.Contains(Enumerable.Range(0, chart.Length / 3), i => chart[3 * i] == 0 && chart[3 * i + 1] == 187 && chart[3 * i + 2] == 0);
        }

        /// <summary>
        /// The Excel button shows only under a debugger; it is made visible here as a debugger
        /// would leave it.
        /// </summary>
        [Fact]
        public void ExcelExportWritesTheLastRunsResultTable()
        {
            string path = TempFile(".xlsx");
            using (MainWindow window = SavedAsset("Excel Job"))
            {
                // Calculate returns the control whose dtResultado the export writes, so the sheet
                // can be checked against it row by row.
                SimulationControl control = SimulationTests.Calculate(window);
                window.toolStripButtonExportExcel.Visible = true;
                SaveAs(path);
                Click(window, "toolStripButtonExportExcel");
                using (ExcelPackage package = new ExcelPackage(new FileInfo(path)))
                {
                    ExcelWorksheet sheet = package.Workbook.Worksheets["Simulation"];
                    Assert.Equal("P50", sheet.Cells["D2"].Value);
                    // The header is in row 2 and data starts in row 3, so with n result rows the
                    // last one is row n + 2 and row n + 3 must be empty.
                    Assert.NotNull(sheet.Cells[control.dtResultado.Rows.Count + 2, 1].Value);
                    Assert.Null(sheet.Cells[control.dtResultado.Rows.Count + 3, 1].Value);
                    Assert.Equal("Rec Oil (MMBO)", sheet.Cells["A3"].Value);
                    // The last argument compares the values to nine decimal places.
                    Assert.Equal(Convert.ToDouble(control.dtResultado.Rows[0][3]), Convert.ToDouble(sheet.Cells["D3"].Value), 9);
                    Assert.Equal(3, sheet.Drawings.Count);
                    ExcelWorksheet report = package.Workbook.Worksheets["Report"];
                    Assert.Equal("Excel Job", report.Cells["A1"].Value);
                    Assert.Equal(4, report.Drawings.Count);
                }
            }
            File.Delete(path);
        }

        [Fact]
        public void ExitAsksAboutTheNewAssetAndCancelKeepsTheWindow()
        {
            long assets = Count("SELECT COUNT(*) FROM [Assets]");
            using (MainWindow window = SimulationTests.NewAsset())
            {
                // Cancel on the unsaved-asset prompt stops the exit, so the window stays visible
                // with its new asset.
                Answer("Cancel");
                Click(window, "exitToolButton");
                Assert.True(window.Visible);
                Assert.Equal("New Asset", Tree(window).Nodes[0].Text);
                Answer("No");
                Click(window, "exitToolButton");
                // No exits without saving: the window is disposed and the Assets count is
                // unchanged.
                Assert.True(window.IsDisposed);
            }
            Assert.Equal(assets, Count("SELECT COUNT(*) FROM [Assets]"));
        }

        [Fact]
        public void UnsavedChangesPromptCancelKeepsTheEditsAndYesSavesThem()
        {
            using (MainWindow window = SavedAsset("Prompt Job"))
            {
                Field(window, "EdCH_BASIN").Text = "Campos";
                Answer("Cancel");
                Click(window, "newAssetStripButton");
                // Cancel keeps both the selection and the edit. Yes then saves the edit before the
                // new asset replaces the selection.
                Assert.Equal("Prompt Job", Tree(window).SelectedNode.Text);
                Assert.Equal("Campos", Field(window, "EdCH_BASIN").Text);
                Answer("Yes");
                Click(window, "newAssetStripButton");
                Assert.Equal("Campos", db.Query("SELECT [CH_BASIN] FROM [AssetsHistory] WHERE [CH_NAME] = 'Prompt Job'"));
                Assert.Equal("New Asset", Tree(window).SelectedNode.Text);
            }
        }

        [Fact]
        public void ANewAssetHasNoVersionsAndIsRemovedFromTheTreeOnly()
        {
            long assets = Count("SELECT COUNT(*) FROM [Assets]");
            using (MainWindow window = SimulationTests.NewAsset())
            {
                // Ui.Message returns the text of the message box the action raises. An unsaved
                // asset has no stored version to copy.
                Assert.Equal("First, save the new asset to create a new version!", Ui.Message(() => Click(window, "newVersionStripButton")));
                Answer("Yes");
                Click(window, "removeAssetStripButton");
                Assert.DoesNotContain("New Asset", Tree(window).Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.False(SimulationTests.Find<Button>(window, "discardButton").Enabled);
            }
            Assert.Equal(assets, Count("SELECT COUNT(*) FROM [Assets]"));
        }

        [Fact]
        public void CommandsOnAGroupNodeAskForAnAsset()
        {
            // The window is built directly, without a new asset, so Nodes[0] is a group node and
            // every command has no asset to act on.
            AppGlobals.LoggedUser = new EURRepository().GetUsersByUsername("admin");
            AppGlobals.AssetTree = new AssetTree();
            using (MainWindow window = new MainWindow())
            {
                window.Show();
                Tree(window).SelectedNode = Tree(window).Nodes[0];
                Assert.Equal("Select an asset!", Ui.Message(() => Click(window, "removeAssetStripButton")));
                Assert.Equal("Select an asset!", Ui.Message(() => Click(window, "newVersionStripButton")));
                Assert.Equal("Select an asset first!", Ui.Message(() => Click(window, "PromoteStripButton")));
                Assert.Equal("Select an asset first!", Ui.Message(() => Click(window, "ApproveStripButton")));
                Assert.Equal("Select an asset first!", Ui.Message(() => Click(window, "toolStripButton2")));
            }
        }
    }
}
