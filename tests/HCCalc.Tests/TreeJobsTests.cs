/*
 * Exercises the main window's menus, toolbar and asset tree as a user would, through PerformClick,
 * SelectedItem and tree selection. Open sets the logged user and a fresh AssetTree before the
 * window is constructed. SavedAsset and AssetWithTwoVersions create assets through the window,
 * while StoredAsset writes one straight through the repository. Modal forms opened by a click are
 * handled by a callback passed to Ui.Later just before that click; ExportTo chains two such
 * callbacks, one for the save dialog and one for the message box after it. Each test uses its own
 * "TJ ..." names so that Select's Single lookups find exactly one node.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HCCalc.Forms;
using HCCalc.Models;
using HCCalc.Utils;
using OfficeOpenXml;
using Xunit;

namespace HCCalc.Tests
{
    /// <summary>
    /// The Manager and Help menus and the asset tree panel of the main window, driven as a user
    /// drives them: toolbar and menu items, the group combo, the filter box, tree selection and
    /// the tree's context menus.
    /// </summary>
    [Collection("Database")]
    public class TreeJobsTests
    {
        /// <summary>
        /// Gives the NewAssetFromAnAssetAndFromAVersion test direct SQL access to count stored
        /// assets.
        /// </summary>
        private readonly DatabaseFixture database;

        public TreeJobsTests(DatabaseFixture database)
        {
            this.database = database;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return SimulationTests.Find<T>(parent, name);
        }

        private static ToolStripItem Tool(MainWindow window, string name)
        {
            // The Items indexer returns null for an unknown name, so a renamed item fails at the
            // caller with a NullReferenceException.
            return Find<ToolStrip>(window, "mainTool").Items[name];
        }

        private static ToolStripItem Menu(MainWindow window, string menu, string item)
        {
            // The top-level item is cast to ToolStripMenuItem to reach its DropDownItems.
            return ((ToolStripMenuItem)Find<MenuStrip>(window, "mainMenu").Items[menu]).DropDownItems[item];
        }

        /// <summary>The main window as the login leaves it for the named user.</summary>
        private static MainWindow Open(string username)
        {
            // Both globals are set before the window is constructed, so the window starts as this
            // user with an empty tree rather than the state left by an earlier test.
            AppGlobals.LoggedUser = new EURRepository().GetUsersByUsername(username);
            AppGlobals.AssetTree = new AssetTree();
            MainWindow window = new MainWindow();
            // Showing the window raises its Load and creates its controls' handles, which the
            // later clicks and selections rely on.
            window.Show();
            return window;
        }

        /// <summary>
        /// A user whose role holds "Other Users Assets View" alone, made once per test run.
        /// </summary>
        private static string Viewer()
        {
            EURRepository repository = new EURRepository();
            // The user name is the key, so the role and user are created only the first time;
            // later calls just return the name.
            if (repository.GetUsersByUsername("tjviewer") == null)
            {
                Role role = new Role { CH_NAME = "TJ Viewer", NM_STATUS = 1, DT_CREATION = DateTime.Now };
                repository.AddRole(role);
                // Only the other-users view function is granted, so every asset-editing item and
                // the Manager menu should be hidden for this user.
                repository.AddRoleFunction(role, repository.GetFunctionByName(FunctionsString.AssetOtherUserView));
                repository.AddUser(new User { CH_USERNAME = "tjviewer", CH_NAME = "TJ Viewer", CH_PASSWORD = Encrypt.EncryptText("tj"), DT_CREATION = DateTime.Now, DT_MODIFICATION = DateTime.Now, Role = role });
                repository.Save();
            }
            return "tjviewer";
        }

        /// <summary>
        /// A new asset with SimulationTests' inputs, named and placed in a basin, calculated and
        /// saved with the toolbar's Save.
        /// </summary>
        private static MainWindow SavedAsset(string name, string basin)
        {
            // The window is the one NewAsset returns, so the caller owns and disposes it.
            MainWindow window = SimulationTests.NewAsset();
            Find<TextBox>(window, "EdCH_NAME").Text = name;
            Find<TextBox>(window, "EdCH_BASIN").Text = basin;
            // Calculating before saving stores simulation results, which the export tests rely on
            // when they check that P50 is a number.
            SimulationTests.Calculate(window);
            Tool(window, "saveAssetStripButton").PerformClick();
            return window;
        }

        /// <summary>
        /// A saved asset renamed on screen to name + " v2" and saved with the toolbar's New
        /// Version, so its first version keeps name + " v1".
        /// </summary>
        private static MainWindow AssetWithTwoVersions(string name)
        {
            MainWindow window = SavedAsset(name + " v1", "TJ Basin");
            // The saved asset is selected first so the rename and New Version apply to it.
            Select(window, name + " v1");
            Find<TextBox>(window, "EdCH_NAME").Text = name + " v2";
            // Queued before the click that opens NewVersionForm, because that click does not
            // return while the form is open.
            DescribeNewVersion("second");
            Tool(window, "newVersionStripButton").PerformClick();
            return window;
        }

        /// <summary>An asset of one bare version owned by admin, saved as DatabaseTests does.</summary>
        private static void StoredAsset(string name, string basin)
        {
            EURRepository repository = new EURRepository();
            User admin = repository.GetUsersByUsername("admin");
            // Built without any window, so it only appears in trees built afterwards. The filter
            // tests use it as the asset the filter must leave out.
            AssetsHistory history = AssetsHistory.createNewAsset();
            history.CH_NAME = name;
            history.CH_BASIN = basin;
            history.DT_MODIFICATION = DateTime.Now;
            history.NM_MODIFICATIONUSER = admin.NM_ID;
            Assets asset = new Assets { NM_STATUS = (int)Assets.NM_STATUS_Enum.NotApproved, NM_CREATEUSER = admin.NM_ID };
            asset.AssetsHistories.Add(history);
            repository.AddAssets(asset);
            repository.Save();
        }

        private static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            // Flattens the tree depth first, each node followed by its descendants: a root A with
            // children B and C, where B has child D, yields A, B, D, C.
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        private static string[] Labels(MainWindow window)
        {
            return Nodes(Find<TreeView>(window, "assetTreeView").Nodes).Select(n => n.Text).ToArray();
        }

        /// <summary>
        /// Selects the node labelled text, or with version set the version node whose label
        /// starts with text and the date.
        /// </summary>
        private static TreeNode Select(MainWindow window, string text, bool version = false)
        {
            TreeView tree = Find<TreeView>(window, "assetTreeView");
            // Single throws on zero or several matches. The " (" suffix keeps an asset node named
            // exactly text from matching when a version node is wanted. Setting SelectedNode
            // raises the tree's selection handlers, which is how the tests load an asset into the
            // tabs.
            tree.SelectedNode = Nodes(tree.Nodes).Single(n => version ? n.Text.StartsWith(text + " (") : n.Text == text);
            return tree.SelectedNode;
        }

        private static void DescribeNewVersion(string description)
        {
            Ui.Later(() =>
            {
                // Single makes the test fail if the form is not open or if two are.
                NewVersionForm form = Application.OpenForms.OfType<NewVersionForm>().Single();
                form.textBoxDescription.Text = description;
                form.buttonOK.PerformClick();
            });
        }

        /// <summary>
        /// Enter in the filter box. Under Xvfb without a window manager no form becomes active,
        /// so SendKeys reaches nothing; the box's KeyPress is raised as a typed Enter raises it.
        /// </summary>
        private static void Filter(MainWindow window, string text)
        {
            TextBox box = Find<TextBox>(window, "filterAssetTxt");
            box.Text = text;
            // OnKeyPress is protected on Control, so it is reached by reflection. Keys.Enter cast
            // to char is the carriage return a typed Enter produces.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyPressEventArgs((char)Keys.Enter) });
        }

        /// <summary>
        /// Types path into the next Save dialog (Mono's own dialog form) and presses Save; returns
        /// the text of the message box the export shows next, closed.
        /// </summary>
        private static string ExportTo(string path, Action act)
        {
            // Filled in by the nested callback. It stays null if no message box follows or if the
            // box has no such field.
            string message = null;
            Ui.Later(() =>
            {
                // The newest open form is taken to be the save dialog.
                Form dialog = Application.OpenForms.Cast<Form>().Last();
                // The exact type check skips ComboBox subclasses, and the editable DropDown style
                // picks the file name box; Single fails if the dialog's layout offers none or
                // several.
                dialog.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                // Queued before Save is pressed, because pressing Save runs the export, which
                // shows its message box.
                Ui.Later(() =>
                {
                    Form box = Application.OpenForms.Cast<Form>().Last();
                    // The message box text is read from a private field by reflection; ?. gives
                    // null if the field does not exist.
                    message = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box);
                    box.Close();
                });
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
            });
            // Runs the click that opens the save dialog, after both callbacks are already queued.
            act();
            return message;
        }

        /// <summary>
        /// Per exported row: the name, the version name and whether the oil P50 is a number.
        /// </summary>
        private static string[] ExportedNames(string path)
        {
            using (ExcelPackage package = new ExcelPackage(new FileInfo(path)))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets["Simulations"];
                Assert.Equal("Name", sheet.Cells[2, 4].Value);
                Assert.Equal("P50", sheet.Cells[2, 10].Value);
                // Data starts at row 3, below the row-2 headers. Range(3, End.Row - 2) covers rows
                // 3 to End.Row: End.Row 5 gives rows 3, 4 and 5. Reading stops at the first empty
                // name cell, and a null version cell concatenates as "", giving "name//True".
                return Enumerable.Range(3, sheet.Dimension.End.Row - 2).TakeWhile(r => sheet.Cells[r, 4].Value != null)
                    .Select(r => sheet.Cells[r, 4].Value + "/" + sheet.Cells[r, 7].Value + "/" + (sheet.Cells[r, 10].Value is double)).ToArray();
            }
        }

        // Job 12: Users... on the toolbar and in the Manager menu.
        [Fact]
        public void UsersOpensTheUserAndRoleWindow()
        {
            using (MainWindow window = Open("admin"))
            {
                int opened = 0;
                foreach (ToolStripItem item in new[] { Tool(window, "userToolButton"), Menu(window, "managerToolStripMenuItem", "usersToolStripMenuItem") })
                {
                    // A form counts only if it is a UserRoleForm shown modally. Each form is
                    // closed so the click returns and the loop reaches the second entry point.
                    Ui.Later(() => { Form form = Application.OpenForms.Cast<Form>().Last(); opened += form is UserRoleForm && form.Modal ? 1 : 0; form.Close(); });
                    item.PerformClick();
                }
                // Two counts mean the toolbar button and the menu item each opened the window.
                Assert.Equal(2, opened);
            }
        }

        [Fact]
        public void ItemsOfFunctionsTheRoleLacksAreHidden()
        {
            // The toolbar has a Users button with no matching item in the Assets menu; the Manager
            // menu as a whole is checked separately.
            string[] tools = { "userToolButton", "newAssetStripButton", "saveAssetStripButton", "PromoteStripButton", "ApproveStripButton", "removeAssetStripButton", "newVersionStripButton" };
            string[] menus = { "newAssetMenuItem", "saveAssetMenuItem", "PromoteMenuItem", "ApproveMenuItem", "removeAssetMenuItem", "newVersionMenuItem" };
            using (MainWindow window = Open("admin"))
            {
                // Available reports the item's own setting, while Visible of an item in an
                // unopened dropdown reads false; the second argument names the item that fails.
                Assert.All(tools, t => Assert.True(Tool(window, t).Available, t));
                Assert.All(menus, m => Assert.True(Menu(window, "assetsToolStripMenuItem", m).Available, m));
                Assert.True(Find<MenuStrip>(window, "mainMenu").Items["managerToolStripMenuItem"].Available);
            }
            using (MainWindow window = Open(Viewer()))
            {
                Assert.All(tools, t => Assert.False(Tool(window, t).Available, t));
                Assert.All(menus, m => Assert.False(Menu(window, "assetsToolStripMenuItem", m).Available, m));
                Assert.False(Find<MenuStrip>(window, "mainMenu").Items["managerToolStripMenuItem"].Available);
            }
        }

        // Job 14: the designer hides Help > About..., so the item is clicked as the code leaves it.
        [Fact]
        public void HiddenAboutShowsTheSplash()
        {
            using (MainWindow window = Open("admin"))
            {
                ToolStripItem about = Menu(window, "helpToolStripMenuItem", "aboutToolStripMenuItem");
                bool shown = false;
                // PerformClick still runs the Click handler of an item that is not available, so
                // the splash opens even though the menu hides About.
                Ui.Later(() => { Form form = Application.OpenForms.Cast<Form>().Last(); shown = form is FormSplash; form.Close(); });
                about.PerformClick();
                Assert.False(about.Available);
                Assert.True(shown);
            }
        }

        // Job 15.
        [Fact]
        public void GroupingByBasinListsTheBasins()
        {
            using (MainWindow window = SavedAsset("TJ Grouped", "TJ Group Basin"))
            {
                ComboBox group = Find<ComboBox>(window, "groupTypeCmb");
                // Changing the group rebuilds the tree, so the asset node's parent becomes the
                // group node for the chosen field.
                group.SelectedItem = "Basin";
                Assert.Equal("TJ Group Basin", Select(window, "TJ Grouped").Parent.Text);
                group.SelectedItem = "Type";
                Assert.Equal("Leads", Select(window, "TJ Grouped").Parent.Text);
            }
        }

        [Fact]
        public void CancelOnTheGroupPromptKeepsTheOldGroupAndTheNewAsset()
        {
            using (MainWindow window = SimulationTests.NewAsset())
            {
                ComboBox group = Find<ComboBox>(window, "groupTypeCmb");
                // Presses Cancel on the form that the group change brings up while an unsaved new
                // asset is open.
                Ui.Later(() => Application.OpenForms.Cast<Form>().Last().Controls.OfType<Button>().Single(b => b.Text == "Cancel").PerformClick());
                group.SelectedItem = "Block";
                // The combo is back on "Type", and AppGlobals.AssetGroup never moved from it.
                Assert.Equal("Type", group.SelectedItem);
                Assert.Equal(AssetsHistory.AssetsGroupType.Type, AppGlobals.AssetGroup);
                // The unsaved asset is still the first root node.
                Assert.Equal("New Asset", Find<TreeView>(window, "assetTreeView").Nodes[0].Text);
            }
        }

        // Job 16.
        [Fact]
        public void FilterByTextAndByFieldOnEnter()
        {
            // A stored asset in another basin, which each filter below must either drop or keep.
            StoredAsset("TJ Unfiltered", "TJ Other Basin");
            using (MainWindow window = SavedAsset("TJ Filtered", "TJ Filter Basin"))
            {
                // The lower-case term still finds "TJ Filtered". "tj filtered" is not contained in
                // "tj unfiltered", so the stored asset drops out.
                Filter(window, "tj filtered");
                Assert.Contains("TJ Filtered", Labels(window));
                Assert.DoesNotContain("TJ Unfiltered", Labels(window));
                // The field=value form filters on one field, which reverses which of the two
                // assets is shown.
                Filter(window, "basin=TJ Other Basin");
                Assert.Contains("TJ Unfiltered", Labels(window));
                Assert.DoesNotContain("TJ Filtered", Labels(window));
            }
        }

        // Job 17.
        [Fact]
        public void FilterDialogAppliesItsTermsAndStaysSingle()
        {
            StoredAsset("TJ Undialogued", "TJ Other Basin");
            using (MainWindow window = SavedAsset("TJ Dialogued", "TJ Dialog Basin"))
            {
                Find<Button>(window, "buttonFilter").PerformClick();
                FilterDialog dialog = Application.OpenForms.OfType<FilterDialog>().Single();
                // The dialog's fields are told apart by their Tag, which holds the field name.
                dialog.fields.Single(f => (string)f.Tag == "Basin").Text = "TJ Dialog Basin";
                dialog.buttonFilter.PerformClick();
                Assert.Contains("TJ Dialogued", Labels(window));
                Assert.DoesNotContain("TJ Undialogued", Labels(window));
                Find<Button>(window, "buttonFilter").PerformClick();
                // A second click brings back the same dialog instead of opening another one.
                Assert.Same(dialog, Application.OpenForms.OfType<FilterDialog>().Single());
                // Closed here so it does not stay in Application.OpenForms, where later Last() and
                // Single() lookups would find it.
                dialog.Close();
            }
        }

        // Job 18.
        [Fact]
        public void SelectingAnAssetFillsTheTabsAndAGroupEmptiesThem()
        {
            using (MainWindow window = SavedAsset("TJ Selected", "TJ Select Basin"))
            {
                Select(window, "TJ Selected");
                Assert.Equal("TJ Selected", Find<TextBox>(window, "EdCH_NAME").Text);
                // The report shows the name in upper case.
                Assert.Equal("TJ SELECTED", Find<Label>(window, "labelNameAssetReport").Text);
                Assert.Equal("TJ Select Basin", Find<Label>(window, "labelBasinReport").Text);
                Assert.True(Find<TextBox>(window, "EdCH_NAME").Enabled);
                Assert.True(Tool(window, "saveAssetStripButton").Enabled);
                // Selecting a group node disables the info panel and clears the name box.
                Select(window, "Leads");
                Assert.False(Find<Panel>(window, "assetInfoPanel").Enabled);
                Assert.Equal("", Find<TextBox>(window, "EdCH_NAME").Text);
            }
        }

        [Fact]
        public void VersionsApprovedAndViewOnlyAssetsAreReadOnly()
        {
            // Editable means both the name box and Save are enabled.
            Func<MainWindow, bool> editable = w => Find<TextBox>(w, "EdCH_NAME").Enabled && Tool(w, "saveAssetStripButton").Enabled;
            using (MainWindow window = AssetWithTwoVersions("TJ ReadOnly"))
            {
                // The asset node's first context item loads its history, which adds the version
                // nodes selected next.
                Select(window, "TJ ReadOnly v2").ContextMenu.MenuItems[0].PerformClick();
                TreeNode version = Select(window, "TJ ReadOnly v1", true);
                Assert.Equal("TJ ReadOnly v1", Find<TextBox>(window, "EdCH_NAME").Text);
                Assert.False(editable(window));
                // Item 0 of a version node starts a new version from it, and it stays enabled
                // while the asset is unapproved.
                Assert.True(version.ContextMenu.MenuItems[0].Enabled);

                Assets asset = (Assets)Select(window, "TJ ReadOnly v2").Tag;
                Assert.True(editable(window));
                // The status is changed on the cached entity and saved through the shared
                // repository.
                asset.NM_STATUS = (int)Assets.NM_STATUS_Enum.Approved;
                AppGlobals.ExpRepository.Save();
                // Another node is selected first, because setting SelectedNode to the node already
                // selected raises no selection change, so the asset would not be reloaded.
                Select(window, "Leads");
                Select(window, "TJ ReadOnly v2");
                Assert.False(editable(window));
                version = Select(window, "TJ ReadOnly v1", true);
                Assert.False(version.ContextMenu.MenuItems[0].Enabled);
            }
            // Saved by the previous user and then disposed, so that for the viewer it is someone
            // else's asset.
            SavedAsset("TJ Others", "TJ Basin").Dispose();
            try
            {
                using (MainWindow window = Open(Viewer()))
                {
                    Select(window, "TJ Others");
                    Assert.Equal("TJ Others", Find<TextBox>(window, "EdCH_NAME").Text);
                    Assert.False(editable(window));
                }
            }
            finally
            {
                // The flag lives on the shared context's cached assets; a process of the program
                // has one user, the test run more.
                foreach (Assets asset in new EURRepository().GetAllAssets(true, false, 0))
                {
                    // Done in finally so that a failed assertion still clears the flag for the
                    // tests that follow.
                    asset.IsReadOnlyAsset = false;
                }
            }
        }

        // Job 20.
        [Fact]
        public void GroupIsExportedToExcel()
        {
            // A fresh file name per run, so an earlier run's file is never read back.
            string path = Path.Combine(Path.GetTempPath(), "tj-group-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (MainWindow window = SavedAsset("TJ Export", "TJ Export Basin"))
            {
                Find<ComboBox>(window, "groupTypeCmb").SelectedItem = "Basin";
                TreeNode group = Select(window, "TJ Export Basin");
                // Item 0 of a group node exports that group's assets.
                Assert.Equal("Curves exported successfully.", ExportTo(path, () => group.ContextMenu.MenuItems[0].PerformClick()));
            }
            // Read after the window is disposed. The basin holds one asset with no version text
            // and a calculated P50.
            Assert.Equal(new[] { "TJ Export//True" }, ExportedNames(path));
        }

        // Job 21.
        [Fact]
        public void AssetIsExportedWithItsLoadedVersions()
        {
            string path = Path.Combine(Path.GetTempPath(), "tj-asset-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (MainWindow window = AssetWithTwoVersions("TJ Exported"))
            {
                TreeNode asset = Select(window, "TJ Exported v2");
                // History is loaded first because the export, item 3, includes only versions
                // already loaded: the current version first, then v1.
                asset.ContextMenu.MenuItems[0].PerformClick();
                Assert.Equal("Curves exported successfully.", ExportTo(path, () => asset.ContextMenu.MenuItems[3].PerformClick()));
            }
            Assert.Equal(new[] { "TJ Exported v2/second/True", "TJ Exported v1//True" }, ExportedNames(path));
        }

        // Job 22.
        [Fact]
        public void LoadHistoryListsTheOlderVersionsAcrossReloads()
        {
            using (MainWindow window = AssetWithTwoVersions("TJ History"))
            {
                TreeNode asset = Select(window, "TJ History v2");
                // No version nodes exist until the history is loaded.
                Assert.Empty(asset.Nodes);
                asset.ContextMenu.MenuItems[0].PerformClick();
                Assert.StartsWith("TJ History v1 (", asset.Nodes.Cast<TreeNode>().Single().Text);
                Find<ComboBox>(window, "groupTypeCmb").SelectedItem = "Basin";
                // Regrouping rebuilds the tree, yet the loaded history is still under the asset
                // node.
                Assert.StartsWith("TJ History v1 (", Select(window, "TJ History v2").Nodes.Cast<TreeNode>().Single().Text);
            }
        }

        // Job 23.
        [Fact]
        public void NewAssetFromAnAssetAndFromAVersion()
        {
            using (MainWindow window = AssetWithTwoVersions("TJ Source"))
            {
                Select(window, "TJ Source v2").ContextMenu.MenuItems[0].PerformClick();
                // Item 1 makes a new asset from the v1 version, and item 1 on the asset node,
                // next, makes one from the current version.
                Select(window, "TJ Source v1", true).ContextMenu.MenuItems[1].PerformClick();
                Select(window, "TJ Source v2").ContextMenu.MenuItems[1].PerformClick();
                Assert.Equal(2, Labels(window).Count(l => l == "TJ Source v2"));
                // The version node's label is "TJ Source v1 (...", so the only exact "TJ Source
                // v1" is the asset copied from that version.
                Assert.Single(Labels(window), "TJ Source v1");
                // The original asset and its two copies give three distinct asset ids. 3L matches
                // the boxed long the query returns, because Assert.Equal on objects also compares
                // types.
                Assert.Equal(3L, database.Query("SELECT COUNT(DISTINCT h.NM_ID_ASSET) FROM [AssetsHistory] h WHERE h.CH_NAME LIKE 'TJ Source%'"));
            }
        }

        // Job 24.
        [Fact]
        public void NewVersionFromAnOldVersionBecomesCurrent()
        {
            using (MainWindow window = AssetWithTwoVersions("TJ Rollback"))
            {
                Select(window, "TJ Rollback v2").ContextMenu.MenuItems[0].PerformClick();
                // Queued before the version's item 0 opens the description form.
                DescribeNewVersion("back to v1");
                TreeNode version = Select(window, "TJ Rollback v1", true);
                version.ContextMenu.MenuItems[0].PerformClick();
                Assets asset = (Assets)Find<TreeView>(window, "assetTreeView").SelectedNode.Tag;
                // v1, v2 and the new version copied from v1.
                Assert.Equal(3, asset.AssetsHistories.Count);
                Assert.Equal("TJ Rollback v1", asset.AssetHistAtual.CH_NAME);
                // The stored results come along, so the report shows the old version's curves.
                Assert.Equal(((AssetsHistory)version.Tag).SimulationCurves.NM_P50_RESERV, asset.AssetHistAtual.SimulationCurves.NM_P50_RESERV);
                string shown = (string)Find<DataGridView>(window, "dataGridViewReport").Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString().StartsWith("Rec Oil")).Cells["P50"].Value;
                // The grid holds rounded text, so the P50 is compared within 0.01 of the stored
                // value.
                Assert.InRange(double.Parse(shown), asset.AssetHistAtual.SimulationCurves.P50 - 0.01, asset.AssetHistAtual.SimulationCurves.P50 + 0.01);
                Assert.EndsWith("back to v1", Find<TextBox>(window, "EdCH_DESCRIPTION").Text);
                // The two older versions, v1 and v2, appear as child nodes of the asset.
                Assert.Equal(2, Find<TreeView>(window, "assetTreeView").SelectedNode.Nodes.Count);
            }
        }
    }
}
