/*
 * Runs the main asset window: a tree of assets and their versions on the left, and tabs that show
 * and edit the selected version on the right. Selecting a node first passes through BeforeSelect,
 * which prompts to save or discard pending edits and may cancel. It then goes through AfterSelect,
 * which calls loadCurrentAssetInformation; that builds one view model per tab from an
 * AssetsHistory and hands each to its control. Edits raise AssetField_Changed, which sets isDirt
 * unless the isLoad counter shows the controls are being filled in code. Saving calls
 * setAssetHistory to copy every tab into the history's entities, then calls ExpRepository.Save. An
 * unsaved new asset exists only as top-level node 0, flagged by isNewAsset, until saveNewAsset
 * adds it to the repository.
 */
using HCCalc.Forms.Controls;
using HCCalc.Mapas;
using HCCalc.Models;
using HCCalc.Models.ViewModel;
using HCCalc.Utils;
using Microsoft.Maps.MapControl.WPF;
using Microsoft.Maps.MapControl.WPF.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Input;

namespace HCCalc.Forms
{
    public class MainWindow : Form
    {
        //Variaveis AssetTreeView
        private TreeViewEventHandler treeNodeAfterSelectEventHandler;
        /// <summary>
        /// Last window opened by the Rounds or Wells button. Each click creates a new window and
        /// overwrites this reference, so earlier windows stay open but are no longer held here.
        /// </summary>
        public FormRodadas formDirectInformationQuery;

        //Variavel de Load
        private int isLoad;

        //Variavel de Asset alterado
        private bool _isDirt;

        /// <summary>
        /// True while an unsaved asset made by createNewAsset sits at index 0 of the tree's
        /// top-level nodes. discardNewAsset and saveNewAsset both clear it and remove that node, so
        /// the flag and the node must change together.
        /// </summary>
        private bool isNewAsset;

        /// <summary>
        /// Node whose data AfterSelect loaded last. Selecting the same node again skips the reload,
        /// which would otherwise overwrite the values shown in the tabs.
        /// </summary>
        private TreeNode lastSelectedNode;

        /// <summary>
        /// Filter dialog kept so that a second click on the filter button focuses the open dialog
        /// instead of creating another one; a disposed dialog is replaced.
        /// </summary>
        private FilterDialog dialog;

        public ChanceStructureComponents ChanceStructures = new ChanceStructureComponents();

        /// <summary>
        /// Work queue for the breadth-first search in BreadthSearchAsset. selectNodeInTree replaces
        /// it with a fresh queue, seeded with the top-level nodes, before every search, so no state
        /// carries over between searches.
        /// </summary>
        private Queue<TreeNode> queue = new Queue<TreeNode>();

        /// <summary>
        /// Order matters here. The shared map layers and map services are created before
        /// InitializeComponent and before MapaUtils is built on mapUserControl. Every line that
        /// touches a control comes after InitializeComponent, because the controls exist only from
        /// that call on.
        /// </summary>
        public MainWindow()
        {
            // Reads the map key from the application config; it feeds the map control's
            // credentials provider below. AppSettings yields null when the key is absent.
            AppGlobals.BingLicense = ConfigurationManager.AppSettings["BINGLICENSE"];

            AppGlobals.TextLayer = new MapLayer();
            AppGlobals.PocoLayer = new MapLayer();
            AppGlobals.BlocoLayer = new MapLayer();
            AppGlobals.CampoLayer = new MapLayer();
            AppGlobals.PinPushLayer = new MapLayer();
            AppGlobals.ShapeRender = new Mapas.ShapeFileRender();
            AppGlobals.ServicoMapas = new Mapas.ServicoDeMapas();

            // Creates and lays out every control field, and wires the designer's click handlers
            // and the Load event.
            InitializeComponent();

            // Gives the report control a callback that disables the map button; when the callback
            // runs is decided inside ReportControl.
            reportControl.BingCredentials = this.reportControl_BingCredentials;
            mapUserControl.myMap.CredentialsProvider = new ApplicationIdCredentialsProvider(AppGlobals.BingLicense);
            // After each pan or zoom ends, the visibility of map text and well markers is
            // recomputed. The handler calls MapaUtilidades, which is assigned further down in this
            // constructor, before the form is shown.
            mapUserControl.myMap.ViewChangeEnd += MapWithEvents_ViewChangeEnd;

            userNameMenu.Text = AppGlobals.LoggedUser.CH_NAME;
            // The tab panel stays disabled until loadCurrentAssetInformation loads a node tagged
            // with an asset or a history.
            assetInfoPanel.Enabled = false;

            // Owner-drawn text lets assetTreeView_DrawNode paint the selected row in the system
            // highlight and every other row on light yellow.
            assetTreeView.DrawMode = TreeViewDrawMode.OwnerDrawText;
            assetTreeView.DrawNode += assetTreeView_DrawNode;

            this.assetTreeView.AfterLabelEdit += new NodeLabelEditEventHandler(this.assetTreeView_AfterLabelEdit);
            this.treeNodeAfterSelectEventHandler = new TreeViewEventHandler(this.assetTreeView_AfterSelect);
            // AfterSelect loads the newly selected node into the tabs. BeforeSelect, added next,
            // runs the unsaved-changes prompt and may cancel the change. In map mode, both
            // handlers recolor pushpins instead.
            this.assetTreeView.AfterSelect += treeNodeAfterSelectEventHandler;
            this.assetTreeView.BeforeSelect += assetTreeView_BeforeSelect;

            // CancelComboBox supplies SelectedIndexChanging, a cancelable event that asks about
            // unsaved edits before the group changes. SelectedIndexChanged then reloads the tree
            // for the new group.
            this.groupTypeCmb.SelectedIndexChanging += groupTypeCmb_SelectedIndexChanging;
            this.groupTypeCmb.SelectedIndexChanged += groupTypeCmb_SelectedIndexChanged;

            assetInfoPanel.Paint += assetInfoPanel_Paint;

            // Resets shared state for this window: the ids of assets whose history was expanded,
            // the filter object, and the repository through which every add, delete and save in
            // this form goes.
            AppGlobals.AssetHistoryLoaded = new List<int>();
            AppGlobals.AssetFilter = new AssetFilter();
            AppGlobals.ExpRepository = new EURRepository();

            // QuitApplication runs on every close path. Its true result, given when the user
            // answers Cancel, cancels the close.
            this.FormClosing += new FormClosingEventHandler(this.MainWindow_FormClosing);

            // Hooks each top-level tab's Enter event, so that entering a tab updates the restore
            // button's caption and Tag.
            initTabs();

            AppGlobals.MapaUtilidades = new Mapas.MapaUtils(mapUserControl);
            // Hides the map toggle button. While it stays unchecked, the selection, filter and map
            // handlers take their asset-mode paths.
            this.MapStripButton.Visible = false;

            // Sets the restore button for the Information tab as if that tab had just been
            // entered. prepareToRestoreData ignores the null EventArgs.
            prepareToRestoreData(tabPageInformation, null);

            // Subscribes AssetField_Changed to every tab control, which must happen after the
            // controls exist.
            this.initAssetFields();

            // The warning button, its separator and Excel export stay visible only while a
            // debugger is attached.
            if (!Debugger.IsAttached)
            {
                //Escondem botões não utilizados para o usuario
                WarningStripButton.Visible = false;
                WarningStripSeparator.Visible = false;
                toolStripButtonExportExcel.Visible = false;
            }

            // Gives the simulation control every other tab control it works with. This must follow
            // InitializeComponent, which creates them.
            simulationControl.initSimulationControl(informationControl,
                                                    settingsControl,
                                                    rockVolumeControl,
                                                    hcYieldControl,
                                                    chanceControl,
                                                    reportControl,
                                                    ThresholdControl,
                                                    productionCurveControl);

            // The chance and threshold controls get their peer controls the same way; the
            // threshold control gets the simulation, HC yield, settings and rock volume controls.
            chanceControl.iniControls(rockVolumeControl, simulationControl, reportControl);
            ThresholdControl.iniControl(simulationControl, hcYieldControl, settingsControl, rockVolumeControl);
            splitContainerTree.Panel2Collapsed = true; //esconde o painel do web browser dentro do panel da tree

            //Imagens para o Asset Tree
            ImageList imgMapLists = new ImageList();

            // The list holds a single image, at index 0.
            imgMapLists.Images.Add(Properties.Resources.approve);
            this.assetTreeView.ImageList = imgMapLists;
            // Appends the assembly's product version to the title set in InitializeComponent.
            this.Text += " - V. " + Application.ProductVersion;
        }

        /// <summary>
        /// Paints a node's text because DrawMode is OwnerDrawText. It falls back to the tree's font
        /// and color when the node sets none. The selected node gets the system highlight fill, a
        /// focus rectangle and highlight text; every other row is filled light yellow to match the
        /// tree background set in mountAssetTreeView.
        /// </summary>
        private void assetTreeView_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            TreeNodeStates nodeState = e.State;
            Font nodeFont = e.Node.NodeFont;

            if (nodeFont == null)
                nodeFont = e.Node.TreeView.Font;

            Color foreColor = e.Node.ForeColor;

            // Color.Empty means the node has no color of its own, so the tree's color is used.
            if (foreColor == System.Drawing.Color.Empty)
                foreColor = e.Node.TreeView.ForeColor;

            // highlight row for selected node
            if (e.Node == e.Node.TreeView.SelectedNode)
            {
                // Highlight text color is used both for the focus rectangle and for the text, so
                // the text stays readable on the highlight fill.
                foreColor = SystemColors.HighlightText;
                e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Bounds);

                ControlPaint.DrawFocusRectangle(e.Graphics, e.Bounds, foreColor, System.Drawing.SystemColors.Highlight);
                TextRenderer.DrawText(e.Graphics, e.Node.Text, nodeFont, e.Bounds, foreColor, TextFormatFlags.Default);
            }
            else
            {
                e.Graphics.FillRectangle(new System.Drawing.SolidBrush(Color.LightYellow), e.Bounds);
                TextRenderer.DrawText(e.Graphics, e.Node.Text, nodeFont, e.Bounds, foreColor, TextFormatFlags.Default);
            }
        }
  

    /// <summary>
    /// Callback given to the report control in the constructor; it disables the map button whenever
    /// ReportControl raises it.
    /// </summary>
    private void reportControl_BingCredentials(object sender, EventArgs e)
        {
            MapStripButton.Enabled = false;
        }

        /// <summary>
        /// Recomputes text and well visibility after the map view changes. The TextLayer check
        /// skips the update when that layer is missing.
        /// </summary>
        private void MapWithEvents_ViewChangeEnd(object sender, MapEventArgs e)
        {
            if (AppGlobals.TextLayer != null)
            {
                AppGlobals.MapaUtilidades.DefineTextVisibisity();
                AppGlobals.MapaUtilidades.DefinePocoVisibisity();
            }
        }

        /// <summary>
        /// While there are unsaved edits, draws a red solid border just inside the panel. The
        /// isDirt setter calls Refresh, so this runs every time the flag is assigned. Width - 2 and
        /// Height - 2 keep the right and bottom edges inside the visible area; for a panel 807 by
        /// 646, the rectangle ends at 805 by 644.
        /// </summary>
        private void assetInfoPanel_Paint(Object sender, PaintEventArgs e)
        {
            if (isDirt)
            {
                Rectangle borderRectangle = new Rectangle(0, 0, assetInfoPanel.Width - 2, assetInfoPanel.Height - 2);
                ControlPaint.DrawBorder(assetInfoPanel.CreateGraphics(), borderRectangle, Color.Red, ButtonBorderStyle.Solid);
            }
        }

        /// <summary>
        /// QuitApplication returns true only when the user answers Cancel, and that result becomes
        /// e.Cancel, which keeps the form open.
        /// </summary>
        private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = QuitApplication();
        }

        //Tabs tem objetos escondidos dentro dos panels OU o panal editado que sera salvo no assethistory, portanto é necessario voltar ao que foi construido na inicalização
        private void initTabs()
        {
            //Reseta os campos que foram Hide
            tabPageInformation.Enter += prepareToRestoreData;
            // Each tab with restorable data gets the same handler; prepareToRestoreData works out
            // the caption from the sender page.
            tabPageInitialSettings.Enter += prepareToRestoreData;
            tabPageRockVolume.Enter += prepareToRestoreData;
            tabPageYield.Enter += prepareToRestoreData;
            tabPageSimulation.Enter += prepareToRestoreData;
            tabPageReport.Enter += prepareToRestoreData;

            // The rock volume and HC yield controls receive the same handler; prepareToRestoreData
            // asks these two controls for their inner tab name instead of using the page text.
            rockVolumeControl.addRestoreTabEvent(prepareToRestoreData);
            hcYieldControl.addRestoreTabEvent(prepareToRestoreData);
        }

        //Inicia o EmitEvent de alteração de campos para todos os controles
        private void initAssetFields()
        {
            informationControl.addFieldToAssetDirt(AssetField_Changed);  //iniciando evento para tabInformaion
            settingsControl.addFieldToAssetDirt(AssetField_Changed); //iniciando evento para a aba StartSettings
            // Changes in the settings view are pushed into the rock volume and HC yield views,
            // whose view models are built from the settings model.
            settingsControl.UpdatedView += rockVolumeControl.UpdateViewFromModel;
            settingsControl.UpdatedView += hcYieldControl.UpdateViewFromModel;

            rockVolumeControl.addFieldToAssetDirt(AssetField_Changed);
            hcYieldControl.addFieldToAssetDirt(AssetField_Changed);
            simulationControl.addFieldToAssetDirt(AssetField_Changed);
            // The chance, production and threshold controls take the handler through
            // setFieldChange rather than addFieldToAssetDirt.
            chanceControl.setFieldChange(AssetField_Changed);

            productionCurveControl.setFieldChange(AssetField_Changed);
            ThresholdControl.setFieldChange(AssetField_Changed);
        }

        /// <summary>
        /// Runs with isLoad raised, so filling the type and group combos does not mark anything
        /// dirty. Setting the group combo's index to 0 from its empty state raises
        /// SelectedIndexChanged, which reloads the tree; that is how the tree is first filled.
        /// </summary>
        private void MainWindow_Load(Object sender, EventArgs e)
        {
            isLoad++;

            //Eventos do AsssetTree
            AppGlobals.AssetTree.LoadHistoryHandler += AssetTree_MenuItem_LoadHistory;
            AppGlobals.AssetTree.ExportAllNodesToExcel += ExportAllNodesToExcel;
            AppGlobals.AssetTree.ExportNodeToExcel += ExportNodeToExcel;
            AppGlobals.AssetTree.NewAssetHandler += AssetTree_MenuItem_NewAsset;
            // Both new-asset menu entries share one handler, which accepts both asset nodes and
            // history nodes.
            AppGlobals.AssetTree.NewAssetByHistoryHandler += AssetTree_MenuItem_NewAsset;
            AppGlobals.AssetTree.NewVersionByHistoryHandler += AssetTree_MenuItem_NewVersion;

            // Permission checks run before the combos are filled, so hidden actions are never
            // shown.
            checkMenuUserProfile();
            loadAssetType();
            loadGroupType();
            initAssetFilter();
            isLoad--;
        }

        /// <summary>
        /// Fills the group combo with the enum names in declaration order.
        /// groupTypeCmb_SelectedIndexChanged parses the selected text back with Enum.Parse, so the
        /// item text must stay equal to the enum names.
        /// </summary>
        private void loadGroupType()
        {
            foreach (String name in Enum.GetNames(typeof(AssetsHistory.AssetsGroupType)))
            {
                groupTypeCmb.Items.Add(name);
            }
            groupTypeCmb.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the type combo with the asset type enum names; index 0 is the first declared type.
        /// </summary>
        private void loadAssetType()
        {
            foreach (String name in Enum.GetNames(typeof(AssetsHistory.AssetsTypes)))
            {
                informationControl.EdNM_TYPE.Items.Add(name);
            }
            informationControl.EdNM_TYPE.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows the current filter name and subscribes to Enter key presses. FilterDialog is later
        /// given the same handler.
        /// </summary>
        private void initAssetFilter()
        {
            filterAssetTxt.Text = AppGlobals.AssetFilter.Name;
            filterAssetTxt.KeyPress += filterAssetTxt_KeyPress;
        }

        /// <summary>
        /// Only hides, never shows. Each permission the logged-in user lacks hides its menu item,
        /// its toolbar button and its separators. enableAssetsFields later toggles Enabled, not
        /// Visible, so hidden items stay hidden.
        /// </summary>
        private void checkMenuUserProfile()
        {
            if (!Authorization.Instance.IsAuthorized(AppGlobals.LoggedUser, "Administration"))
            {
                managerToolStripMenuItem.Visible = false;
                userToolButton.Visible = false;
                managerStripSeparator.Visible = false;
            }

            if (!Authorization.Instance.IsAuthorized(AppGlobals.LoggedUser, "New Asset Management"))
            {
                newAssetMenuItem.Visible = false;
                newAssetStripButton.Visible = false;
                saveAssetMenuItem.Visible = false;
                saveAssetStripButton.Visible = false;
                saveAssetSeparator.Visible = false;
                saveAssetMenuItemSeparator.Visible = false;
            }

            if (!Authorization.Instance.IsAuthorized(AppGlobals.LoggedUser, "Asset Promoting"))
            {
                PromoteMenuItem.Visible = false;
                PromoteStripButton.Visible = false;
            }
            if (!Authorization.Instance.IsAuthorized(AppGlobals.LoggedUser, "Asset Approving"))
            {
                ApproveMenuItem.Visible = false;
                ApproveStripButton.Visible = false;
            }

            if (!Authorization.Instance.IsAuthorized(AppGlobals.LoggedUser, "Remove Asset Management"))
            {
                removeAssetMenuItem.Visible = false;
                removeAssetStripButton.Visible = false;
            }

            if (!Authorization.Instance.IsAuthorized(AppGlobals.LoggedUser, "Asset Version Creation"))
            {
                newVersionMenuItem.Visible = false;
                newVersionStripButton.Visible = false;
                newVersionSeparator.Visible = false;
                newVersionMenuItemSeparator.Visible = false;
            }
        }

        /// <summary>
        /// Exports every asset under one group node into one workbook. For each asset it writes the
        /// current history first, then the history of each child node present under that asset at
        /// the moment.
        /// </summary>
        private void ExportAllNodesToExcel(TreeNode nodeGroup)
        {
            if (nodeGroup.Nodes.Count == 0)
            {
                // An empty group stops the export before any file dialog opens.
                MessageBox.Show("No curves to export.", "Export to Excel",
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // DialogFileName returns an empty string when the dialog is cancelled; that stops
            // here, before anything is written.
            string filename = DialogFileName();
            if (filename == "")
            {
                return;
            }

            // A false result from BeginExportSimulationCurves ends the method, so
            // EndExportSimulationCurves is never called for an export that did not begin.
            if (!ExcelUtil.BeginExportSimulationCurves(filename))
            {
                return;
            }

            foreach (TreeNode node in nodeGroup.Nodes)
            {
                Console.WriteLine(node.Text);
                // Asset node tags are cast to Assets and child tags to AssetsHistory; a tag of
                // another type throws InvalidCastException and ends the export before
                // EndExportSimulationCurves.
                ExcelUtil.ExportSimulationCurves(((Assets)node.Tag).AssetHistAtual);
                
                foreach (var item in node.Nodes)
                {
                    ExcelUtil.ExportSimulationCurves((AssetsHistory)((TreeNode)item).Tag);
                }
            }
            ExcelUtil.EndExportSimulationCurves();
        }


        /// <summary>
        /// Single-asset variant of ExportAllNodesToExcel: the current history, then each child
        /// history node's data, written to one workbook.
        /// </summary>
        private void ExportNodeToExcel(TreeNode assetNode)
        {
            string filename = DialogFileName();
            if (filename == "")
            {
                return;
            }

            if (!ExcelUtil.BeginExportSimulationCurves(filename))
            {
                return;
            }

            ExcelUtil.ExportSimulationCurves(((Assets)assetNode.Tag).AssetHistAtual);

            foreach (var item in assetNode.Nodes)
            {
                ExcelUtil.ExportSimulationCurves((AssetsHistory)((TreeNode)item).Tag);
            }

            ExcelUtil.EndExportSimulationCurves();
        }


        /// <summary>
        /// Rebuilds the selected asset's children from AssetTree.getNodesByAsset. Clearing first
        /// means repeated loads do not duplicate nodes. The asset id is recorded in the shared
        /// AssetHistoryLoaded list without duplicates.
        /// </summary>
        private void AssetTree_MenuItem_LoadHistory(Object sender, EventArgs e)
        {
            TreeNode nodeAsset = assetTreeView.SelectedNode;
            // A null Tag gives null and returns early; a tag that is not an Assets throws at the
            // cast before the check.
            Assets asset = (Assets)nodeAsset.Tag;

            if (asset == null)
            {
                return;
            }

            if (!AppGlobals.AssetHistoryLoaded.Contains(asset.NM_ID))
            {
                AppGlobals.AssetHistoryLoaded.Add(asset.NM_ID);
            }

            nodeAsset.Nodes.Clear();

            TreeNode[] nodes = AppGlobals.AssetTree.getNodesByAsset(asset);
            nodeAsset.Nodes.AddRange(nodes);
        }

        /// <summary>
        /// Makes a right-clicked node the selected node, so that handlers reading
        /// assetTreeView.SelectedNode act on it. It casts the EventArgs, so it may only be
        /// subscribed to an event that delivers TreeNodeMouseClickEventArgs.
        /// </summary>
        private void RightClickHandler(Object sender, EventArgs args)
        {
            TreeNodeMouseClickEventArgs mouseArgs = (TreeNodeMouseClickEventArgs)args;
            assetTreeView.SelectedNode = mouseArgs.Node;
        }

        /// <summary>
        /// Context-menu path for a history node. It copies that history into a new version with the
        /// description from NewVersionForm, selects the parent asset node, and reloads the asset's
        /// history so the new version appears. The reselection must come first, because
        /// AssetTree_MenuItem_LoadHistory works on the selected node.
        /// </summary>
        private void AssetTree_MenuItem_NewVersion(Object sender, EventArgs e)
        {
            if (assetTreeView.SelectedNode.Tag == null)
            {
                return;
            }

            NewVersionForm newVersionForm = new NewVersionForm();
            if (newVersionForm.ShowDialog() == DialogResult.OK)
            {
                string description = newVersionForm.getDescription();
                createNewVersion((AssetsHistory)assetTreeView.SelectedNode.Tag, description);
                // Assigning SelectedNode raises BeforeSelect and AfterSelect, so the usual
                // unsaved-changes prompt and the reload of the tabs run here.
                assetTreeView.SelectedNode = assetTreeView.SelectedNode.Parent;
                AssetTree_MenuItem_LoadHistory(sender, e);
            }
        }

        /// <summary>
        /// Creates a separate asset from a copy of a history: the node's own history, or the
        /// current history of an asset node. createNewAssets adds and saves the asset directly, so
        /// no unsaved node is put in the tree. reloadAssetTree then rebuilds the tree and reselects
        /// the node that was selected.
        /// </summary>
        private void AssetTree_MenuItem_NewAsset(Object sender, EventArgs e)
        {
            if (assetTreeView.SelectedNode.Tag == null)
            {
                return;
            }

            if (assetTreeView.SelectedNode.Tag is AssetsHistory)
            {
                createNewAssets((AssetsHistory)assetTreeView.SelectedNode.Tag);
            }
            else if (assetTreeView.SelectedNode.Tag is Assets)
            {
                createNewAssets(((Assets)assetTreeView.SelectedNode.Tag).AssetHistAtual);
            }
            reloadAssetTree(assetTreeView.SelectedNode);
        }

        /// <summary>
        /// Marks the asset dirty on the first user edit. It does nothing while the asset is already
        /// dirty or while isLoad &gt; 0. Only an asset node that is not approved can become dirty.
        /// Example: on an asset with status Approved, IsAsset is true and IsApproved is true, so
        /// isDirt = true &amp;&amp; false = false. A history node leaves IsAsset false, which gives
        /// false as well.
        /// </summary>
        private void AssetField_Changed(Object sender, EventArgs e)
        {
            if (isDirt || (isLoad > 0))
            {
                return;
            }

            bool IsAsset = false;
            bool IsApproved = false;

            if (assetTreeView.SelectedNode.Tag is Assets)
            {
                IsAsset = true;
                IsApproved = (((Assets)assetTreeView.SelectedNode.Tag).NM_STATUS == (int)Assets.NM_STATUS_Enum.Approved);
            }

            isDirt = (IsAsset && (!IsApproved));
        }

        /// <summary>
        /// For a new asset, removes its node and clears the simulation fields. For a dirty existing
        /// asset, clears the flag and then reloads the controls from the stored history, which
        /// overwrites the edits. Clearing first matters, because loadCurrentAssetInformation sets
        /// the discard button from isDirt.
        /// </summary>
        private void discardButton_Click(Object sender, EventArgs e)
        {
            if (isNewAsset)
            {
                discardNewAsset();
                simulationControl.ResetFields();
            }
            else
            {
                if (isDirt)
                {
                    discardCurrentAsset();
                    loadCurrentAssetInformation();
                }
            }
        }

        /// <summary>
        /// Applies the filter when Enter is pressed. Pending edits are settled first with a
        /// Yes/No/Cancel prompt; Cancel returns before the filter or the tree changes. Then the
        /// filter object is rebuilt from the text and the tree is reloaded. FilterDialog receives
        /// this same handler, so it can trigger the filter the same way.
        /// </summary>
        private void filterAssetTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (isNewAsset)
                {
                    DialogResult resultNewAsset = EURCalcLog.Question("Changes made to the new asset still unsaved. Want to save changes?", MessageBoxButtons.YesNoCancel);
                    if (resultNewAsset == DialogResult.Cancel)
                    {
                        return;
                    }
                    else if (resultNewAsset == DialogResult.No)
                    {
                        discardNewAsset();
                    }
                    else if (resultNewAsset == DialogResult.Yes)
                    {
                        saveNewAsset();
                    }
                }
                else if (isDirt)
                {
                    DialogResult resultCurrentAsset = EURCalcLog.Question("Changes made to the current asset still unsaved. Want to save changes?", MessageBoxButtons.YesNoCancel);
                    if (resultCurrentAsset == DialogResult.Cancel)
                    {
                        return;
                    }
                    else if (resultCurrentAsset == DialogResult.No)
                    {
                        discardCurrentAsset();
                    }
                    else if (resultCurrentAsset == DialogResult.Yes)
                    {
                        saveCurrentAsset();
                    }
                }

                updateFilter();
                reloadAssetTree();
            }
        }

        /// <summary>
        /// In map mode the filter text is matched, lower-cased, against well names. The matching
        /// ids go to loadPocoInformation, which shows at most 20 of them.
        /// </summary>
        private void filterPocos()
        {
            string filterForPocos = filterAssetTxt.Text.ToLower();                            //Atribui o valor de filtro de texto para o nome de poços a serem filtrados
            List<int> retorno = AppGlobals.ServicoMapas.getPocosByName(filterForPocos);   //Obtém a lista de ids de poços filtrados pelo nome desejado
            loadPocoInformation(retorno);
        }

        /// <summary>
        /// Parses filterAssetTxt into AppGlobals.AssetFilter. A single term without '=' is a plain
        /// name search (SimpleFilter true). A term with '=', or several terms split by ';', sets
        /// filter properties by reflection (SimpleFilter false). The filter is reset first, so
        /// properties not named in the text keep their reset values.
        /// </summary>
        private void updateFilter()
        {
            //Sempre atualiza os dados de filtros antes de exibir novos ativos, muda apenas a visualização entre lista de ativos e lista de poços
            if (MapStripButton.Checked)
            {
                filterPocos();
                return;
            }

            AppGlobals.AssetFilter.resetFields();

            string filter = filterAssetTxt.Text;
            // Split always returns at least one element, so filterCount is never 0. An empty box
            // gives one empty term, which takes the plain-name path with Name set to "".
            string[] filtersText = filter.Split(';');

            // The raw text is kept in FullText whatever way it is parsed.
            AppGlobals.AssetFilter.FullText = filter;

            int filterCount = filtersText.Count();
            if (filterCount == 1)
            {
                // A single term with '=' sets one AssetFilter property. The name is the last
                // whitespace-separated word left of '=', title-cased and matched by reflection
                // ignoring case, so "waterdepth" finds WaterDepth; unknown names are ignored.
                // Example: "name=Alpha" sets Name to "Alpha". With a space before '='
                // ("name = Alpha") the last word is empty and nothing is set.
                string[] value = filtersText[0].Split('=');
                if (value.Count() > 1)
                {
                    AppGlobals.SimpleFilter = false;
                    string[] index = value[0].Split();
                    string name = index[index.Count() - 1];
                    string fieldValue = value[1].Trim();

                    name = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(name);

                    PropertyInfo prop;


                    prop = AppGlobals.AssetFilter.GetType().GetProperty(name, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance);
                    if (prop != null)
                    {
                        // SetValue passes a string, so the matched property must accept a string;
                        // a property of another type makes SetValue throw ArgumentException.
                        prop.SetValue(AppGlobals.AssetFilter, fieldValue, null);
                    }
                }
                else
                {
                    AppGlobals.SimpleFilter = true;
                    // Uses the whole text, which with no ';' equals the single term.
                    AppGlobals.AssetFilter.Name = filter;
                }
            }
            else if (filterCount > 1)
            {
                // Each ';'-separated term is handled like the single case, except that a term
                // without '=' still names a property, which it sets to "". Example: "name=Alpha;"
                // sets Name to "Alpha". The trailing empty term gives the name "", for which
                // GetProperty finds nothing, so it is skipped.
                AppGlobals.SimpleFilter = false;

                var prop = AppGlobals.AssetFilter.GetType().GetProperties();
                for (int i = 0; i < filterCount; i++)
                {
                    string[] value = filtersText[i].Split('=');
                    string[] index = value[0].Split();
                    string name = index[index.Count() - 1];
                    // value[1] is the text between the first and the second '='; anything after a
                    // second '=' is dropped.
                    string fieldValue = (value.Count() > 1) ? value[1].Trim() : "";

                    name = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(name);

                    PropertyInfo p = AppGlobals.AssetFilter.GetType().GetProperty(name, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance);
                    if (p != null)
                    {
                        p.SetValue(AppGlobals.AssetFilter, fieldValue, null);
                    }
                }
            }
        }

        /// <summary>
        /// A false result means pending edits were settled, so Close runs. Close raises
        /// FormClosing, which calls QuitApplication again; by then both flags are false and nothing
        /// is asked.
        /// </summary>
        private void exitToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            if (!QuitApplication())
            {
                this.Close();
            }
        }

        /// <summary>
        /// Same sequence as the Exit menu item.
        /// </summary>
        private void exitToolButton_Click(Object sender, EventArgs e)
        {
            if (!QuitApplication())
            {
                this.Close();
            }
        }


        /// <summary>
        /// Toolbar and menu both call removeAsset, which asks for confirmation itself.
        /// </summary>
        private void removeAssetStripButton_Click(Object sender, EventArgs e)
        {
            removeAsset();
        }

        private void removeToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            removeAsset();
        }

        /// <summary>
        /// Opens the user role dialog modally; the toolbar button and the Manager menu item do the
        /// same thing.
        /// </summary>
        private void userToolButton_Click(Object sender, EventArgs e)
        {
            UserRoleForm userRole = new UserRoleForm();
            userRole.ShowDialog();
        }

        private void usersToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            UserRoleForm userRole = new UserRoleForm();
            userRole.ShowDialog();
        }

        /// <summary>
        /// Cancelable prompt before the group changes; Cancel sets e.Cancel, so the combo keeps its
        /// old group. The two checks are not an else-if chain. Saving or discarding a new asset
        /// clears isDirt, so after the first prompt the second does not appear.
        /// </summary>
        private void groupTypeCmb_SelectedIndexChanging(Object sender, CancelEventArgs e)
        {
            if (isNewAsset)
            {
                DialogResult result = EURCalcLog.Question("Changes made to the new asset still unsaved. Want to save changes?", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else if (result == DialogResult.No)
                {
                    discardNewAsset();
                }
                else
                {
                    saveNewAsset();
                }
            }

            if (isDirt)
            {
                DialogResult result = EURCalcLog.Question("Changes made to the current asset still unsaved. Want to save changes?", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else if (result == DialogResult.No)
                {
                    discardCurrentAsset();
                }
                else
                {
                    saveCurrentAsset();
                }
            }
        }

        /// <summary>
        /// Parses the combo text back to the enum, stores it in shared state, and reloads the tree.
        /// reloadAssetTree reselects the previously selected object if the new tree still holds it.
        /// </summary>
        private void groupTypeCmb_SelectedIndexChanged(Object sender, EventArgs e)
        {
            AppGlobals.AssetGroup = (AssetsHistory.AssetsGroupType)Enum.Parse(typeof(AssetsHistory.AssetsGroupType), groupTypeCmb.SelectedItem as string);
            reloadAssetTree();
        }

        private void saveAssetStripButton_Click(Object sender, EventArgs e)
        {
            saveAsset();
        }

        private void saveAssetMenuItem_Click(Object sender, EventArgs e)
        {
            saveAsset();
        }

        /// <summary>
        /// Every assignment, even of an unchanged value, refreshes the panel, which draws or clears
        /// the red border, and sets the discard button's enabled state.
        /// </summary>
        private bool isDirt
        {
            get
            {
                return _isDirt;
            }
            set
            {
                _isDirt = value;
                updateDirtInterface();
            }
        }

        private void updateDirtInterface()
        {
            this.assetInfoPanel.Refresh();
            this.discardButton.Enabled = this.isDirt;
        }

        private void newAssetStripButton_Click(Object sender, EventArgs e)
        {
            createNewAsset();
        }

        private void newAssetMenuItem_Click(Object sender, EventArgs e)
        {
            createNewAsset();
        }

        /// <summary>
        /// Map mode restores the type color of the pushpin of the asset being left; AfterSelect
        /// paints the new one. Asset mode settles pending edits. Cancel keeps the old node. For a
        /// new asset, No discards it and lets the selection go ahead, while Yes saves it, cancels
        /// this selection and reloads the tree aimed at the target. For a dirty asset, both No and
        /// Yes cancel this selection and reload with the target, so selectNodeInTree selects it
        /// again once nothing is pending.
        /// </summary>
        private void assetTreeView_BeforeSelect(Object sender, TreeViewCancelEventArgs e)
        {
            if (MapStripButton.Checked)
            {
                TreeNode selected = this.assetTreeView.SelectedNode;
                if (selected != null && selected.Tag != null && selected.Tag is Assets)
                {
                    Assets asset = (Assets)selected.Tag;

                    // A pushpin is matched to the asset by comparing its Id with the asset's
                    // NM_ID.
                    foreach (K2Pushpin p in AppGlobals.AssetPushPin)
                    {
                        if (p.Id == asset.NM_ID)
                        {
                            p.Background = asset.getBrushByType();
                        }
                    }
                }
            }
            else
            {
                if (isNewAsset)
                {
                    DialogResult result = EURCalcLog.Question("Changes made to the new asset still unsaved. Want to save changes?", MessageBoxButtons.YesNoCancel);
                    if (result == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                        return;
                    }
                    else if (result == DialogResult.No)
                    {
                        // The method returns without cancelling, so the selection proceeds to the
                        // target, but it skips the ResetFields call at the end.
                        discardNewAsset();
                        return;
                    }
                    else
                    {
                        saveNewAsset();
                        e.Cancel = true;
                        reloadAssetTree(e.Node);
                        return;
                    }
                }
                else if (isDirt)
                {
                    DialogResult result = EURCalcLog.Question("Changes made to the current asset still unsaved. Want to save changes?", MessageBoxButtons.YesNoCancel);
                    if (result == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                        return;
                    }
                    else if (result == DialogResult.No)
                    {
                        discardCurrentAsset();
                        simulationControl.ResetFields();
                        e.Cancel = true;
                        reloadAssetTree(e.Node);
                        return;
                    }
                    else
                    {
                        saveCurrentAsset();
                        e.Cancel = true;
                        simulationControl.ResetFields();
                        reloadAssetTree(e.Node);
                        return;
                    }
                }
            }
            // Reached on a plain selection change and in map mode; it clears the simulation fields
            // before AfterSelect loads the new node.
            simulationControl.ResetFields();
        }

        /// <summary>
        /// Renames the current history of the edited node. A null or empty label is rejected;
        /// WinForms passes null when the user cancels the edit or leaves the text unchanged. Both
        /// branches store the name and reload the tabs. Only an existing asset is then flagged
        /// dirty, since a new asset was already marked dirty by createNewAsset. The cast assumes an
        /// asset node.
        /// </summary>
        private void assetTreeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (String.IsNullOrEmpty(e.Label))
            {
                e.CancelEdit = true;
                return;
            }
            if (isNewAsset)
            {
                ((Assets)e.Node.Tag).AssetHistAtual.CH_NAME = e.Label;
                loadCurrentAssetInformation();
            }
            else
            {
                ((Assets)e.Node.Tag).AssetHistAtual.CH_NAME = e.Label;
                loadCurrentAssetInformation();

                // Set after the reload: the reload does not change isDirt, and AssetField_Changed
                // ignores edits while isLoad is raised.
                isDirt = true;
            }
        }

        /// <summary>
        /// Map mode paints the newly selected asset's pushpin in K2Pushpin.SelectedColor. Asset
        /// mode loads the node into the tabs only when it differs from lastSelectedNode, then
        /// records it.
        /// </summary>
        private void assetTreeView_AfterSelect(Object sender, TreeViewEventArgs e)
        {
            if (MapStripButton.Checked)
            {
                TreeNode selected = this.assetTreeView.SelectedNode;
                if (selected != null && selected.Tag != null && selected.Tag is Assets)
                {
                    Assets asset = (Assets)selected.Tag;

                    foreach (K2Pushpin p in AppGlobals.AssetPushPin)
                    {
                        if (p.Id == asset.NM_ID)
                        {
                            p.Background = new System.Windows.Media.SolidColorBrush(K2Pushpin.SelectedColor);
                        }
                    }
                }
            }
            else if (lastSelectedNode != assetTreeView.SelectedNode)
            {
                loadCurrentAssetInformation();
                lastSelectedNode = assetTreeView.SelectedNode;
            }
        }

        /// <summary>
        /// The toolbar and menu share newVerssionAsset, which copies the tab values into a new
        /// version.
        /// </summary>
        private void newVersionStripButton_Click(Object sender, EventArgs e)
        {
            newVerssionAsset();
        }

        private void newVersionMenuItem_Click(Object sender, EventArgs e)
        {
            newVerssionAsset();
        }

        /// <summary>
        /// Works only on asset nodes, and pending edits are settled first. For a new asset, No
        /// discards it and stops; for a dirty asset, No discards and reloads but still goes on to
        /// the promote dialogs. When PromoteForm and NewVersionForm both return OK, a copy of the
        /// current history becomes a new version carrying the type chosen in PromoteForm.
        /// </summary>
        private void PromoteStripButton_Click(Object sender, EventArgs e)
        {
            TreeNode selected = this.assetTreeView.SelectedNode;
            if (selected != null && selected.Tag != null && selected.Tag is Assets)
            {
                bool processNewVersion = true;

                if (isNewAsset)
                {
                    DialogResult result = EURCalcLog.Question("Changes made to the new asset still unsaved. Want to save changes?", MessageBoxButtons.YesNoCancel);
                    if (result == DialogResult.Cancel)
                    {
                        processNewVersion = false;
                    }
                    else if (result == DialogResult.No)
                    {
                        discardNewAsset();
                        reloadAssetTree(selected);
                        processNewVersion = false;
                    }
                    else
                    {
                        saveNewAsset();
                    }

                }
                else if (isDirt)
                {
                    DialogResult result = EURCalcLog.Question("Changes made to the current asset still unsaved. Want to save changes?", MessageBoxButtons.YesNoCancel);
                    if (result == DialogResult.Cancel)
                    {
                        processNewVersion = false;
                    }
                    else if (result == DialogResult.No)
                    {
                        discardCurrentAsset();
                        reloadAssetTree(selected);
                    }
                    else
                    {
                        saveCurrentAsset();
                    }
                }

                if (processNewVersion)
                {
                    Assets asset = (Assets)selected.Tag;
                    // PromoteForm starts from the current history's type.
                    PromoteForm promoteForm = new PromoteForm(asset.AssetHistAtual.NM_TYPE);
                    if (promoteForm.ShowDialog((IWin32Window)this) == DialogResult.OK)
                    {
                        NewVersionForm newVersionForm = new NewVersionForm();
                        if (newVersionForm.ShowDialog((IWin32Window)this) == DialogResult.OK)
                        {
                            string description = newVersionForm.getDescription();
                            // createNewVersion already calls Save before the type is changed, so
                            // the next Save is what persists the new type.
                            createNewVersion(asset.AssetHistAtual, description).NM_TYPE = promoteForm.getAssetType();
                            AppGlobals.ExpRepository.Save();
                            reloadAssetTree(selected);
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Select an asset first!");
                return;
            }
        }

        /// <summary>
        /// Requires an asset node, and pending edits are settled as in the promote path. Approval
        /// sets status Approved and saves. After that, AssetField_Changed never marks the asset
        /// dirty, and loadCurrentAssetInformation disables its fields and actions. The confirmation
        /// offers Yes/No/Cancel, but only Yes goes on.
        /// </summary>
        private void ApproveStripButton_Click(Object sender, EventArgs e)
        {
            TreeNode selected = this.assetTreeView.SelectedNode;
            if (selected == null || selected.Tag == null || !(selected.Tag is Assets))
            {
                MessageBox.Show("Select an asset first!");
                return;
            }

            bool approveAsset = true;

            if (isNewAsset)
            {
                DialogResult result = EURCalcLog.Question("Changes made to the new asset still unsaved. Want to save changes?", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Cancel)
                {
                    approveAsset = false;
                }
                else if (result == DialogResult.No)
                {
                    discardNewAsset();
                    reloadAssetTree(selected);
                    approveAsset = false;
                }
                else
                {
                    saveNewAsset();
                }
            }
            else if (isDirt)
            {
                DialogResult result = EURCalcLog.Question("Changes made to the current asset still unsaved. Want to save changes?", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Cancel)
                {
                    approveAsset = false;
                }
                else if (result == DialogResult.No)
                {
                    discardCurrentAsset();
                    reloadAssetTree(selected);
                }
                else
                {
                    saveCurrentAsset();
                }
            }

            if (approveAsset)
            {
                if (EURCalcLog.Question("Do you really want APPROVE this asset? Attention! This action cannot be undone!", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                {
                    Assets assets = (Assets)selected.Tag;
                    assets.NM_STATUS = (int)Assets.NM_STATUS_Enum.Approved;
                    AppGlobals.ExpRepository.Save();
                    reloadAssetTree();
                }
            }
        }

        /// <summary>
        /// The menu items run the same code as the toolbar buttons.
        /// </summary>
        private void PromoteMenuItem_Click(Object sender, EventArgs e)
        {
            PromoteStripButton_Click(sender, e);
        }

        private void ApproveMenuItem_Click(Object sender, EventArgs e)
        {
            ApproveStripButton_Click(sender, e);
        }

        /// <summary>
        /// Returns the current history of the selected asset node, or null when its Tag is null. A
        /// node must be selected, and its Tag must be an Assets or null, or the cast throws.
        /// </summary>
        private AssetsHistory getSelectedAsset()
        {
            Assets asset = (Assets)assetTreeView.SelectedNode.Tag;
            if (asset == null)
            {
                return null;
            }
            return asset.AssetHistAtual;
        }

        /// <summary>
        /// Returns true to mean "stop", and only a Cancel answer does that; Yes saves, No discards,
        /// and then it returns false. Because of the else-if, a new asset takes priority and only
        /// one prompt is shown.
        /// </summary>
        private bool QuitApplication()
        {
            if (isNewAsset)
            {
                DialogResult result = EURCalcLog.Question("Changes made to the new asset still unsaved. Want to save changes?", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Cancel)
                {
                    return true;
                }
                else if (result == DialogResult.No)
                {
                    discardNewAsset();
                }
                else
                {
                    saveNewAsset();
                }
            }
            else if (isDirt)
            {
                DialogResult result = EURCalcLog.Question("Changes made to the current asset still unsaved. Want to save changes?", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Cancel)
                {
                    return true;
                }
                else if (result == DialogResult.No)
                {
                    discardCurrentAsset();
                }
                else
                {
                    saveCurrentAsset();
                }
            }

            return false;
        }

        /// <summary>
        /// Settles pending edits, reloads the tree, and then builds an unsaved asset with status
        /// NotApproved, the logged-in user as creator, and one history named "New Asset" of type
        /// Leads, with 5000 iterations and area-net-pay rock volume. The node goes at top-level
        /// index 0, outside every group node, and exists only in the tree until saveNewAsset adds
        /// it to the repository.
        /// </summary>
        private void createNewAsset()
        {
            if (isNewAsset)
            {
                DialogResult result = EURCalcLog.Question("Changes made to the new asset still unsaved. Want to save changes?", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
                else if (result == DialogResult.No)
                {
                    discardNewAsset();
                }
                else
                {
                    saveNewAsset();
                }
            }
            else if (isDirt)
            {
                DialogResult result = EURCalcLog.Question("Changes made to the current asset still unsaved. Want to save changes?", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
                else if (result == DialogResult.No)
                {
                    discardCurrentAsset();
                }
                else
                {
                    saveCurrentAsset();
                }
            }

            this.reloadAssetTree();

            Assets assets = new Assets();
            assets.NM_STATUS = (int)Assets.NM_STATUS_Enum.NotApproved;
            assets.NM_CREATEUSER = AppGlobals.LoggedUser.NM_ID;

            AssetsHistory hist = AssetsHistory.createNewAsset();
            hist.CH_NAME = "New Asset";
            hist.NM_TYPE = (int)AssetsHistory.AssetsTypes.Leads;
            hist.NM_ITERATIONS = 5000;
            hist.NM_ROCKVOLUME = (int)AssetsHistory.AssetsRockVolumeTypes.AreaNetPay;
            // DateTime.Now is local time; the same instant is reused in the description below.
            hist.DT_MODIFICATION = DateTime.Now;
            hist.NM_MODIFICATIONUSER = AppGlobals.LoggedUser.NM_ID;
            // Appends a first-version marker with the modification time as day, full month name,
            // year and time. A null description is treated as empty by the string concatenation.
            hist.CH_DESCRIPTION = hist.CH_DESCRIPTION + "--First Version: " + hist.DT_MODIFICATION.ToString("dd MMMM yyyy  HH:mm:ss\r\n");

            assets.AssetsHistories.Add(hist);

            TreeNode node = new TreeNode(hist.CH_NAME);
            node.Tag = assets;
            node.ContextMenuStrip = contextMenuTree;
            node.ImageIndex = 1;
            node.SelectedImageIndex = 1;

            // Index 0 is the position that discardNewAsset and saveNewAsset later remove.
            assetTreeView.Nodes.Insert(0, node);
            // Selecting raises BeforeSelect and AfterSelect while isNewAsset is still false, so no
            // prompt appears and the tabs load with the default non-new values.
            assetTreeView.SelectedNode = node;
            bool editing = node.IsEditing;

            isNewAsset = true;
            isDirt = true;
            // Loads again now that the flags are set, so getSettingsViewModel and the other view
            // model builders return their new-asset defaults.
            loadCurrentAssetInformation();

            // Index 1 is the Information tab; Report is added first in InitializeComponent, at
            // index 0.
            this.tabControlMain.SelectTab(1);
        }

        /// <summary>
        /// A new asset is saved directly, with no dialog. For a dirty existing asset,
        /// SaveAssetDialog offers save only, save as a new version, or discard changes; any other
        /// result leaves everything as it is. Both ifs are checked, but saveNewAsset clears isDirt,
        /// so the dialog is skipped after it.
        /// </summary>
        public void saveAsset()
        {
            if (isNewAsset)
            {
                saveNewAsset();
                reloadAssetTree();
            }
            if (isDirt)
            {
                SaveAssetDialog save = new SaveAssetDialog();
                SaveAssetDialogResult result = save.ShowAlert();
                if (result == SaveAssetDialogResult.SAVE_ONLY)
                {
                    saveCurrentAsset();
                    reloadAssetTree();
                }
                else if (result == SaveAssetDialogResult.NEW_VERSION)
                {
                    newVerssionAsset();
                }
                else if (result == SaveAssetDialogResult.DISCARD_CHANGES)
                {
                    discardCurrentAsset();
                    loadCurrentAssetInformation();
                }
            }
        }

        /// <summary>
        /// A new asset only needs removing from the tree, because it was never added to the
        /// repository. An existing asset is deleted with its histories' curves through
        /// removeCurrentAsset, and the tree is reloaded. Any other selection just shows a message.
        /// </summary>
        private void removeAsset()
        {
            if (isNewAsset)
            {
                DialogResult result = EURCalcLog.Question("Want to remove the new asset?", MessageBoxButtons.YesNo);
                if (result == DialogResult.No)
                {
                    return;
                }
                else if (result == DialogResult.Yes)
                {
                    removeNewAsset();
                }
                return;
            }

            TreeNode selected = this.assetTreeView.SelectedNode;
            if (selected != null && selected.Tag != null && selected.Tag is Assets)
            {
                DialogResult result = EURCalcLog.Question("Want to remove the current asset?", MessageBoxButtons.YesNo);
                if (result == DialogResult.No)
                {
                    return;
                }
                else if (result == DialogResult.Yes)
                {
                    removeCurrentAsset();
                    reloadAssetTree();
                }
            }
            else
            {
                EURCalcLog.WriteInfoMessage("Select an asset!", true);
            }
        }

        /// <summary>
        /// Flags are cleared first, so no later prompt offers to save the removed asset. For each
        /// history, the area, net pay and listed HC yield curves and the simulation curves are
        /// passed to the repository one by one before the asset itself. A single Save at the end
        /// sends everything to the database.
        /// </summary>
        private void removeCurrentAsset()
        {
            isNewAsset = false;
            isDirt = false;

            Assets asset = (Assets)assetTreeView.SelectedNode.Tag;
            foreach (AssetsHistory hist in asset.AssetsHistories)
            {
                if (hist.Area != null && hist.Area.Curves != null)
                {
                    AppGlobals.ExpRepository.DelCurve(hist.Area.Curves);
                }

                if (hist.Area != null && hist.Area.Curves1 != null)
                {
                    AppGlobals.ExpRepository.DelCurve(hist.Area.Curves1);
                }

                if (hist.NetPays != null && hist.NetPays.Curves != null)
                {
                    AppGlobals.ExpRepository.DelCurve(hist.NetPays.Curves);
                }

                if (hist.HCYields != null && hist.HCYields.porosityCurve != null)
                {
                    AppGlobals.ExpRepository.DelCurve(hist.HCYields.porosityCurve);
                }

                if (hist.HCYields != null && hist.HCYields.saturationCurve != null)
                {
                    AppGlobals.ExpRepository.DelCurve(hist.HCYields.saturationCurve);
                }

                if (hist.HCYields != null && hist.HCYields.recoveryOilCurve != null)
                {
                    AppGlobals.ExpRepository.DelCurve(hist.HCYields.recoveryOilCurve);
                }

                if (hist.HCYields != null && hist.HCYields.fvfOilCurve != null)
                {
                    AppGlobals.ExpRepository.DelCurve(hist.HCYields.fvfOilCurve);
                }

                if (hist.HCYields != null && hist.HCYields.recoveryGasCurve != null)
                {
                    AppGlobals.ExpRepository.DelCurve(hist.HCYields.recoveryGasCurve);
                }

                if (hist.HCYields != null && hist.HCYields.gerGasCurve != null)
                {
                    AppGlobals.ExpRepository.DelCurve(hist.HCYields.gerGasCurve);
                }

                if (hist.SimulationCurves != null)
                {
                    AppGlobals.ExpRepository.DelSimulationCurves(hist.SimulationCurves);
                }
            }

            AppGlobals.ExpRepository.DelAssets(asset);
            AppGlobals.ExpRepository.Save();
        }

        /// <summary>
        /// A new asset has nothing stored, so removing it is the same as discarding it.
        /// </summary>
        private void removeNewAsset()
        {
            discardNewAsset();
        }

        /// <summary>
        /// Records the tag object (an Assets or an AssetsHistory) of selNode, or of the current
        /// selection when selNode is null. It then rebuilds the tree from AssetTree and reselects
        /// the node whose tag is that same object. When nothing matches,
        /// loadCurrentAssetInformation runs for whatever is selected after the rebuild.
        /// </summary>
        private void reloadAssetTree(TreeNode selNode = null)
        {
            Object idSel = null;
            TreeNode newSelNode = selNode;

            if (newSelNode == null)
            {
                newSelNode = this.assetTreeView.SelectedNode;
            }

            if (newSelNode != null && newSelNode.Tag != null && newSelNode.Tag is Assets)
            {
                int idSelAsset = (newSelNode.Tag as Assets).NM_ID;
                idSel = newSelNode.Tag;
            }
            else if (newSelNode != null && newSelNode.Tag != null && newSelNode.Tag is AssetsHistory)
            {
                int idSelAssetH = (newSelNode.Tag as AssetsHistory).NM_ID;
                idSel = newSelNode.Tag;
            }

            // loadTree must run before mountAssetTreeView, which reads the nodes it produced.
            AppGlobals.AssetTree.loadTree();
            this.mountAssetTreeView();

            selectNodeInTree(idSel);
        }

        /// <summary>
        /// Replaces all nodes with those from AssetTree.getNodes, then sets the light yellow
        /// background that assetTreeView_DrawNode also uses for unselected rows.
        /// </summary>
        private void mountAssetTreeView()
        {
            this.assetTreeView.Nodes.Clear();

            TreeNode[] nodes = AppGlobals.AssetTree.getNodes();
            this.assetTreeView.Nodes.AddRange(nodes);

            this.assetTreeView.BackColor = System.Drawing.Color.LightYellow;
        }

        /// <summary>
        /// Searches only two levels deep: asset nodes directly under top-level group nodes, taking
        /// the first match by NM_ID. A negative id returns at once.
        /// </summary>
        private void selectCurrentAssetById(int id)
        {
            if (id < 0)
            {
                return;
            }

            foreach (TreeNode nodeGroup in this.assetTreeView.Nodes)
            {
                foreach (TreeNode nodeAsset in nodeGroup.Nodes)
                {
                    if (nodeAsset != null && nodeAsset.Tag != null && nodeAsset.Tag is Assets)
                    {
                        if ((nodeAsset.Tag as Assets).NM_ID == id)
                        {
                            this.assetTreeView.SelectedNode = nodeAsset;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Seeds a fresh queue with the top-level nodes and starts the search.
        /// </summary>
        private void selectNodeInTree(Object obj)
        {
            this.queue = new Queue<TreeNode>();

            foreach (TreeNode node in assetTreeView.Nodes)
            {
                queue.Enqueue(node);
            }

            BreadthSearchAsset(obj);
        }

        /// <summary>
        /// Breadth-first search. Top-level nodes come off the queue and only their descendants are
        /// tested, so a top-level node itself is never matched. Tags are compared with == after
        /// "as" casts, which for classes is reference equality unless the type overloads ==. A
        /// match is selected, which raises BeforeSelect and AfterSelect, and those do the loading.
        /// </summary>
        private void BreadthSearchAsset(Object obj)
        {
            TreeNode node = queue.Count > 0 ? queue.Dequeue() : null;

            while (node != null && obj != null)
            {
                foreach (TreeNode childNode in node.Nodes)
                {
                    //found!
                    if (childNode.Tag is Assets && (childNode.Tag as Assets) == (obj as Assets))
                    {
                        this.assetTreeView.SelectedNode = childNode;
                        return;
                    }

                    if (childNode.Tag is AssetsHistory && (childNode.Tag as AssetsHistory) == (obj as AssetsHistory))
                    {
                        this.assetTreeView.SelectedNode = childNode;           
                        return;
                    }

                    queue.Enqueue(childNode);
                }
                node = queue.Count > 0 ? queue.Dequeue() : null;
            }

            // Reached when obj is null or no node matched; it shows the node selected after the
            // rebuild, or clears the tabs.
            loadCurrentAssetInformation();
        }
        //Carrega a informação de AssetsHistory
        private void loadCurrentAssetInformation()
        {
            // Raised for the whole method, so the field change events fired while controls are
            // filled do not set isDirt.
            this.isLoad++;
            TreeNode selected = this.assetTreeView.SelectedNode;
            if (selected != null && selected.Tag != null)
            {
                if (selected.Tag is Assets)
                {
                    assetInfoPanel.Enabled = true;

                    Assets asset = selected.Tag as Assets;
                    // The asset type can be chosen only while the asset is new.
                    this.informationControl.EdNM_TYPE.Enabled = this.isNewAsset;
                    this.discardButton.Enabled = this.isDirt;
                    setAssetFields(asset);

                    // Fields stay editable only for an asset that is neither approved nor
                    // read-only.
                    bool enable = ((asset.NM_STATUS != (int)Assets.NM_STATUS_Enum.Approved) && !asset.IsReadOnlyAsset);
                    enableAssetsFields(enable);
                }
                else if (selected.Tag is AssetsHistory)
                {
                    assetInfoPanel.Enabled = true;
                    AssetsHistory assetHistory = selected.Tag as AssetsHistory;
                    // Old versions are shown read-only. The first item of the node's ContextMenu
                    // is enabled only when the parent asset is not approved, which assumes history
                    // nodes carry a ContextMenu.
                    selected.ContextMenu.MenuItems[0].Enabled = !(assetHistory.Assets.NM_STATUS == (int)Assets.NM_STATUS_Enum.Approved);

                    setAssetFields(assetHistory);
                    enableAssetsFields(false);
                }
            }
            else
            {
                // With no usable selection, the panel is disabled and every tab is cleared by
                // passing a null history.
                assetInfoPanel.Enabled = false;
                AssetsHistory hist = null;
                setAssetFields(hist);
            }

            this.isLoad--;
        }

        /// <summary>
        /// Only clears the flag. The edited values stay in the controls until a caller reloads
        /// them, as discardButton_Click does, or until another node is loaded.
        /// </summary>
        private void discardCurrentAsset()
        {
            isDirt = false;
        }

        /// <summary>
        /// Copies every tab into the selected asset's current history and saves. An asset node must
        /// be selected.
        /// </summary>
        private void saveCurrentAsset()
        {
            Assets asset = (Assets)assetTreeView.SelectedNode.Tag;
            setAssetHistory(asset.AssetHistAtual);
            AppGlobals.ExpRepository.Save();

            isDirt = false;
        }

        /// <summary>
        /// Relies on the unsaved asset being top-level node 0. It is removed from the tree only,
        /// because the repository never received it.
        /// </summary>
        private void discardNewAsset()
        {
            isNewAsset = false;
            isDirt = false;
            
            this.assetTreeView.Nodes.RemoveAt(0);
        }

        /// <summary>
        /// Fills the history from the tabs, then calls AddAssets and Save. The index-0 node is
        /// removed afterwards; callers such as saveAsset reload the tree to show the saved asset in
        /// its group.
        /// </summary>
        private void saveNewAsset()
        {
            Assets assets = (Assets)this.assetTreeView.Nodes[0].Tag;
            setAssetHistory(assets.AssetHistAtual);
            AppGlobals.ExpRepository.AddAssets(assets);
            AppGlobals.ExpRepository.Save();

            this.isNewAsset = false;
            this.isDirt = false;
            this.assetTreeView.Nodes.RemoveAt(0);
        }

        private void setInformationHistory(AssetsHistory asset)
        {
            // The information control writes its fields into the history.
            informationControl.getFields(asset);
        }


        /// <summary>
        /// Copies the iteration count, the rock volume mode and the five fluid flags. A missing
        /// HCYield is created and registered with the repository first, because the flags live on
        /// it.
        /// </summary>
        private void setStartSettingsHistory(AssetsHistory asset)
        {
            asset.NM_ITERATIONS = settingsControl.model.iterations;
            // getSettingsViewModel reads the mode back by comparing NM_ROCKVOLUME with
            // AssetsRockVolumeTypes.GRV, so any other stored value loads as area and net pay mode.
            asset.NM_ROCKVOLUME = (int)(settingsControl.model.grv ? AssetsHistory.AssetsRockVolumeTypes.GRV : AssetsHistory.AssetsRockVolumeTypes.AreaNetPay);

            if (asset.HCYields == null)
            {
                asset.HCYields = new HCYield();
                AppGlobals.ExpRepository.AddHCYield(asset.HCYields);
            }

            asset.HCYields.BT_OIL = settingsControl.model.oil;
            asset.HCYields.BT_GAS = settingsControl.model.gas;
            asset.HCYields.BT_SOLUTION = settingsControl.model.solution;
            asset.HCYields.BT_COND_SOLUTION = settingsControl.model.cond_solution;
            asset.HCYields.BT_COND_GAS = settingsControl.model.cond_gas;
        }

        /// <summary>
        /// Keeps the entity graph in line with the mode. Area-net-pay mode deletes the GRV entity
        /// and its curves, and also the closed-area percent curve when closed area is off. GRV mode
        /// deletes the area entity and its curves, unlinks net pay, and deletes trap fill and net
        /// gross when trap is off. Missing entities are then created and registered, and each
        /// active curve gets P10, mode, P90 and type from the rock volume model.
        /// </summary>
        private void setRockVolumeHistory(AssetsHistory asset)
        {
            bool grv = settingsControl.model.grv;
            bool area = rockVolumeControl.model.isClosedArea;
            bool trap = rockVolumeControl.model.isTrapFillNetGross;

            // All three modes are read once, up front, from the settings and rock volume models.
            if (!grv)
            {
                if (asset.Grv != null)
                {
                    if (asset.Grv.CurveAreaGrv != null)
                    {
                        AppGlobals.ExpRepository.DelCurve(asset.Grv.CurveAreaGrv);
                    }
                    if (asset.Grv.CurveTrapFill != null)
                    {
                        AppGlobals.ExpRepository.DelCurve(asset.Grv.CurveTrapFill);
                    }
                    if (asset.Grv.CurveNetGross != null)
                    {
                        AppGlobals.ExpRepository.DelCurve(asset.Grv.CurveNetGross);
                    }
                    AppGlobals.ExpRepository.DelGrv(asset.Grv);
                    asset.Grv = null;
                }

                if ((!area) && asset.Area != null && asset.Area.Curves1 != null)
                {
                    AppGlobals.ExpRepository.DelCurve(asset.Area.Curves1);
                }
            }
            else
            {
                if (asset.Area != null)
                {
                    if (asset.Area.Curves != null)
                    {
                        AppGlobals.ExpRepository.DelCurve(asset.Area.Curves);
                    }
                    if (asset.Area.Curves1 != null)
                    {
                        AppGlobals.ExpRepository.DelCurve(asset.Area.Curves1);
                    }
                    AppGlobals.ExpRepository.DelArea(asset.Area);
                    asset.Area = null;
                }
                if (asset.NetPays != null)
                {
                    asset.NetPays.Curves = null;
                    asset.NetPays = null;
                }
                if (asset.Grv != null && (!trap))
                {
                    if (asset.Grv.CurveTrapFill != null)
                    {
                        AppGlobals.ExpRepository.DelCurve(asset.Grv.CurveTrapFill);
                    }
                    if (asset.Grv.CurveNetGross != null)
                    {
                        AppGlobals.ExpRepository.DelCurve(asset.Grv.CurveNetGross);
                    }
                    asset.Grv.CurveTrapFill = null;
                    asset.Grv.CurveNetGross = null;
                }
            }

            // Area is ensured in both modes, so after GRV mode deleted it, a fresh empty Area is
            // added back.
            if (asset.Area == null)
            {
                asset.Area = new Area();
                AppGlobals.ExpRepository.AddArea(asset.Area);
            }
            if (!grv && asset.Area.Curves == null)
            {
                asset.Area.Curves = new Curves();
                AppGlobals.ExpRepository.AddCurves(asset.Area.Curves);
            }
            // With bools, & evaluates both sides and gives the same result as &&.
            if (!grv & area && asset.Area.Curves1 == null)
            {
                asset.Area.Curves1 = new Curves();
                AppGlobals.ExpRepository.AddCurves(asset.Area.Curves1);
            }
            if (!grv && asset.NetPays == null)
            {
                asset.NetPays = new NetPay();
                AppGlobals.ExpRepository.AddNetPay(asset.NetPays);
            }
            // When !grv, NetPays cannot be null here, because the block above creates it.
            if (!grv && asset.NetPays.Curves == null)
            {
                asset.NetPays.Curves = new Curves();
                AppGlobals.ExpRepository.AddCurves(asset.NetPays.Curves);
            }
            if (grv && asset.Grv == null)
            {
                asset.Grv = new Grv();
                AppGlobals.ExpRepository.AddGrv(asset.Grv);
            }
            if (grv && asset.Grv.CurveAreaGrv == null)
            {
                asset.Grv.CurveAreaGrv = new Curves();
                AppGlobals.ExpRepository.AddCurves(asset.Grv.CurveAreaGrv);
            }
            if (grv && asset.Grv.CurveTrapFill == null)
            {
                asset.Grv.CurveTrapFill = new Curves();
                AppGlobals.ExpRepository.AddCurves(asset.Grv.CurveTrapFill);
            }
            if (grv && asset.Grv.CurveNetGross == null)
            {
                asset.Grv.CurveNetGross = new Curves();
                AppGlobals.ExpRepository.AddCurves(asset.Grv.CurveNetGross);
            }

            if (!grv)
            {
                asset.Area.BT_CLOSED_AREA = area;
                asset.Area.Curves.setCurveParameters(rockVolumeControl.model.p10Area,
                                                    rockVolumeControl.model.modeArea,
                                                    rockVolumeControl.model.p90Area,
                                                    rockVolumeControl.model.typeArea);
                // The closed-area percentage curve is set only when closed area is on, with the
                // extra true argument that trap fill and net gross also pass.
                if (area)
                {
                    asset.Area.Curves1.setCurveParameters(rockVolumeControl.model.p10AreaPercent,
                                                        rockVolumeControl.model.modeAreaPercent,
                                                        rockVolumeControl.model.p90AreaPercent,
                                                        rockVolumeControl.model.typeAreaPercent, true);
                }
                // Units are stored as the int value of the enum.
                asset.Area.NM_UNIDADE = (int)rockVolumeControl.model.unitArea;
                asset.NetPays.Curves.setCurveParameters(rockVolumeControl.model.p10Netpay,
                                                        rockVolumeControl.model.modeNetpay,
                                                        rockVolumeControl.model.p90Netpay,
                                                        rockVolumeControl.model.typeNetpay);
                asset.NetPays.NM_UNIDADE = (int)rockVolumeControl.model.unitNetpay;
            }
            else
            {
                asset.Grv.BT_GRV_TRAP_GROSS = trap;
                asset.Grv.CurveAreaGrv.setCurveParameters(rockVolumeControl.model.p10Grv,
                                                        rockVolumeControl.model.modeGrv,
                                                        rockVolumeControl.model.p90Grv,
                                                        rockVolumeControl.model.typeGrv);
                asset.Grv.NM_UNIDADE = (int)rockVolumeControl.model.unitAreaGrv;

                // Trap fill and net gross are written only when trap is on; with trap off their
                // curves were removed above.
                if (trap)
                {
                    asset.Grv.CurveTrapFill.setCurveParameters(rockVolumeControl.model.p10TrapFill,
                                                            rockVolumeControl.model.modeTrapFill,
                                                            rockVolumeControl.model.p90TrapFill,
                                                            rockVolumeControl.model.typeTrapFill,
                                                            true);
                    asset.Grv.CurveNetGross.setCurveParameters(rockVolumeControl.model.p10NetGross,
                                                            rockVolumeControl.model.modeNetGross,
                                                            rockVolumeControl.model.p90NetGross,
                                                            rockVolumeControl.model.typeNetGross,
                                                            true);
                }
            }
        }

        /// <summary>
        /// Same pattern as rock volume. Curves for fluids switched off are deleted through the
        /// repository, missing curves for fluids switched on are created, and then all are filled
        /// from the HC yield model. Porosity and saturation are always kept. Oil proportion needs
        /// both oil and gas. Surface loss is needed when any of solution, condensate solution or
        /// condensate gas is on.
        /// </summary>
        private void setHCYieldHistory(AssetsHistory asset)
        {
            bool oil = settingsControl.model.oil;
            bool gas = settingsControl.model.gas;
            bool sol = settingsControl.model.solution;
            bool cond_sol = settingsControl.model.cond_solution;
            bool cond_gas = settingsControl.model.cond_gas;

            if (!oil && asset.HCYields != null)
            {
                if (asset.HCYields.recoveryOilCurve != null)
                {
                    AppGlobals.ExpRepository.DelCurve(asset.HCYields.recoveryOilCurve);
                }
                if (asset.HCYields.fvfOilCurve != null)
                {
                    AppGlobals.ExpRepository.DelCurve(asset.HCYields.fvfOilCurve);
                }
            }
            if (!gas && asset.HCYields != null)
            {
                if (asset.HCYields.recoveryGasCurve != null)
                {
                    AppGlobals.ExpRepository.DelCurve(asset.HCYields.recoveryGasCurve);
                }
                if (asset.HCYields.gerGasCurve != null)
                {
                    AppGlobals.ExpRepository.DelCurve(asset.HCYields.gerGasCurve);
                }
            }
            // HCYields is read here without a null check. setStartSettingsHistory, called earlier
            // in setAssetHistory, creates it when missing, and that call order keeps it non-null.
            if (!oil || !gas)
            {
                if (asset.HCYields.oilProportionCurve != null)
                {
                    AppGlobals.ExpRepository.DelCurve(asset.HCYields.oilProportionCurve);
                }
            }
            if (!sol && asset.HCYields != null && asset.HCYields.solutionCurve != null)
            {
                AppGlobals.ExpRepository.DelCurve(asset.HCYields.solutionCurve);
            }
            if (!cond_sol && asset.HCYields != null && asset.HCYields.condesanteSolutionCurve != null)
            {
                AppGlobals.ExpRepository.DelCurve(asset.HCYields.condesanteSolutionCurve);
            }
            if (!cond_gas && asset.HCYields != null && asset.HCYields.condensateCurve != null)
            {
                AppGlobals.ExpRepository.DelCurve(asset.HCYields.condensateCurve);
            }

            if (asset.HCYields == null)
            {
                asset.HCYields = new HCYield();
            }
            if (asset.HCYields.porosityCurve == null)
            {
                asset.HCYields.porosityCurve = new Curves();
            }
            if (asset.HCYields.saturationCurve == null)
            {
                asset.HCYields.saturationCurve = new Curves();
            }
            if (oil && asset.HCYields.recoveryOilCurve == null)
            {
                asset.HCYields.recoveryOilCurve = new Curves();
            }
            if (oil && asset.HCYields.fvfOilCurve == null)
            {
                asset.HCYields.fvfOilCurve = new Curves();
            }
            if (gas && asset.HCYields.recoveryGasCurve == null)
            {
                asset.HCYields.recoveryGasCurve = new Curves();
            }
            if (gas && asset.HCYields.gerGasCurve == null)
            {
                asset.HCYields.gerGasCurve = new Curves();
            }
            // Example: oil true and gas false gives false, so no oil proportion curve is created
            // or filled.
            if (oil & gas && asset.HCYields.oilProportionCurve == null)
            {
                asset.HCYields.oilProportionCurve = new Curves();
            }
            // Example: sol false, cond_sol true and cond_gas false gives true, so a surface loss
            // curve is created.
            if ((sol | cond_sol | cond_gas) && asset.HCYields.surfaceloss == null)
            {
                asset.HCYields.surfaceloss = new Curves();
            }
            if (sol && asset.HCYields.solutionCurve == null)
            {
                asset.HCYields.solutionCurve = new Curves();
            }
            if (cond_sol && asset.HCYields.condesanteSolutionCurve == null)
            {
                asset.HCYields.condesanteSolutionCurve = new Curves();
            }
            if (cond_gas && asset.HCYields.condensateCurve == null)
            {
                asset.HCYields.condensateCurve = new Curves();
            }

            // One unit applies to every HC yield curve.
            asset.HCYields.NM_UNIDADE = (int)hcYieldControl.model.unit;
            asset.HCYields.porosityCurve.setCurveParameters(hcYieldControl.model.p10Porosity,
                                                            hcYieldControl.model.ModePorosity,
                                                            hcYieldControl.model.p90Porosity,
                                                            hcYieldControl.model.typePorosity,
                                                            true);
            // Saturation, and the oil and gas recovery curves below, also pass their correlation
            // value from the model.
            asset.HCYields.saturationCurve.setCurveParameters(hcYieldControl.model.p10Saturation,
                                                              hcYieldControl.model.ModeSaturation,
                                                              hcYieldControl.model.p90Saturation,
                                                              hcYieldControl.model.typeSaturation,
                                                              true,
                                                              hcYieldControl.model.correlationSaturation);
            if (oil)
            {
                asset.HCYields.recoveryOilCurve.setCurveParameters(hcYieldControl.model.p10RecoveryOil,
                                                                   hcYieldControl.model.ModeRecoveryOil,
                                                                   hcYieldControl.model.p90RecoveryOil,
                                                                   hcYieldControl.model.typeRecoveryOil,
                                                                   true,
                                                                   hcYieldControl.model.correlationRecoveryOil);
                asset.HCYields.fvfOilCurve.setCurveParameters(hcYieldControl.model.p10Fvf,
                                                              hcYieldControl.model.ModeFvf,
                                                              hcYieldControl.model.p90Fvf,
                                                              hcYieldControl.model.typeFvf);
            }
            if (gas)
            {
                asset.HCYields.recoveryGasCurve.setCurveParameters(hcYieldControl.model.p10RecoveryGas,
                                                                   hcYieldControl.model.ModeRecoveryGas,
                                                                   hcYieldControl.model.p90RecoveryGas,
                                                                   hcYieldControl.model.typeRecoveryGas,
                                                                   true,
                                                                   hcYieldControl.model.correlationRecoveryGas);
                asset.HCYields.gerGasCurve.setCurveParameters(hcYieldControl.model.p10Ger,
                                                              hcYieldControl.model.ModeGer,
                                                              hcYieldControl.model.p90Ger,
                                                              hcYieldControl.model.typeGer);
            }
            if (oil & gas)
            {
                asset.HCYields.oilProportionCurve.setCurveParameters(hcYieldControl.model.p10OilProportion,
                                                                     hcYieldControl.model.ModeOilProportion,
                                                                     hcYieldControl.model.p90OilProportion,
                                                                     hcYieldControl.model.typeOilProportion,
                                                                     true);
            }
            if (sol | cond_sol | cond_gas)
            {
                asset.HCYields.surfaceloss.setCurveParameters(hcYieldControl.model.p10SurfaceLoss,
                                                              hcYieldControl.model.ModeSurfaceLoss,
                                                              hcYieldControl.model.p90SurfaceLoss,
                                                              hcYieldControl.model.typeSurfaceLoss,
                                                              true);
            }
            if (sol)
            {
                asset.HCYields.solutionCurve.setCurveParameters(hcYieldControl.model.p10SolutionGas,
                                                                 hcYieldControl.model.ModeSolutionGas,
                                                                 hcYieldControl.model.p90SolutionGas,
                                                                 hcYieldControl.model.typeSolutionGas);
            }
            if (cond_sol)
            {
                asset.HCYields.condesanteSolutionCurve.setCurveParameters(hcYieldControl.model.p10CondensateSolutionGas,
                                                                           hcYieldControl.model.ModeCondensateSolutionGas,
                                                                           hcYieldControl.model.p90CondensateSolutionGas,
                                                                           hcYieldControl.model.typeCondensateSolutionGas);
            }
            if (cond_gas)
            {
                asset.HCYields.condensateCurve.setCurveParameters(hcYieldControl.model.p10CondensateGas,
                                                                   hcYieldControl.model.ModeCondensateGas,
                                                                   hcYieldControl.model.p90CondensateGas,
                                                                   hcYieldControl.model.typeCondensateGas);
            }
        }

        /// <summary>
        /// Creates the simulation curves entity on the first save, then copies the simulation
        /// control's current result into it in both cases.
        /// </summary>
        private void setSimulationHistory(AssetsHistory asset)
        {
            if (asset.SimulationCurves == null)
            {
                asset.SimulationCurves = new SimulationCurves();
                asset.SimulationCurves.set(simulationControl.simulation);
            }
            else
            {
                asset.SimulationCurves.set(simulationControl.simulation);
            }


        }


        /// <summary>
        /// Creates and registers the production curve entity on the first save, then copies the
        /// production curve model into it.
        /// </summary>
        private void SetProductionCurveHistory(AssetsHistory asset)
        {
            if (asset.ProductionCurve == null)
            {
                asset.ProductionCurve = new ProductionCurve();
                AppGlobals.ExpRepository.AddProductionCurve(asset.ProductionCurve);
            }
            asset.ProductionCurve.set(productionCurveControl.ProductionCurveModel);
        }

        /// <summary>
        /// Takes the chance model from ChanceStructureControl, which setAssetFields pointed at
        /// chanceControl. A history that already has components runs AddComponents,
        /// UpdateComponent, DeleteItems and DeleteComponent, in that order; a history with none
        /// runs AddComponents only.
        /// </summary>
        private void setChanceStructureComponentHistoriy(AssetsHistory asset)
        {
            List<ChanceStructureComponentViewModel> model = ChanceStructureControl.getModel();

            if (asset.ChanceStructureComponents != null && asset.ChanceStructureComponents.Count > 0)
            {
                asset.AddComponents(model);
                asset.UpdateComponent(model);
                asset.DeleteItems(model);
                asset.DeleteComponent(model);

            }
            else
            {
                asset.AddComponents(model);
            }
        }

        /// <summary>
        /// Creates and registers thresholds on the first save, then copies the threshold control's
        /// model into them.
        /// </summary>
        private void SetThreshold(AssetsHistory asset)
        {
            if (asset.Thresholds == null)
            {
                asset.Thresholds = new Thresholds();
                AppGlobals.ExpRepository.AddThreshold(asset.Thresholds);
            }
            asset.Thresholds.set(ThresholdControl.thresholdModel);
        }

        /// <summary>
        /// Order matters: start settings runs before HC yield because it creates HCYields, which
        /// setHCYieldHistory then reads without a null check. Nothing is saved here; every caller
        /// in this class calls ExpRepository.Save afterwards.
        /// </summary>
        private void setAssetHistory(AssetsHistory asset)
        {
            setInformationHistory(asset);
            setStartSettingsHistory(asset);
            setRockVolumeHistory(asset);
            setHCYieldHistory(asset);
            setSimulationHistory(asset);
            SetProductionCurveHistory(asset);
            setChanceStructureComponentHistoriy(asset);
            SetThreshold(asset);
        }

        /// <summary>
        /// A new asset gets fixed defaults that match createNewAsset's history: oil only, 5000
        /// iterations and area-net-pay mode. An existing history supplies its values, and the fluid
        /// flags are false when HCYields is missing. Any other case keeps the view model's own
        /// defaults, apart from the fluid flags. CF is set to 6 in both branches.
        /// </summary>
        private SettingsViewModel getSettingsViewModel(AssetsHistory hist)
        {
            SettingsViewModel viewModel = new SettingsViewModel();

            if (this.isNewAsset)
            {
                viewModel.oil = true;
                viewModel.gas = false;
                viewModel.solution = false;
                viewModel.cond_solution = false;
                viewModel.cond_gas = false;
                viewModel.iterations = 5000;
                viewModel.grv = false;
                viewModel.CF = 6;
            }
            else if (hist != null)
            {
                viewModel.iterations = hist.NM_ITERATIONS;
                // .Value assumes the stored flag is not null whenever HCYields exists.
                viewModel.oil = (hist.HCYields != null ? hist.HCYields.BT_OIL.Value : false);
                viewModel.gas = (hist.HCYields != null ? hist.HCYields.BT_GAS.Value : false);
                viewModel.solution = (hist.HCYields != null ? hist.HCYields.BT_SOLUTION.Value : false);
                viewModel.cond_solution = (hist.HCYields != null ? hist.HCYields.BT_COND_SOLUTION.Value : false);
                viewModel.cond_gas = (hist.HCYields != null ? hist.HCYields.BT_COND_GAS.Value : false);
                viewModel.grv = (hist.NM_ROCKVOLUME == (int)AssetsHistory.AssetsRockVolumeTypes.GRV);
                viewModel.CF = 6;
            }
            return viewModel;
        }

        /// <summary>
        /// A new asset gets acres, acre-feet and feet as units and lognormal for every rock volume
        /// curve. An existing history gives P90, mode, P10 and type for each curve it holds.
        /// Missing entities or curves leave the view model's defaults. The model is built on the
        /// settings model it is given.
        /// </summary>
        private RockVolumeViewModel getRockVolumeViewModel(AssetsHistory hist, SettingsViewModel settingsModel)
        {
            RockVolumeViewModel viewModel = new RockVolumeViewModel(settingsModel);

            if (isNewAsset)
            {
                viewModel.unitArea = Units.ACRES;
                viewModel.unitAreaGrv = Units.ACRE_FEET;
                viewModel.unitNetpay = Units.FEET;
                viewModel.isClosedArea = false;
                viewModel.isTrapFillNetGross = false;
                viewModel.typeArea = ViewUtil.convertyTextToType("lognormal");    // Lognormal
                viewModel.typeAreaPercent = ViewUtil.convertyTextToType("lognormal");
                viewModel.typeNetpay = ViewUtil.convertyTextToType("lognormal");
                viewModel.typeGrv = ViewUtil.convertyTextToType("lognormal");
                viewModel.typeTrapFill = ViewUtil.convertyTextToType("lognormal");
                viewModel.typeNetGross = ViewUtil.convertyTextToType("lognormal");
            }
            else if (hist != null)
            {
                if (hist.Area != null)
                {
                    viewModel.unitArea = ViewUtil.getUnit(hist.Area.NM_UNIDADE);
                    // == true turns a null BT_CLOSED_AREA into false.
                    viewModel.isClosedArea = hist.Area.BT_CLOSED_AREA == true;
                    if (hist.Area.Curves != null)
                    {
                        viewModel.p90Area = hist.Area.Curves.P90;
                        viewModel.modeArea = hist.Area.Curves.MODE;
                        viewModel.p10Area = hist.Area.Curves.P10;
                        viewModel.typeArea = hist.Area.Curves.Type;
                    }
                    if (hist.Area.Curves1 != null)
                    {
                        viewModel.p90AreaPercent = hist.Area.Curves1.P90;
                        viewModel.modeAreaPercent = hist.Area.Curves1.MODE;
                        viewModel.p10AreaPercent = hist.Area.Curves1.P10;
                        viewModel.typeAreaPercent = hist.Area.Curves1.Type;
                    }
                }
                if (hist.NetPays != null)
                {
                    viewModel.unitNetpay = ViewUtil.getUnit(hist.NetPays.NM_UNIDADE);
                    if (hist.NetPays.Curves != null)
                    {
                        viewModel.p90Netpay = hist.NetPays.Curves.P90;
                        viewModel.modeNetpay = hist.NetPays.Curves.MODE;
                        viewModel.p10Netpay = hist.NetPays.Curves.P10;
                        viewModel.typeNetpay = hist.NetPays.Curves.Type;
                    }
                }
                if (hist.Grv != null)
                {
                    viewModel.unitAreaGrv = ViewUtil.getUnit(hist.Grv.NM_UNIDADE);
                    // A null BT_GRV_TRAP_GROSS reads as false in the same way.
                    viewModel.isTrapFillNetGross = hist.Grv.BT_GRV_TRAP_GROSS == true;
                    if (hist.Grv.CurveAreaGrv != null)
                    {
                        viewModel.p90Grv = hist.Grv.CurveAreaGrv.P90;
                        viewModel.modeGrv = hist.Grv.CurveAreaGrv.MODE;
                        viewModel.p10Grv = hist.Grv.CurveAreaGrv.P10;
                        viewModel.typeGrv = hist.Grv.CurveAreaGrv.Type;
                    }
                    if (hist.Grv.CurveTrapFill != null)
                    {
                        viewModel.p90TrapFill = hist.Grv.CurveTrapFill.P90;
                        viewModel.modeTrapFill = hist.Grv.CurveTrapFill.MODE;
                        viewModel.p10TrapFill = hist.Grv.CurveTrapFill.P10;
                        viewModel.typeTrapFill = hist.Grv.CurveTrapFill.Type;
                    }
                    if (hist.Grv.CurveNetGross != null)
                    {
                        viewModel.p90NetGross = hist.Grv.CurveNetGross.P90;
                        viewModel.modeNetGross = hist.Grv.CurveNetGross.MODE;
                        viewModel.p10NetGross = hist.Grv.CurveNetGross.P10;
                        viewModel.typeNetGross = hist.Grv.CurveNetGross.Type;
                    }
                }
            }
            return viewModel;
        }

        /// <summary>
        /// A new asset gets per-acre-foot units, lognormal for oil proportion and normal for the
        /// other listed curves. An existing history copies each curve it holds, including the
        /// correlation of saturation and both recovery curves. A null history or missing HCYields
        /// keeps the view model's defaults.
        /// </summary>
        private HCYieldViewModel getHCYieldViewModel(AssetsHistory hist, SettingsViewModel settingsModel)
        {
            HCYieldViewModel viewModel = new HCYieldViewModel(settingsModel);

            if (isNewAsset)
            {
                viewModel.unit = Units.BBLS_MCF_PER_ACRE_FOOT;
                viewModel.typeOilProportion = ViewUtil.convertyTextToType("lognormal");  // Lognormal
                viewModel.typePorosity = ViewUtil.convertyTextToType("normal");  // Normal
                viewModel.typeSaturation = ViewUtil.convertyTextToType("normal");  // Normal
                viewModel.typeRecoveryOil = ViewUtil.convertyTextToType("normal");  // Normal
                viewModel.typeFvf = ViewUtil.convertyTextToType("normal");  // Normal
                viewModel.typeRecoveryGas = ViewUtil.convertyTextToType("normal");  // Normal
                viewModel.typeGer = ViewUtil.convertyTextToType("normal");  // Normal
            }
            else if (hist != null && hist.HCYields != null)
            {
                viewModel.unit = ViewUtil.getUnit(hist.HCYields.NM_UNIDADE);
                if (hist.HCYields.oilProportionCurve != null)
                {
                    viewModel.p90OilProportion = hist.HCYields.oilProportionCurve.P90;
                    viewModel.ModeOilProportion = hist.HCYields.oilProportionCurve.MODE;
                    viewModel.p10OilProportion = hist.HCYields.oilProportionCurve.P10;
                    viewModel.typeOilProportion = hist.HCYields.oilProportionCurve.Type;
                }
                if (hist.HCYields.surfaceloss != null)
                {
                    viewModel.p90SurfaceLoss = hist.HCYields.surfaceloss.P90;
                    viewModel.ModeSurfaceLoss = hist.HCYields.surfaceloss.MODE;
                    viewModel.p10SurfaceLoss = hist.HCYields.surfaceloss.P10;
                    viewModel.typeSurfaceLoss = hist.HCYields.surfaceloss.Type;
                }
                if (hist.HCYields.porosityCurve != null)
                {
                    viewModel.p90Porosity = hist.HCYields.porosityCurve.P90;
                    viewModel.ModePorosity = hist.HCYields.porosityCurve.MODE;
                    viewModel.p10Porosity = hist.HCYields.porosityCurve.P10;
                    viewModel.typePorosity = hist.HCYields.porosityCurve.Type;
                }
                if (hist.HCYields.saturationCurve != null)
                {
                    viewModel.p90Saturation = hist.HCYields.saturationCurve.P90;
                    viewModel.ModeSaturation = hist.HCYields.saturationCurve.MODE;
                    viewModel.p10Saturation = hist.HCYields.saturationCurve.P10;
                    viewModel.typeSaturation = hist.HCYields.saturationCurve.Type;
                    viewModel.correlationSaturation = hist.HCYields.saturationCurve.CORRELATION;
                }
                if (hist.HCYields.recoveryOilCurve != null)
                {
                    viewModel.p90RecoveryOil = hist.HCYields.recoveryOilCurve.P90;
                    viewModel.ModeRecoveryOil = hist.HCYields.recoveryOilCurve.MODE;
                    viewModel.p10RecoveryOil = hist.HCYields.recoveryOilCurve.P10;
                    viewModel.typeRecoveryOil = hist.HCYields.recoveryOilCurve.Type;
                    viewModel.correlationRecoveryOil = hist.HCYields.recoveryOilCurve.CORRELATION;
                }
                if (hist.HCYields.fvfOilCurve != null)
                {
                    viewModel.p90Fvf = hist.HCYields.fvfOilCurve.P90;
                    viewModel.ModeFvf = hist.HCYields.fvfOilCurve.MODE;
                    viewModel.p10Fvf = hist.HCYields.fvfOilCurve.P10;
                    viewModel.typeFvf = hist.HCYields.fvfOilCurve.Type;
                }
                if (hist.HCYields.recoveryGasCurve != null)
                {
                    viewModel.p90RecoveryGas = hist.HCYields.recoveryGasCurve.P90;
                    viewModel.ModeRecoveryGas = hist.HCYields.recoveryGasCurve.MODE;
                    viewModel.p10RecoveryGas = hist.HCYields.recoveryGasCurve.P10;
                    viewModel.typeRecoveryGas = hist.HCYields.recoveryGasCurve.Type;
                    viewModel.correlationRecoveryGas = hist.HCYields.recoveryGasCurve.CORRELATION;
                }
                if (hist.HCYields.gerGasCurve != null)
                {
                    viewModel.p90Ger = hist.HCYields.gerGasCurve.P90;
                    viewModel.ModeGer = hist.HCYields.gerGasCurve.MODE;
                    viewModel.p10Ger = hist.HCYields.gerGasCurve.P10;
                    viewModel.typeGer = hist.HCYields.gerGasCurve.Type;
                }
                if (hist.HCYields.solutionCurve != null)
                {
                    viewModel.p90SolutionGas = hist.HCYields.solutionCurve.P90;
                    viewModel.ModeSolutionGas = hist.HCYields.solutionCurve.MODE;
                    viewModel.p10SolutionGas = hist.HCYields.solutionCurve.P10;
                    viewModel.typeSolutionGas = hist.HCYields.solutionCurve.Type;
                }
                if (hist.HCYields.condesanteSolutionCurve != null)
                {
                    viewModel.p90CondensateSolutionGas = hist.HCYields.condesanteSolutionCurve.P90;
                    viewModel.ModeCondensateSolutionGas = hist.HCYields.condesanteSolutionCurve.MODE;
                    viewModel.p10CondensateSolutionGas = hist.HCYields.condesanteSolutionCurve.P10;
                    viewModel.typeCondensateSolutionGas = hist.HCYields.condesanteSolutionCurve.Type;
                }
                if (hist.HCYields.condensateCurve != null)
                {
                    viewModel.p90CondensateGas = hist.HCYields.condensateCurve.P90;
                    viewModel.ModeCondensateGas = hist.HCYields.condensateCurve.MODE;
                    viewModel.p10CondensateGas = hist.HCYields.condensateCurve.P10;
                    viewModel.typeCondensateGas = hist.HCYields.condensateCurve.Type;
                }
            }
            return viewModel;
        }

        /// <summary>
        /// Copies fields only when the history has a ProductionCurve with StructurePocos. The oil
        /// and gas blocks depend on the settings control's current flags, so settingsControl must
        /// already hold this history's model; setAssetFields sets it earlier.
        /// </summary>
        private ProductionCurveViewModel getProductionViewModel(AssetsHistory history)
        {
            ProductionCurveViewModel viewModel = new ProductionCurveViewModel();

            if (history != null)
            {
                if (history.ProductionCurve != null && history.ProductionCurve.StructurePocos != null)
                {
                    if (settingsControl.model.oil)
                    {
                        viewModel.YearTM = history.ProductionCurve.NM_TM_YEAR;
                        viewModel.StartYear = history.ProductionCurve.NM_START_YEAR;
                        viewModel.EndYear = history.ProductionCurve.NM_END_YEAR;
                        viewModel.PM_P10 = history.ProductionCurve.NM_P10;
                        viewModel.PM_P90 = history.ProductionCurve.NM_P90;
                        viewModel.PM_P50 = history.ProductionCurve.NM_P50;
                        viewModel.PM_P99 = history.ProductionCurve.NM_P99;
                        viewModel.PM_P01 = history.ProductionCurve.NM_P01;
                        viewModel.pocoSimilar = history.ProductionCurve.CH_POCO_SIMILAR;
                    }
                    if (settingsControl.model.gas)
                    {
                        viewModel.YearTMGas = history.ProductionCurve.NM_TM_YEARGas;
                        viewModel.StartYearGas = history.ProductionCurve.NM_START_YEARGas;
                        viewModel.EndYearGas = history.ProductionCurve.NM_END_YEARGas;
                        viewModel.PM_P10Gas = history.ProductionCurve.NM_P10Gas;
                        viewModel.PM_P90Gas = history.ProductionCurve.NM_P90Gas;
                        viewModel.PM_P50Gas = history.ProductionCurve.NM_P50Gas;
                        viewModel.PM_P99Gas = history.ProductionCurve.NM_P99Gas;
                        viewModel.PM_P01Gas = history.ProductionCurve.NM_P01Gas;
                        viewModel.pocoSimilarGas = history.ProductionCurve.CH_POCO_SIMILAR_GAS;
                    }
                }

            }
            return viewModel;
        }

        /// <summary>
        /// Copies the P99 to P01 values and the mean for oil, equivalent, equivalent solution,
        /// reserve, gas, condensate and solution gas. An exception while reading shows its message
        /// and returns the view model as filled so far.
        /// </summary>
        private SimulationViewModel getSimulationViewModel(AssetsHistory hist)
        {
            SimulationViewModel viewModel = new SimulationViewModel();

            try
            {
                if (hist != null && hist.SimulationCurves != null)
                {
                    viewModel.p90Oil = hist.SimulationCurves.P90;
                    viewModel.p99Oil = hist.SimulationCurves.P99;
                    viewModel.p50Oil = hist.SimulationCurves.P50;
                    viewModel.p10Oil = hist.SimulationCurves.P10;
                    viewModel.p01Oil = hist.SimulationCurves.P01;
                    viewModel.meanOil = hist.SimulationCurves.MEAN;
                    viewModel.p90Equiv = hist.SimulationCurves.NM_P90_EQUIV;
                    viewModel.p99Equiv = hist.SimulationCurves.NM_P99_EQUIV;
                    viewModel.p50Equiv = hist.SimulationCurves.NM_P50_EQUIV;
                    viewModel.p10Equiv = hist.SimulationCurves.NM_P10_EQUIV;
                    viewModel.p01Equiv = hist.SimulationCurves.NM_P01_EQUIV;
                    viewModel.meanEquiv = hist.SimulationCurves.NM_MEAN_EQUIV;
                    viewModel.p90EquivSolution = hist.SimulationCurves.NM_P90_EQUIV_SOLUTION;
                    viewModel.p99EquivSolution = hist.SimulationCurves.NM_P99_EQUIV_SOLUTION;
                    viewModel.p50EquivSolution = hist.SimulationCurves.NM_P50_EQUIV_SOLUTION;
                    viewModel.p10EquivSolution = hist.SimulationCurves.NM_P10_EQUIV_SOLUTION;
                    viewModel.p01EquivSolution = hist.SimulationCurves.NM_P01_EQUIV_SOLUTION;
                    viewModel.meanEquivSolution = hist.SimulationCurves.NM_MEAN_EQUIV_SOLUTION;
                    viewModel.p90Reserv = hist.SimulationCurves.NM_P90_RESERV;
                    viewModel.p99Reserv = hist.SimulationCurves.NM_P99_RESERV;
                    viewModel.p50Reserv = hist.SimulationCurves.NM_P50_RESERV;
                    viewModel.p10Reserv = hist.SimulationCurves.NM_P10_RESERV;
                    viewModel.p01Reserv = hist.SimulationCurves.NM_P01_RESERV;
                    viewModel.meanReserv = hist.SimulationCurves.NM_MEAN_RESERV;
                    viewModel.p90Gas = hist.SimulationCurves.P90Gas;
                    viewModel.p99Gas = hist.SimulationCurves.P99Gas;
                    viewModel.p50Gas = hist.SimulationCurves.P50Gas;
                    viewModel.p10Gas = hist.SimulationCurves.P10Gas;
                    viewModel.p01Gas = hist.SimulationCurves.P01Gas;
                    viewModel.meanGas = hist.SimulationCurves.MEANGas;
                    viewModel.p90Condensate = hist.SimulationCurves.NM_P90_TOTAL_CONDENSATE;
                    viewModel.p99Condensate = hist.SimulationCurves.NM_P99_TOTAL_CONDENSATE;
                    viewModel.p50Condensate = hist.SimulationCurves.NM_P50_TOTAL_CONDENSATE;
                    viewModel.p10Condensate = hist.SimulationCurves.NM_P10_TOTAL_CONDENSATE;
                    viewModel.p01Condensate = hist.SimulationCurves.NM_P01_TOTAL_CONDENSATE;
                    viewModel.meanCondensate = hist.SimulationCurves.NM_MEAN_TOTAL_CONDENSATE;
                    viewModel.p90Solution = hist.SimulationCurves.NM_P90_TOTAL_SOLUTION_GAS;
                    viewModel.p99Solution = hist.SimulationCurves.NM_P99_TOTAL_SOLUTION_GAS;
                    viewModel.p50Solution = hist.SimulationCurves.NM_P50_TOTAL_SOLUTION_GAS;
                    viewModel.p10Solution = hist.SimulationCurves.NM_P10_TOTAL_SOLUTION_GAS;
                    viewModel.p01Solution = hist.SimulationCurves.NM_P01_TOTAL_SOLUTION_GAS;
                    viewModel.meanSolution = hist.SimulationCurves.NM_MEAN_TOTAL_SOLUTION_GAS;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return viewModel;
        }

        /// <summary>
        /// Collects every item whose COMPONENT_ID equals ComponentId, scanning all components of
        /// the history; each item carries the name of the component it was found under. Returns
        /// null only for a null history.
        /// </summary>
        private List<ChanceStructureItemViewModel> getChanceStructureItemsViewModelList(AssetsHistory hist, int ComponentId)
        {
            if (hist != null)
            {
                List<ChanceStructureItemViewModel> items = new List<ChanceStructureItemViewModel>();

                foreach (ChanceStructureComponents component in hist.ChanceStructureComponents)
                {
                    foreach (ChanceStructureItems item in component.ChanceStructureItems)
                    {
                        if (item.COMPONENT_ID == ComponentId)
                        {
                            ChanceStructureItemViewModel model = new ChanceStructureItemViewModel(item.NM_ITEM_ID, item.ITEM_NAME, item.COMPONENT_ID, item.VALUE, component.NAME);
                            items.Add(model);
                        }
                    }
                }
                return items;
            }
            return null;

        }

        /// <summary>
        /// A history with components gets one view model per component, with its items. A history
        /// with none gets five default components with id -1, no items and a min factor of 0, using
        /// P99 or P90 with the type shown. A null history clears the chance grid and resets its
        /// label, then returns null.
        /// </summary>
        private List<ChanceStructureComponentViewModel> getChanceStructureComponentsViewModelList(AssetsHistory hist)
        {
            if (hist != null)
            {
                List<ChanceStructureComponentViewModel> viewList = new List<ChanceStructureComponentViewModel>();

                if (hist.ChanceStructureComponents.Count > 0)
                {
                    foreach (ChanceStructureComponents component in hist.ChanceStructureComponents)
                    {
                        //Obtem os valores do banco
                        List<ChanceStructureItemViewModel> item = getChanceStructureItemsViewModelList(hist, component.NM_ID);

                        if (item != null)
                        {
                            ChanceStructureComponentViewModel model = new ChanceStructureComponentViewModel(component.NM_ID,
                                                                                                            component.NAME,
                                                                                                            component.PROB_PARAM,
                                                                                                            component.TYPE_PARAM,
                                                                                                            item,
                                                                                                            component.NM_MIN_FACTOR
                                                                                                        );

                            viewList.Add(model);

                        }
                    }
                    // The defaults below are reached only when the history has no components.
                    return viewList;
                }

                //Cria os componentes que são default num structure
                ChanceStructureComponentViewModel SOURCEROCK = new ChanceStructureComponentViewModel(-1,
                                                                                                    "SOURCE ROCK",
                                                                                                    "P99",
                                                                                                    "Reserve",
                                                                                                    new List<ChanceStructureItemViewModel>(),
                                                                                                    0
                                );
                viewList.Add(SOURCEROCK);


                ChanceStructureComponentViewModel TIMINGMIGRATION = new ChanceStructureComponentViewModel(-1,
                                                                                                        "TIMING/ MIGRATION",
                                                                                                        "P99",
                                                                                                        "Reserve",
                                                                                                        new List<ChanceStructureItemViewModel>(),
                                                                                                        0
                                );
                viewList.Add(TIMINGMIGRATION);

                ChanceStructureComponentViewModel RESERVOIRROCK = new ChanceStructureComponentViewModel(-1,
                                                                                                        "RESERVOIR ROCK",
                                                                                                        "P90",
                                                                                                        "NetPay",
                                                                                                        new List<ChanceStructureItemViewModel>(),
                                                                                                           0
                                );
                viewList.Add(RESERVOIRROCK);

                ChanceStructureComponentViewModel CLOSURETRAP = new ChanceStructureComponentViewModel(-1,
                                                                                                    "CLOSURE/ TRAP",
                                                                                                    "P90",
                                                                                                    "Area",
                                                                                                    new List<ChanceStructureItemViewModel>(),
                                                                                                       0
                                );
                viewList.Add(CLOSURETRAP);

                ChanceStructureComponentViewModel CONTAINMENTROCK = new ChanceStructureComponentViewModel(-1,
                                                                                                        "CONTAINMENT/ ROCK",
                                                                                                        "P99",
                                                                                                        "Reserve",
                                                                                                        new List<ChanceStructureItemViewModel>(),
                                                                                                            0
                                );
                viewList.Add(CONTAINMENTROCK);
                return viewList;
            }
            else
            {
                chanceControl.dataGridViewChance.Rows.Clear();
                chanceControl.labelFactors.Text = "Factors";
                return null;
            }

        }


        /// <summary>
        /// With no Thresholds row, every flag is false and both thresholds are 0. Otherwise the
        /// flags are copied only when primary oil, total hydrocarbons or total liquids is set; if
        /// none is, those three are set false and the rest keep the view model's defaults.
        /// Commercial is copied when &gt;= 0 but economic only when &gt; 0, so a stored economic 0
        /// keeps the default. Returns null for a null history.
        /// </summary>
        private ThresholdViewModel getThresholdViewModel(AssetsHistory hist)
        {
            if (hist != null)
            {
                if (hist.Thresholds == null)
                {
                    return new ThresholdViewModel(false, false, false, false, false, 0, 0);
                }

                ThresholdViewModel viewModel = new ThresholdViewModel();
                viewModel.OriginalCurve = hist.Thresholds.ORIGINALCURVE;

                if (hist.Thresholds.PRIMARY_OIL || hist.Thresholds.TOTALHYDROCARBONS || hist.Thresholds.TOTALLIQUIDS)
                {
                    viewModel.PimiaryOil = hist.Thresholds.PRIMARY_OIL;
                    viewModel.Economic = hist.Thresholds.ECONOMIC;
                    viewModel.Commercial = hist.Thresholds.COMMERCIAL;
                    viewModel.TotalHydrocarbons = hist.Thresholds.TOTALHYDROCARBONS;
                    viewModel.TotalLiquids = hist.Thresholds.TOTALLIQUIDS;
                }
                else
                {
                    viewModel.PimiaryOil = false;
                    viewModel.TotalHydrocarbons = false;
                    viewModel.TotalLiquids = false;
                }

                if (hist.Thresholds.COMMERCIAL_THRESHOLD >= 0)
                {
                    viewModel.CommercialThresold = hist.Thresholds.COMMERCIAL_THRESHOLD;
                }
                if (hist.Thresholds.ECONOMIC_THRESHOLD > 0)
                {
                    viewModel.EconomicThresold = hist.Thresholds.ECONOMIC_THRESHOLD;
                }
                return viewModel;
            }
            return null;

        }

        /// <summary>
        /// Fills each tab from one history in a fixed order. Settings comes first, because the rock
        /// volume, HC yield and production view models take or read the settings model. Simulation
        /// comes before production, which receives simulationControl.simulationViewModel. The
        /// chance model is shared with the report's chance control and the chance structure
        /// control. A null history clears the controls.
        /// </summary>
        private void setAssetFields(AssetsHistory assetHistory)
        {

            this.informationControl.setFields(assetHistory);

            SettingsViewModel settingsViewModel = this.getSettingsViewModel(assetHistory);
            this.settingsControl.setModel(settingsViewModel);

            RockVolumeViewModel rockVolumeViewModel = this.getRockVolumeViewModel(assetHistory, settingsViewModel);
            this.rockVolumeControl.setModel(rockVolumeViewModel);

            HCYieldViewModel hcYieldViewModel = this.getHCYieldViewModel(assetHistory, settingsViewModel);
            this.hcYieldControl.setModel(hcYieldViewModel);

            SimulationViewModel simulationViewModel = this.getSimulationViewModel(assetHistory);
            this.simulationControl.setModel(simulationViewModel);

            ProductionCurveViewModel productionModel = this.getProductionViewModel(assetHistory);
            productionCurveControl.SetModel(productionModel, simulationControl.simulationViewModel, hcYieldViewModel, settingsViewModel, simulationControl);

            List<ChanceStructureComponentViewModel> chanceModel = this.getChanceStructureComponentsViewModelList(assetHistory);
            this.chanceControl.setModel(chanceModel);
            this.reportControl.chanceControl.setModel(chanceModel);
            this.reportControl.chanceControl.setModelReport(reportControl.dataGridViewChanceReport, chanceModel);

            this.ChanceStructureControl.SetModel(this.chanceControl);

            // Refreshes the restore button for the tab now showing.
            prepareToRestoreData(this.tabControlMain.SelectedTab, null);

            this.setHistoryData(assetHistory);

            ThresholdViewModel thresholdModel = this.getThresholdViewModel(assetHistory);
            this.ThresholdControl.SetModel(thresholdModel);

            this.reportControl.setFields(assetHistory);


            // Re-adds the tab Enter handlers and focuses the selected tab after every load.
            initTabs();
            tabControlMain.SelectedTab.Select();

        }

        /// <summary>
        /// Draws cumulative probability curves for every version of the asset, passing true for the
        /// oil chart and false for the gas chart, but only when the asset has more than one
        /// history; otherwise the charts keep their previous content.
        /// </summary>
        private void setHistoryData(AssetsHistory hist)
        {
            if (hist != null)
            {
                if (hist.Assets.AssetsHistories.Count > 1)
                {
                    ChartUtil.drawCumulativeProbabilityCurves(this.chartHistoryOil, hist.Assets.AssetsHistories.ToList(), true);
                    ChartUtil.drawCumulativeProbabilityCurves(this.chartHistoryGas, hist.Assets.AssetsHistories.ToList(), false);
                }
            }
        }

        /// <summary>
        /// Shows an asset through its current history.
        /// </summary>
        private void setAssetFields(Assets asset)
        {
            setAssetFields(asset.AssetHistAtual);
        }

        /// <summary>
        /// Copies the current history, adds the copy to the asset, and writes the tab values into
        /// the copy, not into the current version. It then stamps the time, user and description
        /// and saves. The stored values of the original history stay as they were, so the edits end
        /// up only in the new version. Refused while a new asset is unsaved.
        /// </summary>
        private void newVerssionAsset()
        {
            TreeNode selected = this.assetTreeView.SelectedNode;
            if (selected != null && selected.Tag != null && selected.Tag is Assets)
            {
                if (isNewAsset)
                {
                    EURCalcLog.WriteInfoMessage("First, save the new asset to create a new version!", true);
                    return;
                }

                NewVersionForm newVersionForm = new NewVersionForm();
                if (newVersionForm.ShowDialog() == DialogResult.OK)
                {
                    string description = newVersionForm.getDescription();
                    Assets assets = (Assets)selected.Tag;

                    AssetsHistory hist = AssetsHistory.copyAssetHistory(assets.AssetHistAtual);
                    assets.AssetsHistories.Add(hist);

                    setAssetHistory(hist);

                    hist.DT_MODIFICATION = DateTime.Now;
                    hist.NM_MODIFICATIONUSER = AppGlobals.LoggedUser.NM_ID;
                    // Appends two line breaks, a new-version marker with the time, and then the
                    // user's description.
                    hist.CH_DESCRIPTION = hist.CH_DESCRIPTION + "\r\n\r\n--New Version: " + hist.DT_MODIFICATION.ToString("dd MMMM yyyy  HH:mm:ss\r\n") + description;

                    AppGlobals.ExpRepository.Save();

                    isDirt = false;

                    reloadAssetTree(selected);
                }
            }
            else
            {
                EURCalcLog.WriteInfoMessage("Select an asset!", true);
            }
        }

        /// <summary>
        /// Toggles Enabled, not Visible, so items hidden by checkMenuUserProfile stay hidden. The
        /// information control also learns whether the asset is new.
        /// </summary>
        private void enableAssetsFields(bool enable)
        {
            buttonRestoreData.Enabled = enable;
            removeAssetStripButton.Enabled = enable;
            saveAssetStripButton.Enabled = enable;
            newVersionStripButton.Enabled = enable;
            PromoteStripButton.Enabled = enable;
            ApproveStripButton.Enabled = enable;

            removeAssetMenuItem.Enabled = enable;
            saveAssetMenuItem.Enabled = enable;
            newVersionMenuItem.Enabled = enable;
            PromoteMenuItem.Enabled = enable;
            ApproveMenuItem.Enabled = enable;

            informationControl.enableFields(enable, this.isNewAsset);
            settingsControl.enableFields(enable);
            rockVolumeControl.enableFields(enable);
            hcYieldControl.enableFields(enable);
            simulationControl.enableFields(enable);
            chanceControl.enableFields(enable);
            productionCurveControl.enableFields(enable);
            ThresholdControl.enableFields(enable);
        }

        /// <summary>
        /// The copied history becomes the only history of a new asset, which is added and saved at
        /// once, with the logged-in user as creator.
        /// </summary>
        private Assets createNewAssets(AssetsHistory history)
        {
            AssetsHistory hist = AssetsHistory.copyAssetHistory(history);
            hist.DT_MODIFICATION = DateTime.Now;
            hist.NM_MODIFICATIONUSER = AppGlobals.LoggedUser.NM_ID;
            hist.CH_DESCRIPTION = hist.CH_DESCRIPTION + "--Version: " + hist.DT_MODIFICATION.ToString("dd MMMM yyyy  HH:mm:ss\r\n");

            Assets assets = new Assets();
            assets.NM_CREATEUSER = AppGlobals.LoggedUser.NM_ID;
            assets.AssetsHistories.Add(hist);

            AppGlobals.ExpRepository.AddAssets(assets);
            AppGlobals.ExpRepository.Save();

            return assets;
        }

        /// <summary>
        /// Adds a copy of the given history to the same asset, stamps user, time and description,
        /// and saves. It returns the copy so that the promote path can change its type.
        /// </summary>
        private AssetsHistory createNewVersion(AssetsHistory history, string description)
        {
            AssetsHistory hist = AssetsHistory.copyAssetHistory(history);
            hist.NM_MODIFICATIONUSER = AppGlobals.LoggedUser.NM_ID;
            hist.DT_MODIFICATION = DateTime.Now;
            hist.CH_DESCRIPTION = hist.CH_DESCRIPTION + "--New Version: " + hist.DT_MODIFICATION.ToString("dd MMMM yyyy  HH:mm:ss\r\n") + description;
            history.Assets.AssetsHistories.Add(hist);
            AppGlobals.ExpRepository.Save();
            return hist;
        }

        #region MapHandler Methods

        /// <summary>
        /// CheckOnClick has already flipped Checked when this runs, so Cancel flips it back.
        /// Checked shows the map and the well info pane and disables the filter button; unchecked
        /// reloads the asset panel. In map mode the layers are added in the order bloco, campo,
        /// text, pushpin, poco.
        /// </summary>
        private void MapStripButton_Click(Object sender, EventArgs e)
        {
            if (isNewAsset)
            {
                DialogResult result = EURCalcLog.Question("Changes made to the new asset still unsaved. Want to save changes?", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Cancel)
                {
                    this.MapStripButton.Checked = !this.MapStripButton.Checked;
                    return;
                }
                else if (result == DialogResult.No)
                {
                    discardNewAsset();
                }
                else
                {
                    saveNewAsset();
                }
            }
            else if (isDirt)
            {
                DialogResult result = EURCalcLog.Question("Changes made to the current asset still unsaved. Want to save changes?", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Cancel)
                {
                    this.MapStripButton.Checked = !this.MapStripButton.Checked;
                    return;
                }
                else if (result == DialogResult.No)
                {
                    discardCurrentAsset();
                }
                else
                {
                    saveCurrentAsset();
                }
            }

            // Panel 1 holds the asset tabs and panel 2 the map host; the info browser lives in the
            // tree's lower panel.
            this.splitContainerAssetMap.Panel1Collapsed = this.MapStripButton.Checked;
            this.splitContainerAssetMap.Panel2Collapsed = !this.MapStripButton.Checked;
            this.splitContainerTree.Panel2Collapsed = !this.MapStripButton.Checked;
            this.buttonFilter.Enabled = !this.MapStripButton.Checked;
            
            if (this.MapStripButton.Checked)
            {
                // Clears well info left over from an earlier map session.
                InfoWebBrowser.DocumentText = "";
                this.mapUserControl.myMap.Focus();
                ((MapCore)this.mapUserControl.myMap).Children.Clear();
                this.elementHost1.Size = this.splitContainerAssetMap.Size;
                // Sizes the WPF map host and its parts to the split container.
                this.mapUserControl.RenderSize = new System.Windows.Size((double)this.splitContainerAssetMap.Size.Width, (double)this.splitContainerAssetMap.Size.Height);
                this.mapUserControl.myGrid.RenderSize = new System.Windows.Size((double)this.splitContainerAssetMap.Size.Width, (double)this.splitContainerAssetMap.Size.Height);
                this.mapUserControl.myMap.RenderSize = new System.Windows.Size((double)this.splitContainerAssetMap.Size.Width, (double)this.splitContainerAssetMap.Size.Height);
                TreeNode selected = this.assetTreeView.SelectedNode;
                // Pushpins come from the asset tree for the selected node and replace the shared
                // list that the selection handlers recolor.
                AppGlobals.AssetPushPin = AppGlobals.AssetTree.getPushPin(selected);
                AppGlobals.TextLayer.Children.Clear();

                AppGlobals.ServicoMapas.setBlocoMap(AppGlobals.BlocoLayer, true);
                ((MapCore)this.mapUserControl.myMap).Children.Add((System.Windows.UIElement)AppGlobals.BlocoLayer);
                AppGlobals.ServicoMapas.setCampoMap(AppGlobals.CampoLayer, true);
                ((MapCore)this.mapUserControl.myMap).Children.Add((System.Windows.UIElement)AppGlobals.CampoLayer);
                ((MapCore)this.mapUserControl.myMap).Children.Add((System.Windows.UIElement)AppGlobals.TextLayer);
                // Sets the map view from the pushpins before the pushpin layer is added.
                AppGlobals.MapaUtilidades.setLocationRectByPushPin();
                ((MapCore)this.mapUserControl.myMap).Children.Add((System.Windows.UIElement)AppGlobals.PinPushLayer);

                AppGlobals.ServicoMapas.setPocosMap(this, this.mapUserControl);
                ((MapCore)this.mapUserControl.myMap).Children.Add((System.Windows.UIElement)AppGlobals.PocoLayer);
            }
            else
            {
                this.loadCurrentAssetInformation();
            }
        }

        /// <summary>
        /// Shows a placeholder page in the info browser when a well pushpin is pressed.
        /// </summary>
        public void pin_MouseDownMessage(object sender, MouseButtonEventArgs e)
        {
            if (sender is PocoPinPush)
            {
                InfoWebBrowser.DocumentText = "<html><head></head><body><div>Loading content ... please wait.</div></body></html>";
            }
        }

        /// <summary>
        /// Loads info for the clicked well and for every well in its cluster.
        /// </summary>
        public void pin_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (sender is PocoPinPush)
            {
                PocoPinPush pushpin = (PocoPinPush)sender;
                List<int> ids = new List<int>();
                ids.Add((int)pushpin.FeatureID);
                ids.AddRange(pushpin.Cluster);

                loadPocoInformation(ids);
            }
        }

        /// <summary>
        /// Shows at most 20 wells, with a notice when there are more. It fetches the info HTML and
        /// the production curve fragments and inserts fragment n before the n-th "&lt;/body&gt;",
        /// searching onward from just past each insertion. Example: with "&lt;/body&gt;" at 100 and
        /// a 50-character fragment, the tag moves to 150 and the next search starts at 157.
        /// </summary>
        private void loadPocoInformation(List<int> ofIds)
        {
            if (ofIds == null)
            {
                return;
            }

            //console De Teste
            Console.WriteLine("fIds != null");
            String infoHead = "";
            List<int> fIds = new List<int>();
            if (ofIds.Count > 20)
            {
                // This notice is placed ahead of the well HTML.
                infoHead = "<html><head></head><body><div style=\"font-size: 10px;font-family: Arial;\">Too many results. Showing ony 20 results.</div></body></head>";
                for (int i = 0; i < 20; i++)
                {
                    fIds.Add(ofIds[i]);
                }
            }
            else
            {
                fIds = ofIds;
            }

            string myInfo = AppGlobals.ServicoMapas.getPocoInformation(fIds);
            List<String> sList = AppGlobals.ServicoMapas.getCurvaProducao(fIds);
            if (sList != null && sList.Count > 0)
            {
                int nPosition = myInfo.IndexOf("</body>");
                int ndx = 0;
                while (nPosition >= 0)
                {
                    myInfo = myInfo.Insert(nPosition, sList[ndx]);
                    nPosition = myInfo.IndexOf("</body>", nPosition + sList[ndx].Length + "</body>".Length);
                    ndx++;
                }
            }

            InfoWebBrowser.DocumentText = infoHead + myInfo;
        }



        #endregion MapHandler Methods

        #region RestoreButtons

        /// <summary>
        /// Sets the restore button's caption and Tag to the name of the tab just entered, or to the
        /// inner tab name for rock volume and HC yield. buttonRestoreData_Click dispatches on that
        /// Tag. The sender must be a TabPage. Example: entering Settings gives the Tag "Settings",
        /// which leads to restoreTabStartSettings.
        /// </summary>
        private void prepareToRestoreData(object sender, EventArgs e)
        {
            TabPage tabPage = (TabPage)sender;
            string text;

            if (tabPage == this.tabPageRockVolume)
            {
                text = this.rockVolumeControl.selectedTab();
            }
            else if (tabPage == this.tabPageYield)
            {
                text = this.hcYieldControl.selectedTab();
            }
            else
            {
                text = tabPage.Text;
            }

            buttonRestoreData.Text = "Restore '" + text + "' data";
            buttonRestoreData.Tag = text;
        }

        /// <summary>
        /// Dispatches on the Tag text set by prepareToRestoreData. A tag with no branch, such as
        /// "Report" or "HC Volumes", does nothing.
        /// </summary>
        private void buttonRestoreData_Click(object sender, EventArgs e)
        {
            Button restoreButton = (Button)sender;
            if ((string)restoreButton.Tag == "Information")
            {
                this.restoreTabInformation();
            }
            else if ((string)restoreButton.Tag == "Settings")
            {
                this.restoreTabStartSettings();
            }
            else if ((string)restoreButton.Tag == "Area")
            {
                this.restoreTabRockVolumeArea();
            }
            else if ((string)restoreButton.Tag == "Net Pay")
            {
                this.restoreTabRockVolumeNetPay();
            }
            else if ((string)restoreButton.Tag == "GRV")
            {
                this.restoreTabRockVolumeGrv();
            }
            else if ((string)restoreButton.Tag == "Properties")
            {
                this.restoreTabHCYieldProperties();
            }
            else if ((string)restoreButton.Tag == "Oil")
            {
                this.restoreTabHCYieldOil();
            }
            else if ((string)restoreButton.Tag == "Gas")
            {
                this.restoreTabHCYieldGas();
            }
        }

        private void restoreTabInformation()
        {
            this.getSelectedAsset();
        }

        /// <summary>
        /// Restores the settings, then rebuilds rock volume and HC yield from the restored settings
        /// model, because both view models are built on it.
        /// </summary>
        private void restoreTabStartSettings()
        {
            AssetsHistory history = this.getSelectedAsset();
            if (history != null)
            {
                SettingsViewModel settingsModel = this.getSettingsViewModel(history);
                this.settingsControl.setModel(settingsModel);

                RockVolumeViewModel rockVolumeModel = this.getRockVolumeViewModel(history, this.settingsControl.model);
                this.rockVolumeControl.setModel(rockVolumeModel);

                HCYieldViewModel hcYieldModel = this.getHCYieldViewModel(history, this.settingsControl.model);
                this.hcYieldControl.setModel(hcYieldModel);
            }

        }

        /// <summary>
        /// Rebuilds the rock volume view model from the stored history and the current settings,
        /// then applies only its area part.
        /// </summary>
        private void restoreTabRockVolumeArea()
        {
            AssetsHistory history = this.getSelectedAsset();
            if (history != null)
            {
                RockVolumeViewModel viewModel = this.getRockVolumeViewModel(history, this.settingsControl.model);
                this.rockVolumeControl.UpdateDataAreaFromModel(viewModel);
            }
        }

        private void restoreTabRockVolumeNetPay()
        {
            AssetsHistory history = this.getSelectedAsset();
            if (history != null)
            {
                RockVolumeViewModel viewModel = this.getRockVolumeViewModel(history, this.settingsControl.model);
                this.rockVolumeControl.UpdateDataNetpayFromModel(viewModel);
            }
        }

        private void restoreTabRockVolumeGrv()
        {
            AssetsHistory history = this.getSelectedAsset();
            if (history != null)
            {
                RockVolumeViewModel viewModel = this.getRockVolumeViewModel(history, this.settingsControl.model);
                this.rockVolumeControl.UpdateDataGrvFromModel(viewModel);
            }
        }

        /// <summary>
        /// The HC yield restores work like the rock volume ones: a full view model is built, and
        /// only one inner tab's part is applied.
        /// </summary>
        private void restoreTabHCYieldProperties()
        {
            AssetsHistory history = this.getSelectedAsset();
            if (history != null)
            {
                HCYieldViewModel viewModel = this.getHCYieldViewModel(history, this.settingsControl.model);
                this.hcYieldControl.UpdateDataPropertiesFromModel(viewModel);
            }
        }

        private void restoreTabHCYieldOil()
        {
            AssetsHistory history = this.getSelectedAsset();
            if (history != null)
            {
                HCYieldViewModel viewModel = this.getHCYieldViewModel(history, this.settingsControl.model);
                this.hcYieldControl.UpdateDataOilFromModel(viewModel);
            }
        }

        private void restoreTabHCYieldGas()
        {
            AssetsHistory history = this.getSelectedAsset();
            if (history != null)
            {
                HCYieldViewModel viewModel = this.getHCYieldViewModel(history, this.settingsControl.model);
                this.hcYieldControl.UpdateDataGasFromModel(viewModel);
            }
        }
        #endregion RestoreButtons

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new FormSplash().ShowDialog();
        }

        private void userManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The relative path resolves against the process's working directory, and the PDF
            // opens in the associated viewer.
            Process.Start("Manual.pdf");
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            exportCurrentAssetToPDF();
        }

        /// <summary>
        /// Works for an asset node, through its current history, and for a history node. The dialog
        /// result is not checked; an empty FileName after a cancel skips the export.
        /// </summary>
        private void exportCurrentAssetToPDF()
        {
            
            string filename = "";

            TreeNode selected = this.assetTreeView.SelectedNode;
            if (selected == null)
            {
                MessageBox.Show("Select an asset first!");
                return;
            }

            AssetsHistory hist = null;

            if (selected.Tag is Assets)
            {
                hist = (selected.Tag as Assets).AssetHistAtual;
            }
            else if (selected.Tag is AssetsHistory)
            {
                hist = (selected.Tag as AssetsHistory);
            }
            else
            {
                MessageBox.Show("Select an asset first!");
                return;
            }

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.AddExtension = true;
            sfd.Title = "Export Asset Information";
            sfd.DefaultExt = ".pdf | .pdf";
            sfd.Filter = "PDF|*.pdf";
            sfd.ShowDialog();
            filename = sfd.FileName;

            if (filename != "")
            {
                // plotSimulation1 is the report's reserve chart, the one PDFwrite always prints.
                PDFUtil.PDFwrite (filename,
                                  hist,
                                  this.chanceControl,
                                  this.reportControl.elementHost,
                                  this.reportControl.plotSimulation4,
                                  this.reportControl.plotSimulation2,
                                  this.reportControl.plotSimulation3,
                                  this.reportControl.plotSimulation1
                                 );
            }
        }

        /// <summary>
        /// Keeps one non-modal filter dialog, creating it again once it has been disposed.
        /// </summary>
        private void buttonFilter_Click(object sender, EventArgs e)
        {
            if (dialog == null || dialog.IsDisposed)
            {
                dialog = new FilterDialog(filterAssetTxt, this.filterAssetTxt_KeyPress);
                dialog.Show();
            }
            else
            {
                dialog.Focus();
            }
        }

        /// <summary>
        /// Returns "" when the dialog is cancelled; every caller treats that as abort.
        /// </summary>
        private string DialogFileName()
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.AddExtension = true;
            sfd.Title = "Export Asset Information";
            sfd.DefaultExt = ".xlsx";
            sfd.Filter = "XLSX|*.xlsx";
            sfd.ShowDialog();

            string filename = sfd.FileName;

            return filename;
        }


        /// <summary>
        /// Exports the simulation and report controls' current content to the chosen workbook.
        /// </summary>
        private void exportCurentAssetToExel()
        {
                
                String filename = DialogFileName();
                if (filename != "")
                {
                    ExcelUtil.ExportSimulation(filename,                                                                    //Caminho onde o arquivo sera salvo e o nome do arquivo
                            simulationControl,                                                                        //Controle de a tela simulação é o controle de simulação
                            reportControl                                                                           //Controle de a aba de relatorio é o controle de relatorio
                        );
            }
        }



        /// <summary>
        /// Each click opens a new non-modal window, which GetDataRodadas fills before it is shown.
        /// </summary>
        private void DirectInfQueryButton_Click(object sender, EventArgs e)
        {
            formDirectInformationQuery = new FormRodadas();
            formDirectInformationQuery.Text = "Rounds/Blocks";
            formDirectInformationQuery.RodadasControl.GetDataRodadas();
            formDirectInformationQuery.StartPosition = FormStartPosition.CenterScreen;
            formDirectInformationQuery.Show();
        }

        /// <summary>
        /// Same window type as the Rounds button, loaded through GetDataPoco instead.
        /// </summary>
        private void WellsButton_Click(object sender, EventArgs e)
        {
            formDirectInformationQuery = new FormRodadas();
            formDirectInformationQuery.Text = "Wells";
            formDirectInformationQuery.RodadasControl.GetDataPoco();
            formDirectInformationQuery.StartPosition = FormStartPosition.CenterScreen;
            formDirectInformationQuery.Show();
        }

        private void toolStripButtonExportExcel_Click(object sender, EventArgs e)
        {
            exportCurentAssetToExel();
        }

        /// <summary>
        /// On entering the Thresholds tab with no simulation result, calls apagarControles on the
        /// threshold control.
        /// </summary>
        private void tabPageComEcon_Enter(object sender, EventArgs e)
        {
            if (simulationControl.simulation == null)
            {
                ThresholdControl.apagarControles();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. It creates every control field, sets their properties and wires the
        /// click handlers and the Load event. The tab order is Report first and then Information,
        /// and Report starts selected. The map pane starts collapsed and the window opens
        /// maximized.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.mainTool = new System.Windows.Forms.ToolStrip();
            this.newAssetStripButton = new System.Windows.Forms.ToolStripButton();
            this.removeAssetStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveAssetSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.saveAssetStripButton = new System.Windows.Forms.ToolStripButton();
            this.newVersionStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.newVersionSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.PromoteStripButton = new System.Windows.Forms.ToolStripButton();
            this.ApproveStripButton = new System.Windows.Forms.ToolStripButton();
            this.managerStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.userToolButton = new System.Windows.Forms.ToolStripButton();
            this.exitToolButton = new System.Windows.Forms.ToolStripButton();
            this.WarningStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.WarningStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.userNameMenu = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MapStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonExportExcel = new System.Windows.Forms.ToolStripButton();
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.assetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newAssetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAssetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAssetMenuItemSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.saveAssetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newVersionMenuItemSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.newVersionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PromoteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ApproveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.managerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupTypeCmb = new CancelComboBox();
            this.assetTreeView = new System.Windows.Forms.TreeView();
            this.label16 = new System.Windows.Forms.Label();
            this.buttonFilter = new System.Windows.Forms.Button();
            this.filterAssetTxt = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.contextMenuTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerMainWindow = new System.Windows.Forms.SplitContainer();
            this.splitContainerTree = new System.Windows.Forms.SplitContainer();
            this.panelInfoWebBrowser = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.InfoWebBrowser = new System.Windows.Forms.WebBrowser();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.DirectInfQueryButton = new System.Windows.Forms.Button();
            this.WellsButton = new System.Windows.Forms.Button();
            this.splitContainerAssetMap = new System.Windows.Forms.SplitContainer();
            this.assetInfoPanel = new System.Windows.Forms.Panel();
            this.buttonRestoreData = new System.Windows.Forms.Button();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageReport = new System.Windows.Forms.TabPage();
            this.reportControl = new ReportControl();
            this.tabPageInformation = new System.Windows.Forms.TabPage();
            this.informationControl = new InformationControl();
            this.tabPageInitialSettings = new System.Windows.Forms.TabPage();
            this.settingsControl = new SettingsControl();
            this.tabPageRockVolume = new System.Windows.Forms.TabPage();
            this.rockVolumeControl = new RockVolumeControl();
            this.tabPageYield = new System.Windows.Forms.TabPage();
            this.hcYieldControl = new HCCalc.Forms.Controls.HCYieldControl();
            this.tabPageSimulation = new System.Windows.Forms.TabPage();
            this.simulationControl = new HCCalc.Forms.Controls.SimulationControl();
            this.tabPageComEcon = new System.Windows.Forms.TabPage();
            this.ThresholdControl = new HCCalc.Forms.Controls.ThresholdControl();
            this.tabPageChance = new System.Windows.Forms.TabPage();
            this.chanceControl = new HCCalc.Forms.Controls.ChanceControl();
            this.tabPageProduction = new System.Windows.Forms.TabPage();
            this.productionCurveControl = new ProductionCurveControl();
            this.discardButton = new System.Windows.Forms.Button();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.mapUserControl = new MapUserControl();
            this.chartHistoryOil = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartHistoryGas = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.ChanceStructureControl = new HCCalc.Forms.Controls.ChanceStructureControl();
            this.mainTool.SuspendLayout();
            this.mainMenu.SuspendLayout();
            this.panel1.SuspendLayout();
            this.contextMenuTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMainWindow)).BeginInit();
            this.splitContainerMainWindow.Panel1.SuspendLayout();
            this.splitContainerMainWindow.Panel2.SuspendLayout();
            this.splitContainerMainWindow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTree)).BeginInit();
            this.splitContainerTree.Panel1.SuspendLayout();
            this.splitContainerTree.Panel2.SuspendLayout();
            this.splitContainerTree.SuspendLayout();
            this.panelInfoWebBrowser.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerAssetMap)).BeginInit();
            this.splitContainerAssetMap.Panel1.SuspendLayout();
            this.splitContainerAssetMap.Panel2.SuspendLayout();
            this.splitContainerAssetMap.SuspendLayout();
            this.assetInfoPanel.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPageReport.SuspendLayout();
            this.tabPageInformation.SuspendLayout();
            this.tabPageInitialSettings.SuspendLayout();
            this.tabPageRockVolume.SuspendLayout();
            this.tabPageYield.SuspendLayout();
            this.tabPageSimulation.SuspendLayout();
            this.tabPageComEcon.SuspendLayout();
            this.tabPageChance.SuspendLayout();
            this.tabPageProduction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartHistoryOil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartHistoryGas)).BeginInit();
            this.SuspendLayout();
            // 
            // mainTool
            // 
            this.mainTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newAssetStripButton,
            this.removeAssetStripButton,
            this.saveAssetSeparator,
            this.saveAssetStripButton,
            this.newVersionStripButton,
            this.toolStripSeparator2,
            this.toolStripButton2,
            this.newVersionSeparator,
            this.PromoteStripButton,
            this.ApproveStripButton,
            this.managerStripSeparator,
            this.userToolButton,
            this.exitToolButton,
            this.WarningStripSeparator,
            this.WarningStripButton,
            this.toolStripSeparator4,
            this.userNameMenu,
            this.toolStripLabel3,
            this.toolStripSeparator1,
            this.MapStripButton,
            this.toolStripButtonExportExcel});
            this.mainTool.Location = new System.Drawing.Point(0, 24);
            this.mainTool.Name = "mainTool";
            this.mainTool.Padding = new System.Windows.Forms.Padding(0);
            this.mainTool.Size = new System.Drawing.Size(1095, 25);
            this.mainTool.TabIndex = 0;
            this.mainTool.Text = "toolStrip1";
            // 
            // newAssetStripButton
            // 
            this.newAssetStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newAssetStripButton.Image")));
            this.newAssetStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newAssetStripButton.Name = "newAssetStripButton";
            this.newAssetStripButton.Size = new System.Drawing.Size(51, 22);
            this.newAssetStripButton.Text = "New";
            this.newAssetStripButton.Click += new System.EventHandler(this.newAssetStripButton_Click);
            // 
            // removeAssetStripButton
            // 
            this.removeAssetStripButton.Image = ((System.Drawing.Image)(resources.GetObject("removeAssetStripButton.Image")));
            this.removeAssetStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.removeAssetStripButton.Name = "removeAssetStripButton";
            this.removeAssetStripButton.Size = new System.Drawing.Size(70, 22);
            this.removeAssetStripButton.Text = "Remove";
            this.removeAssetStripButton.Click += new System.EventHandler(this.removeAssetStripButton_Click);
            // 
            // saveAssetSeparator
            // 
            this.saveAssetSeparator.Name = "saveAssetSeparator";
            this.saveAssetSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // saveAssetStripButton
            // 
            this.saveAssetStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveAssetStripButton.Image")));
            this.saveAssetStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveAssetStripButton.Name = "saveAssetStripButton";
            this.saveAssetStripButton.Size = new System.Drawing.Size(51, 22);
            this.saveAssetStripButton.Text = "Save";
            this.saveAssetStripButton.Click += new System.EventHandler(this.saveAssetStripButton_Click);
            // 
            // newVersionStripButton
            // 
            this.newVersionStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newVersionStripButton.Image")));
            this.newVersionStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newVersionStripButton.Name = "newVersionStripButton";
            this.newVersionStripButton.Size = new System.Drawing.Size(93, 22);
            this.newVersionStripButton.Text = "New Version";
            this.newVersionStripButton.Click += new System.EventHandler(this.newVersionStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(110, 22);
            this.toolStripButton2.Text = "Export to PDF ...";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // newVersionSeparator
            // 
            this.newVersionSeparator.Name = "newVersionSeparator";
            this.newVersionSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // PromoteStripButton
            // 
            this.PromoteStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PromoteStripButton.Image")));
            this.PromoteStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PromoteStripButton.Name = "PromoteStripButton";
            this.PromoteStripButton.Size = new System.Drawing.Size(82, 22);
            this.PromoteStripButton.Text = "Promote...";
            this.PromoteStripButton.Click += new System.EventHandler(this.PromoteStripButton_Click);
            // 
            // ApproveStripButton
            // 
            this.ApproveStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ApproveStripButton.Image")));
            this.ApproveStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ApproveStripButton.Name = "ApproveStripButton";
            this.ApproveStripButton.Size = new System.Drawing.Size(81, 22);
            this.ApproveStripButton.Text = "Approve...";
            this.ApproveStripButton.Click += new System.EventHandler(this.ApproveStripButton_Click);
            // 
            // managerStripSeparator
            // 
            this.managerStripSeparator.Name = "managerStripSeparator";
            this.managerStripSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // userToolButton
            // 
            this.userToolButton.Image = ((System.Drawing.Image)(resources.GetObject("userToolButton.Image")));
            this.userToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.userToolButton.Name = "userToolButton";
            this.userToolButton.Size = new System.Drawing.Size(64, 22);
            this.userToolButton.Text = "Users...";
            this.userToolButton.Click += new System.EventHandler(this.userToolButton_Click);
            // 
            // exitToolButton
            // 
            this.exitToolButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.exitToolButton.Image = ((System.Drawing.Image)(resources.GetObject("exitToolButton.Image")));
            this.exitToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.exitToolButton.Name = "exitToolButton";
            this.exitToolButton.Size = new System.Drawing.Size(45, 22);
            this.exitToolButton.Text = "Exit";
            this.exitToolButton.Click += new System.EventHandler(this.exitToolButton_Click);
            // 
            // WarningStripSeparator
            // 
            this.WarningStripSeparator.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.WarningStripSeparator.Name = "WarningStripSeparator";
            this.WarningStripSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // WarningStripButton
            // 
            this.WarningStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.WarningStripButton.Image = ((System.Drawing.Image)(resources.GetObject("WarningStripButton.Image")));
            this.WarningStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WarningStripButton.Name = "WarningStripButton";
            this.WarningStripButton.Size = new System.Drawing.Size(72, 22);
            this.WarningStripButton.Text = "Warning";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // userNameMenu
            // 
            this.userNameMenu.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.userNameMenu.Name = "userNameMenu";
            this.userNameMenu.Size = new System.Drawing.Size(35, 22);
            this.userNameMenu.Text = "XXXX";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(33, 22);
            this.toolStripLabel3.Text = "User:";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // MapStripButton
            // 
            this.MapStripButton.CheckOnClick = true;
            this.MapStripButton.Image = ((System.Drawing.Image)(resources.GetObject("MapStripButton.Image")));
            this.MapStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MapStripButton.Name = "MapStripButton";
            this.MapStripButton.Size = new System.Drawing.Size(51, 22);
            this.MapStripButton.Text = "Map";
            this.MapStripButton.Click += new System.EventHandler(this.MapStripButton_Click);
            // 
            // toolStripButtonExportExcel
            // 
            this.toolStripButtonExportExcel.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonExportExcel.Image")));
            this.toolStripButtonExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonExportExcel.Name = "toolStripButtonExportExcel";
            this.toolStripButtonExportExcel.Size = new System.Drawing.Size(103, 22);
            this.toolStripButtonExportExcel.Text = "Export to Excel";
            this.toolStripButtonExportExcel.Click += new System.EventHandler(this.toolStripButtonExportExcel_Click);
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.assetsToolStripMenuItem,
            this.managerToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(1095, 24);
            this.mainMenu.TabIndex = 5;
            this.mainMenu.Text = "menuStrip1";
            // 
            // assetsToolStripMenuItem
            // 
            this.assetsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newAssetMenuItem,
            this.removeAssetMenuItem,
            this.saveAssetMenuItemSeparator,
            this.saveAssetMenuItem,
            this.newVersionMenuItemSeparator,
            this.newVersionMenuItem,
            this.PromoteMenuItem,
            this.ApproveMenuItem,
            this.toolStripMenuItem2,
            this.exitToolStripMenuItem});
            this.assetsToolStripMenuItem.Name = "assetsToolStripMenuItem";
            this.assetsToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.assetsToolStripMenuItem.Text = "Assets";
            // 
            // newAssetMenuItem
            // 
            this.newAssetMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newAssetMenuItem.Image")));
            this.newAssetMenuItem.Name = "newAssetMenuItem";
            this.newAssetMenuItem.Size = new System.Drawing.Size(190, 22);
            this.newAssetMenuItem.Text = "New";
            this.newAssetMenuItem.Click += new System.EventHandler(this.newAssetMenuItem_Click);
            // 
            // removeAssetMenuItem
            // 
            this.removeAssetMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("removeAssetMenuItem.Image")));
            this.removeAssetMenuItem.Name = "removeAssetMenuItem";
            this.removeAssetMenuItem.Size = new System.Drawing.Size(190, 22);
            this.removeAssetMenuItem.Text = "Remove";
            this.removeAssetMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // saveAssetMenuItemSeparator
            // 
            this.saveAssetMenuItemSeparator.Name = "saveAssetMenuItemSeparator";
            this.saveAssetMenuItemSeparator.Size = new System.Drawing.Size(187, 6);
            // 
            // saveAssetMenuItem
            // 
            this.saveAssetMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveAssetMenuItem.Image")));
            this.saveAssetMenuItem.Name = "saveAssetMenuItem";
            this.saveAssetMenuItem.Size = new System.Drawing.Size(190, 22);
            this.saveAssetMenuItem.Text = "Save";
            this.saveAssetMenuItem.Click += new System.EventHandler(this.saveAssetMenuItem_Click);
            // 
            // newVersionMenuItemSeparator
            // 
            this.newVersionMenuItemSeparator.Name = "newVersionMenuItemSeparator";
            this.newVersionMenuItemSeparator.Size = new System.Drawing.Size(187, 6);
            // 
            // newVersionMenuItem
            // 
            this.newVersionMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newVersionMenuItem.Image")));
            this.newVersionMenuItem.Name = "newVersionMenuItem";
            this.newVersionMenuItem.Size = new System.Drawing.Size(190, 22);
            this.newVersionMenuItem.Text = "Save as New Version...";
            this.newVersionMenuItem.Click += new System.EventHandler(this.newVersionMenuItem_Click);
            // 
            // PromoteMenuItem
            // 
            this.PromoteMenuItem.Name = "PromoteMenuItem";
            this.PromoteMenuItem.Size = new System.Drawing.Size(190, 22);
            this.PromoteMenuItem.Text = "Promote...";
            this.PromoteMenuItem.Click += new System.EventHandler(this.PromoteMenuItem_Click);
            // 
            // ApproveMenuItem
            // 
            this.ApproveMenuItem.Name = "ApproveMenuItem";
            this.ApproveMenuItem.Size = new System.Drawing.Size(190, 22);
            this.ApproveMenuItem.Text = "Approve...";
            this.ApproveMenuItem.Click += new System.EventHandler(this.ApproveMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(187, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // managerToolStripMenuItem
            // 
            this.managerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.usersToolStripMenuItem});
            this.managerToolStripMenuItem.Name = "managerToolStripMenuItem";
            this.managerToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.managerToolStripMenuItem.Text = "Manager";
            // 
            // usersToolStripMenuItem
            // 
            this.usersToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("usersToolStripMenuItem.Image")));
            this.usersToolStripMenuItem.Name = "usersToolStripMenuItem";
            this.usersToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.usersToolStripMenuItem.Text = "Users...";
            this.usersToolStripMenuItem.Click += new System.EventHandler(this.usersToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userManualToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // userManualToolStripMenuItem
            // 
            this.userManualToolStripMenuItem.Name = "userManualToolStripMenuItem";
            this.userManualToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.userManualToolStripMenuItem.Text = "User Manual";
            this.userManualToolStripMenuItem.Click += new System.EventHandler(this.userManualToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.aboutToolStripMenuItem.Text = "About...";
            this.aboutToolStripMenuItem.Visible = false;
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.groupTypeCmb);
            this.panel1.Controls.Add(this.assetTreeView);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.buttonFilter);
            this.panel1.Controls.Add(this.filterAssetTxt);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(252, 339);
            this.panel1.TabIndex = 7;
            // 
            // groupTypeCmb
            // 
            this.groupTypeCmb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupTypeCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.groupTypeCmb.FormattingEnabled = true;
            this.groupTypeCmb.Location = new System.Drawing.Point(43, 6);
            this.groupTypeCmb.Name = "groupTypeCmb";
            this.groupTypeCmb.Size = new System.Drawing.Size(202, 21);
            this.groupTypeCmb.TabIndex = 6;
            // 
            // assetTreeView
            // 
            this.assetTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.assetTreeView.BackColor = System.Drawing.Color.LightYellow;
            this.assetTreeView.FullRowSelect = true;
            this.assetTreeView.Location = new System.Drawing.Point(6, 66);
            this.assetTreeView.Name = "assetTreeView";
            this.assetTreeView.Size = new System.Drawing.Size(239, 268);
            this.assetTreeView.TabIndex = 5;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label16.Location = new System.Drawing.Point(6, 61);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(236, 2);
            this.label16.TabIndex = 2;
            // 
            // buttonFilter
            // 
            this.buttonFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFilter.Location = new System.Drawing.Point(220, 32);
            this.buttonFilter.Name = "buttonFilter";
            this.buttonFilter.Size = new System.Drawing.Size(25, 23);
            this.buttonFilter.TabIndex = 4;
            this.buttonFilter.Text = "...";
            this.buttonFilter.UseVisualStyleBackColor = true;
            this.buttonFilter.Click += new System.EventHandler(this.buttonFilter_Click);
            // 
            // filterAssetTxt
            // 
            this.filterAssetTxt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.filterAssetTxt.Location = new System.Drawing.Point(43, 34);
            this.filterAssetTxt.Name = "filterAssetTxt";
            this.filterAssetTxt.Size = new System.Drawing.Size(171, 20);
            this.filterAssetTxt.TabIndex = 3;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(4, 37);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(32, 13);
            this.label15.TabIndex = 2;
            this.label15.Text = "Filter:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Group:";
            // 
            // contextMenuTree
            // 
            this.contextMenuTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuTree.Name = "contextMenuTree";
            this.contextMenuTree.Size = new System.Drawing.Size(145, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(144, 22);
            this.toolStripMenuItem1.Text = "Show History";
            // 
            // splitContainerMainWindow
            // 
            this.splitContainerMainWindow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerMainWindow.Location = new System.Drawing.Point(0, 52);
            this.splitContainerMainWindow.Name = "splitContainerMainWindow";
            // 
            // splitContainerMainWindow.Panel1
            // 
            this.splitContainerMainWindow.Panel1.Controls.Add(this.splitContainerTree);
            // 
            // splitContainerMainWindow.Panel2
            // 
            this.splitContainerMainWindow.Panel2.Controls.Add(this.splitContainerAssetMap);
            this.splitContainerMainWindow.Size = new System.Drawing.Size(1083, 660);
            this.splitContainerMainWindow.SplitterDistance = 258;
            this.splitContainerMainWindow.TabIndex = 10;
            // 
            // splitContainerTree
            // 
            this.splitContainerTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerTree.Location = new System.Drawing.Point(0, 0);
            this.splitContainerTree.Name = "splitContainerTree";
            this.splitContainerTree.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerTree.Panel1
            // 
            this.splitContainerTree.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainerTree.Panel2
            // 
            this.splitContainerTree.Panel2.Controls.Add(this.panelInfoWebBrowser);
            this.splitContainerTree.Size = new System.Drawing.Size(258, 660);
            this.splitContainerTree.SplitterDistance = 345;
            this.splitContainerTree.TabIndex = 0;
            // 
            // panelInfoWebBrowser
            // 
            this.panelInfoWebBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelInfoWebBrowser.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelInfoWebBrowser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelInfoWebBrowser.Controls.Add(this.tableLayoutPanel1);
            this.panelInfoWebBrowser.Location = new System.Drawing.Point(3, 3);
            this.panelInfoWebBrowser.Name = "panelInfoWebBrowser";
            this.panelInfoWebBrowser.Size = new System.Drawing.Size(252, 305);
            this.panelInfoWebBrowser.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.InfoWebBrowser, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(250, 303);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // InfoWebBrowser
            // 
            this.InfoWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InfoWebBrowser.Location = new System.Drawing.Point(3, 39);
            this.InfoWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.InfoWebBrowser.Name = "InfoWebBrowser";
            this.InfoWebBrowser.Size = new System.Drawing.Size(244, 261);
            this.InfoWebBrowser.TabIndex = 7;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.DirectInfQueryButton, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.WellsButton, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(244, 30);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // DirectInfQueryButton
            // 
            this.DirectInfQueryButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DirectInfQueryButton.Location = new System.Drawing.Point(125, 3);
            this.DirectInfQueryButton.Name = "DirectInfQueryButton";
            this.DirectInfQueryButton.Size = new System.Drawing.Size(116, 24);
            this.DirectInfQueryButton.TabIndex = 10;
            this.DirectInfQueryButton.Text = "Rounds";
            this.DirectInfQueryButton.UseVisualStyleBackColor = true;
            this.DirectInfQueryButton.Click += new System.EventHandler(this.DirectInfQueryButton_Click);
            // 
            // WellsButton
            // 
            this.WellsButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WellsButton.Location = new System.Drawing.Point(3, 3);
            this.WellsButton.Name = "WellsButton";
            this.WellsButton.Size = new System.Drawing.Size(116, 24);
            this.WellsButton.TabIndex = 11;
            this.WellsButton.Text = "Wells";
            this.WellsButton.UseVisualStyleBackColor = true;
            this.WellsButton.Click += new System.EventHandler(this.WellsButton_Click);
            // 
            // splitContainerAssetMap
            // 
            this.splitContainerAssetMap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerAssetMap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerAssetMap.Location = new System.Drawing.Point(3, 3);
            this.splitContainerAssetMap.Name = "splitContainerAssetMap";
            // 
            // splitContainerAssetMap.Panel1
            // 
            this.splitContainerAssetMap.Panel1.Controls.Add(this.assetInfoPanel);
            // 
            // splitContainerAssetMap.Panel2
            // 
            this.splitContainerAssetMap.Panel2.Controls.Add(this.elementHost1);
            this.splitContainerAssetMap.Panel2Collapsed = true;
            this.splitContainerAssetMap.Size = new System.Drawing.Size(815, 654);
            this.splitContainerAssetMap.SplitterDistance = 402;
            this.splitContainerAssetMap.TabIndex = 9;
            // 
            // assetInfoPanel
            // 
            this.assetInfoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.assetInfoPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.assetInfoPanel.Controls.Add(this.buttonRestoreData);
            this.assetInfoPanel.Controls.Add(this.tabControlMain);
            this.assetInfoPanel.Controls.Add(this.discardButton);
            this.assetInfoPanel.Location = new System.Drawing.Point(3, 3);
            this.assetInfoPanel.Name = "assetInfoPanel";
            this.assetInfoPanel.Size = new System.Drawing.Size(807, 646);
            this.assetInfoPanel.TabIndex = 8;
            // 
            // buttonRestoreData
            // 
            this.buttonRestoreData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRestoreData.Image = ((System.Drawing.Image)(resources.GetObject("buttonRestoreData.Image")));
            this.buttonRestoreData.Location = new System.Drawing.Point(643, 618);
            this.buttonRestoreData.Name = "buttonRestoreData";
            this.buttonRestoreData.Size = new System.Drawing.Size(159, 23);
            this.buttonRestoreData.TabIndex = 107;
            this.buttonRestoreData.Text = "Restore 'TAB' data";
            this.buttonRestoreData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonRestoreData.UseVisualStyleBackColor = true;
            this.buttonRestoreData.Click += new System.EventHandler(this.buttonRestoreData_Click);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlMain.Controls.Add(this.tabPageReport);
            this.tabControlMain.Controls.Add(this.tabPageInformation);
            this.tabControlMain.Controls.Add(this.tabPageInitialSettings);
            this.tabControlMain.Controls.Add(this.tabPageRockVolume);
            this.tabControlMain.Controls.Add(this.tabPageYield);
            this.tabControlMain.Controls.Add(this.tabPageSimulation);
            this.tabControlMain.Controls.Add(this.tabPageComEcon);
            this.tabControlMain.Controls.Add(this.tabPageChance);
            this.tabControlMain.Controls.Add(this.tabPageProduction);
            this.tabControlMain.Location = new System.Drawing.Point(2, 2);
            this.tabControlMain.Margin = new System.Windows.Forms.Padding(2);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.Padding = new System.Drawing.Point(8, 3);
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(801, 611);
            this.tabControlMain.TabIndex = 5;
            // 
            // tabPageReport
            // 
            this.tabPageReport.Controls.Add(this.reportControl);
            this.tabPageReport.Location = new System.Drawing.Point(4, 22);
            this.tabPageReport.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageReport.Name = "tabPageReport";
            this.tabPageReport.Size = new System.Drawing.Size(793, 585);
            this.tabPageReport.TabIndex = 6;
            this.tabPageReport.Text = "Report";
            this.tabPageReport.UseVisualStyleBackColor = true;
            // 
            // reportControl
            // 
            this.reportControl.AutoScroll = true;
            this.reportControl.AutoSize = true;
            this.reportControl.chanceControl = null;
            this.reportControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportControl.Location = new System.Drawing.Point(0, 0);
            this.reportControl.Name = "reportControl";
            this.reportControl.Size = new System.Drawing.Size(793, 585);
            this.reportControl.TabIndex = 0;
            // 
            // tabPageInformation
            // 
            this.tabPageInformation.Controls.Add(this.informationControl);
            this.tabPageInformation.Location = new System.Drawing.Point(4, 22);
            this.tabPageInformation.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageInformation.Name = "tabPageInformation";
            this.tabPageInformation.Padding = new System.Windows.Forms.Padding(2);
            this.tabPageInformation.Size = new System.Drawing.Size(793, 585);
            this.tabPageInformation.TabIndex = 0;
            this.tabPageInformation.Text = "Information";
            this.tabPageInformation.UseVisualStyleBackColor = true;
            // 
            // informationControl
            // 
            this.informationControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.informationControl.Location = new System.Drawing.Point(2, 2);
            this.informationControl.Name = "informationControl";
            this.informationControl.Size = new System.Drawing.Size(789, 581);
            this.informationControl.TabIndex = 0;
            // 
            // tabPageInitialSettings
            // 
            this.tabPageInitialSettings.Controls.Add(this.settingsControl);
            this.tabPageInitialSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPageInitialSettings.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageInitialSettings.Name = "tabPageInitialSettings";
            this.tabPageInitialSettings.Padding = new System.Windows.Forms.Padding(2);
            this.tabPageInitialSettings.Size = new System.Drawing.Size(793, 585);
            this.tabPageInitialSettings.TabIndex = 1;
            this.tabPageInitialSettings.Text = "Settings";
            this.tabPageInitialSettings.UseVisualStyleBackColor = true;
            // 
            // settingsControl
            // 
            this.settingsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.settingsControl.Location = new System.Drawing.Point(2, 2);
            this.settingsControl.Name = "settingsControl";
            this.settingsControl.Size = new System.Drawing.Size(789, 581);
            this.settingsControl.TabIndex = 0;
            // 
            // tabPageRockVolume
            // 
            this.tabPageRockVolume.Controls.Add(this.rockVolumeControl);
            this.tabPageRockVolume.Location = new System.Drawing.Point(4, 22);
            this.tabPageRockVolume.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageRockVolume.Name = "tabPageRockVolume";
            this.tabPageRockVolume.Size = new System.Drawing.Size(793, 585);
            this.tabPageRockVolume.TabIndex = 2;
            this.tabPageRockVolume.Text = "Rock Volume";
            this.tabPageRockVolume.UseVisualStyleBackColor = true;
            // 
            // rockVolumeControl
            // 
            this.rockVolumeControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rockVolumeControl.Location = new System.Drawing.Point(0, 0);
            this.rockVolumeControl.Name = "rockVolumeControl";
            this.rockVolumeControl.Size = new System.Drawing.Size(793, 585);
            this.rockVolumeControl.TabIndex = 0;
            // 
            // tabPageYield
            // 
            this.tabPageYield.Controls.Add(this.hcYieldControl);
            this.tabPageYield.Location = new System.Drawing.Point(4, 22);
            this.tabPageYield.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageYield.Name = "tabPageYield";
            this.tabPageYield.Size = new System.Drawing.Size(793, 585);
            this.tabPageYield.TabIndex = 3;
            this.tabPageYield.Text = "HC Yield";
            this.tabPageYield.UseVisualStyleBackColor = true;
            // 
            // hcYieldControl
            // 
            this.hcYieldControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hcYieldControl.Location = new System.Drawing.Point(0, 0);
            this.hcYieldControl.Name = "hcYieldControl";
            this.hcYieldControl.Size = new System.Drawing.Size(793, 585);
            this.hcYieldControl.TabIndex = 0;
            // 
            // tabPageSimulation
            // 
            this.tabPageSimulation.Controls.Add(this.simulationControl);
            this.tabPageSimulation.Location = new System.Drawing.Point(4, 22);
            this.tabPageSimulation.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageSimulation.Name = "tabPageSimulation";
            this.tabPageSimulation.Size = new System.Drawing.Size(793, 585);
            this.tabPageSimulation.TabIndex = 4;
            this.tabPageSimulation.Text = "HC Volumes";
            this.tabPageSimulation.UseVisualStyleBackColor = true;
            // 
            // simulationControl
            // 
            this.simulationControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simulationControl.Location = new System.Drawing.Point(0, 0);
            this.simulationControl.Name = "simulationControl";
            this.simulationControl.Size = new System.Drawing.Size(793, 585);
            this.simulationControl.TabIndex = 0;
            // 
            // tabPageComEcon
            // 
            this.tabPageComEcon.Controls.Add(this.ThresholdControl);
            this.tabPageComEcon.Location = new System.Drawing.Point(4, 22);
            this.tabPageComEcon.Name = "tabPageComEcon";
            this.tabPageComEcon.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageComEcon.Size = new System.Drawing.Size(793, 585);
            this.tabPageComEcon.TabIndex = 9;
            this.tabPageComEcon.Text = "Thresholds";
            this.tabPageComEcon.UseVisualStyleBackColor = true;
            this.tabPageComEcon.Enter += new System.EventHandler(this.tabPageComEcon_Enter);
            // 
            // ThresholdControl
            // 
            this.ThresholdControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ThresholdControl.Location = new System.Drawing.Point(3, 3);
            this.ThresholdControl.Name = "ThresholdControl";
            this.ThresholdControl.Size = new System.Drawing.Size(787, 579);
            this.ThresholdControl.TabIndex = 0;
            // 
            // tabPageChance
            // 
            this.tabPageChance.AllowDrop = true;
            this.tabPageChance.Controls.Add(this.chanceControl);
            this.tabPageChance.Location = new System.Drawing.Point(4, 22);
            this.tabPageChance.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageChance.Name = "tabPageChance";
            this.tabPageChance.Size = new System.Drawing.Size(793, 585);
            this.tabPageChance.TabIndex = 5;
            this.tabPageChance.Text = "Chance";
            this.tabPageChance.UseVisualStyleBackColor = true;
            // 
            // chanceControl
            // 
            this.chanceControl.AllowDrop = true;
            this.chanceControl.AutoScroll = true;
            this.chanceControl.AutoSize = true;
            this.chanceControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chanceControl.chanceControl = null;
            this.chanceControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chanceControl.Location = new System.Drawing.Point(0, 0);
            this.chanceControl.Name = "chanceControl";
            this.chanceControl.Size = new System.Drawing.Size(793, 585);
            this.chanceControl.TabIndex = 0;
            // 
            // tabPageProduction
            // 
            this.tabPageProduction.Controls.Add(this.productionCurveControl);
            this.tabPageProduction.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tabPageProduction.Location = new System.Drawing.Point(4, 22);
            this.tabPageProduction.Name = "tabPageProduction";
            this.tabPageProduction.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProduction.Size = new System.Drawing.Size(793, 585);
            this.tabPageProduction.TabIndex = 8;
            this.tabPageProduction.Text = "Production Curve";
            this.tabPageProduction.UseVisualStyleBackColor = true;
            // 
            // productionCurveControl
            // 
            this.productionCurveControl.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.productionCurveControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.productionCurveControl.Location = new System.Drawing.Point(3, 3);
            this.productionCurveControl.Name = "productionCurveControl";
            this.productionCurveControl.Size = new System.Drawing.Size(787, 579);
            this.productionCurveControl.TabIndex = 0;
            // 
            // discardButton
            // 
            this.discardButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.discardButton.Image = global::HCCalc.Properties.Resources.cancel;
            this.discardButton.Location = new System.Drawing.Point(255, 363);
            this.discardButton.Name = "discardButton";
            this.discardButton.Size = new System.Drawing.Size(26, 23);
            this.discardButton.TabIndex = 106;
            this.discardButton.UseVisualStyleBackColor = true;
            this.discardButton.Click += new System.EventHandler(this.discardButton_Click);
            // 
            // elementHost1
            // 
            this.elementHost1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.elementHost1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.elementHost1.Location = new System.Drawing.Point(3, 3);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(247, 536);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.mapUserControl;
            // 
            // chartHistoryOil
            // 
            chartArea1.Name = "area";
            this.chartHistoryOil.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chartHistoryOil.Legends.Add(legend1);
            this.chartHistoryOil.Location = new System.Drawing.Point(15, 29);
            this.chartHistoryOil.Name = "chartHistoryOil";
            series1.ChartArea = "area";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chartHistoryOil.Series.Add(series1);
            this.chartHistoryOil.Size = new System.Drawing.Size(783, 263);
            this.chartHistoryOil.TabIndex = 0;
            title1.Name = "title";
            title1.Text = "Simulation Oil";
            this.chartHistoryOil.Titles.Add(title1);
            // 
            // chartHistoryGas
            // 
            chartArea2.Name = "area";
            this.chartHistoryGas.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            this.chartHistoryGas.Legends.Add(legend2);
            this.chartHistoryGas.Location = new System.Drawing.Point(15, 292);
            this.chartHistoryGas.Name = "chartHistoryGas";
            series2.ChartArea = "area";
            series2.Legend = "Legend1";
            series2.Name = "Series1";
            this.chartHistoryGas.Series.Add(series2);
            this.chartHistoryGas.Size = new System.Drawing.Size(788, 232);
            this.chartHistoryGas.TabIndex = 1;
            title2.Name = "title";
            title2.Text = "Simulation Gas";
            this.chartHistoryGas.Titles.Add(title2);
            // 
            // ChanceStructureControl
            // 
            this.ChanceStructureControl.change = false;
            this.ChanceStructureControl.Location = new System.Drawing.Point(0, 0);
            this.ChanceStructureControl.Name = "ChanceStructureControl";
            this.ChanceStructureControl.Size = new System.Drawing.Size(579, 339);
            this.ChanceStructureControl.TabIndex = 0;
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1095, 724);
            this.Controls.Add(this.splitContainerMainWindow);
            this.Controls.Add(this.mainTool);
            this.Controls.Add(this.mainMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenu;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimumSize = new System.Drawing.Size(1099, 726);
            this.Name = "MainWindow";
            this.Text = "HC Calc - Estimated Ultimate Recovery";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainWindow_Load);
            this.mainTool.ResumeLayout(false);
            this.mainTool.PerformLayout();
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuTree.ResumeLayout(false);
            this.splitContainerMainWindow.Panel1.ResumeLayout(false);
            this.splitContainerMainWindow.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMainWindow)).EndInit();
            this.splitContainerMainWindow.ResumeLayout(false);
            this.splitContainerTree.Panel1.ResumeLayout(false);
            this.splitContainerTree.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTree)).EndInit();
            this.splitContainerTree.ResumeLayout(false);
            this.panelInfoWebBrowser.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.splitContainerAssetMap.Panel1.ResumeLayout(false);
            this.splitContainerAssetMap.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerAssetMap)).EndInit();
            this.splitContainerAssetMap.ResumeLayout(false);
            this.assetInfoPanel.ResumeLayout(false);
            this.tabControlMain.ResumeLayout(false);
            this.tabPageReport.ResumeLayout(false);
            this.tabPageReport.PerformLayout();
            this.tabPageInformation.ResumeLayout(false);
            this.tabPageInitialSettings.ResumeLayout(false);
            this.tabPageRockVolume.ResumeLayout(false);
            this.tabPageYield.ResumeLayout(false);
            this.tabPageSimulation.ResumeLayout(false);
            this.tabPageComEcon.ResumeLayout(false);
            this.tabPageChance.ResumeLayout(false);
            this.tabPageChance.PerformLayout();
            this.tabPageProduction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartHistoryOil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartHistoryGas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip mainTool;
        private System.Windows.Forms.ToolStripButton newAssetStripButton;
        private System.Windows.Forms.ToolStripButton saveAssetStripButton;
        private System.Windows.Forms.ToolStripSeparator managerStripSeparator;
        private System.Windows.Forms.ToolStripButton userToolButton;
        private System.Windows.Forms.ToolStripSeparator WarningStripSeparator;
        private System.Windows.Forms.ToolStripButton exitToolButton;
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem assetsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newAssetMenuItem;
        private System.Windows.Forms.ToolStripSeparator saveAssetMenuItemSeparator;
        private System.Windows.Forms.ToolStripMenuItem saveAssetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newVersionMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem managerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usersToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator newVersionSeparator;
        private System.Windows.Forms.ToolStripButton newVersionStripButton;
        private System.Windows.Forms.ToolStripButton WarningStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripLabel userNameMenu;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel assetInfoPanel;
        private System.Windows.Forms.Button buttonFilter;
        private System.Windows.Forms.TextBox filterAssetTxt;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ToolStripSeparator saveAssetSeparator;
        private System.Windows.Forms.ToolStripSeparator newVersionMenuItemSeparator;
        private System.Windows.Forms.ToolStripButton removeAssetStripButton;
        private System.Windows.Forms.ToolStripMenuItem removeAssetMenuItem;
        private System.Windows.Forms.ToolStripButton PromoteStripButton;
        private System.Windows.Forms.ToolStripButton ApproveStripButton;
        private System.Windows.Forms.ToolStripMenuItem PromoteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ApproveMenuItem;
        private System.Windows.Forms.Button discardButton;
        private System.Windows.Forms.ContextMenuStrip contextMenuTree;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.SplitContainer splitContainerAssetMap;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Its Checked state is the map-mode switch read by the selection, filter and map handlers.
        /// </summary>
        private System.Windows.Forms.ToolStripButton MapStripButton;
        /// <summary>
        /// Tag holds the name of the area that a click restores.
        /// </summary>
        private System.Windows.Forms.Button buttonRestoreData;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userManualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private MapUserControl mapUserControl;
        /// <summary>
        /// CancelComboBox supplies the cancelable SelectedIndexChanging event.
        /// </summary>
        private CancelComboBox groupTypeCmb;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Source of the chance model written on save, after setAssetFields points it at
        /// chanceControl.
        /// </summary>
        private HCCalc.Forms.Controls.ChanceStructureControl ChanceStructureControl;
        private System.Windows.Forms.SplitContainer splitContainerMainWindow;
        private System.Windows.Forms.SplitContainer splitContainerTree;
        private System.Windows.Forms.Panel panelInfoWebBrowser;
        public System.Windows.Forms.ToolStripButton toolStripButtonExportExcel;
        /// <summary>
        /// Top-level nodes come from AssetTree.getNodes; an unsaved new asset sits at index 0 ahead
        /// of them.
        /// </summary>
        private System.Windows.Forms.TreeView assetTreeView;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Shows the HTML well info built in loadPocoInformation.
        /// </summary>
        private System.Windows.Forms.WebBrowser InfoWebBrowser;
        private System.Windows.Forms.Button DirectInfQueryButton;
        private System.Windows.Forms.Button WellsButton;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageReport;
        private ReportControl reportControl;
        private System.Windows.Forms.TabPage tabPageInformation;
        private InformationControl informationControl;
        private System.Windows.Forms.TabPage tabPageInitialSettings;
        private SettingsControl settingsControl;
        private System.Windows.Forms.TabPage tabPageRockVolume;
        private RockVolumeControl rockVolumeControl;
        private System.Windows.Forms.TabPage tabPageYield;
        private HCCalc.Forms.Controls.HCYieldControl hcYieldControl;
        private System.Windows.Forms.TabPage tabPageSimulation;
        private HCCalc.Forms.Controls.SimulationControl simulationControl;
        private System.Windows.Forms.TabPage tabPageProduction;
        private ProductionCurveControl productionCurveControl;
        private System.Windows.Forms.TabPage tabPageChance;
        private HCCalc.Forms.Controls.ChanceControl chanceControl;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartHistoryOil;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartHistoryGas;
        private System.Windows.Forms.TabPage tabPageComEcon;
        private HCCalc.Forms.Controls.ThresholdControl ThresholdControl;
    }
}
