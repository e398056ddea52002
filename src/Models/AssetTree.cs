/*
 * Builds a three-level in-memory tree from the repository's assets: groups chosen by
 * AppGlobals.AssetGroup, the assets in each group, and, for assets listed in
 * AppGlobals.AssetHistoryLoaded, their older history entries. It then converts that tree into
 * WinForms TreeNodes with context menus, or into map pushpins. loadTree must run before getNodes
 * or getPushPin, which only read the tree it filled. The history-menu handlers in getNodes and
 * getNodesByAsset are read when the nodes are built, so subscribers must be attached before those
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using HCCalc.Mapas;
using Microsoft.Maps.MapControl.WPF;
using System.Windows;
using HCCalc.Utils;

namespace HCCalc.Models
{
    /// <summary>
    /// Base node of the model tree; each node owns its AssetChildren, and Dispose releases the
    /// whole subtree beneath it.
    /// </summary>
    public abstract class TreeItem : IDisposable
    {
        public abstract string Text();
        /// <summary>
        /// getNodes casts each level by position: root children to GroupTreeItem, group children to
        /// AssetTreeItem, asset children to AssetHistoryTreeItem; adding another item type at a
        /// level makes its foreach throw InvalidCastException.
        /// </summary>
        public IList<TreeItem> AssetChildren;
        public TreeItem()
        {
            AssetChildren = new List<TreeItem>();
        }

        /// <summary>
        /// Disposes children depth-first and then empties the list, but leaves this node usable,
        /// which lets loadTree refill the same root.
        /// </summary>
        public void Dispose()
        {   
            foreach(TreeItem t in AssetChildren)
            {
                t.Dispose();
            }
            AssetChildren.Clear();
        }
    }

    public class GroupTreeItem : TreeItem
    {
        private String Name;
        public GroupTreeItem(String name)
            : base()
        {
            this.Name = name;
        }
        public override String Text()
        {
            return Name;
        }
    }
    public class AssetTreeItem : TreeItem
    {
        public Assets asset;
        public AssetTreeItem(Assets asset)
            : base()
        {
            this.asset = asset;
        }

        public override String Text()
        {
            return this.asset.AssetHistAtual.CH_NAME;
        }
    }
    public class RootTreeItem : TreeItem
    {
        public RootTreeItem() : base() { }
        public override String Text()
        {
            // The root's label is the name of the current grouping mode; Enum.GetName returns null
            // if AssetGroup is not a defined member.
            return Enum.GetName(typeof(AssetsHistory.AssetsGroupType), AppGlobals.AssetGroup);
        }

        /// <summary>
        /// Linear scan comparing each child's Text() with ==; the last match wins and null comes
        /// back when nothing matches. The cast assumes every root child is a group.
        /// </summary>
        public GroupTreeItem GetGroupItemByName(String name)
        {
            GroupTreeItem all = null;
            foreach(TreeItem it in this.AssetChildren)
            {
                if (it.Text() == name)
                {
                    all = (GroupTreeItem)it;
                }
            }
            return all;
        }
    }

    public class AssetHistoryTreeItem : TreeItem
    {
        public AssetsHistory history;

        public AssetHistoryTreeItem(AssetsHistory history)
            : base()
        {
            this.history = history;
        }

        public override string Text()
        {
            // The date part uses the current culture's month name, so the label text varies with
            // the UI culture.
            return this.history.CH_NAME + " (" + this.history.DT_MODIFICATION.ToString("dd MMMM yyyy HH:mm:ss") + ")";
        }
    }

    public class AssetTree
    {
        public RootTreeItem tree { get; private set; }

        public AssetTree()
        {
            this.tree = new RootTreeItem();
        }

        /// <summary>
        /// Rebuilds from scratch: disposes the old children, reads the two permission flags that
        /// widen the query to other users' assets, creates one group per name, then files each
        /// asset under its group.
        /// </summary>
        public void loadTree()
        {
            tree.Dispose();
            bool AllUsersMode = Authorization.Instance.IsAuthorized(AppGlobals.LoggedUser, "Other Users Assets Management");
            bool PreviewUserMode = Authorization.Instance.IsAuthorized(AppGlobals.LoggedUser, "Other Users Assets View");

            IQueryable<Assets> assets = AppGlobals.ExpRepository.GetAllAssets(AllUsersMode, PreviewUserMode, AppGlobals.LoggedUser.NM_ID);

            List<String> GroupChildText = new List<String>();

            // In Type mode every enum name becomes a group, even with no assets; the other modes
            // only create groups for values that occur among the loaded assets.
            switch (AppGlobals.AssetGroup)
            {
                case AssetsHistory.AssetsGroupType.Type:
                    GroupChildText.AddRange(Enum.GetNames(typeof(AssetsHistory.AssetsTypes)));
                    break;
                case AssetsHistory.AssetsGroupType.Basin:
                    GroupChildText.AddRange(getGroupByField(assets, "CH_BASIN"));
                    break;
                case AssetsHistory.AssetsGroupType.Block:
                    GroupChildText.AddRange(getGroupByField(assets, "CH_BLOCK"));
                    break;
                case AssetsHistory.AssetsGroupType.Play:
                    GroupChildText.AddRange(getGroupByField(assets, "CH_PLAY"));
                    break;
            }

            foreach (String txt in GroupChildText)
            {
                GroupTreeItem group = new GroupTreeItem(txt);
                this.tree.AssetChildren.Add(group);
            }
            foreach (Assets asset in assets)
            {
                // Stays -1 if the asset's value is not in GroupChildText, and the indexer below
                // then throws ArgumentOutOfRangeException. In Type mode, GetAssetsTypeString must
                // return one of the AssetsTypes names.
                int groupIndex = -1;

                switch (AppGlobals.AssetGroup)
                {
                    case AssetsHistory.AssetsGroupType.Type:
                        String AssetType = asset.AssetHistAtual.GetAssetsTypeString();
                        groupIndex = GroupChildText.IndexOf(AssetType);
                        break;
                    case AssetsHistory.AssetsGroupType.Basin:
                        // A null CH_BASIN still resolves, because getGroupByField can add null as
                        // a group name and List.IndexOf matches null.
                        groupIndex = GroupChildText.IndexOf(asset.AssetHistAtual.CH_BASIN);
                        break;
                    case AssetsHistory.AssetsGroupType.Block:
                        groupIndex = GroupChildText.IndexOf(asset.AssetHistAtual.CH_BLOCK);
                        break;
                    case AssetsHistory.AssetsGroupType.Play:
                        groupIndex = GroupChildText.IndexOf(asset.AssetHistAtual.CH_PLAY);
                        break;
                }

                String groupName = GroupChildText[groupIndex];

                // Looked up by text, so two groups whose names differ only in case stay separate,
                // because distinct values are found case-sensitively.
                GroupTreeItem g = this.tree.GetGroupItemByName(groupName);

                AssetTreeItem ati = new AssetTreeItem(asset);
                g.AssetChildren.Add(ati);
                // History children are added only for assets whose NM_ID is in AssetHistoryLoaded,
                // newest first. The current version is skipped by reference comparison, so it
                // appears only as the asset node itself.
                if (AppGlobals.AssetHistoryLoaded.Contains(asset.NM_ID))
                {
                    foreach (AssetsHistory ah in asset.AssetsHistories.OrderByDescending(h => h.DT_MODIFICATION))
                    {
                        if (ah != asset.AssetHistAtual)
                        {
                            AssetHistoryTreeItem hti = new AssetHistoryTreeItem(ah);
                            ati.AssetChildren.Add(hti);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the named property of each asset's current history by reflection. GetProperty
        /// returns null for an unknown name, which makes GetValue throw, and the cast requires a
        /// string property.
        /// </summary>
        private List<String> getGroupByField(IQueryable<Assets> assets, String fieldName)
        {
            List<String> groupChildText = new List<String>();

            System.Reflection.PropertyInfo field = typeof(AssetsHistory).GetProperty(fieldName);

            foreach (Assets asset in assets)
            {
                String fieldValue = (String)field.GetValue(asset.AssetHistAtual, null);
                // List.Contains is case-sensitive and linear, so deduplication costs O(n²) in the
                // number of assets.
                if (!groupChildText.Contains(fieldValue))
                {
                    groupChildText.Add(fieldValue);
                }
            }

            // The final order ignores case: the values "b", "A", "b" produce ["A", "b"].
            groupChildText.Sort(delegate(String p1, String p2)
            {
                return String.Compare(p1, p2, true);
            });

            return groupChildText;
        }

        public delegate void ExportToExcellHandler(TreeNode n);

        public event ExportToExcellHandler ExportAllNodesToExcel;
        public event ExportToExcellHandler ExportNodeToExcel;
        public event EventHandler LoadHistoryHandler;
        public event EventHandler NewAssetHandler;
        public event EventHandler NewAssetByHistoryHandler;
        public event EventHandler NewVersionByHistoryHandler;

        /// <summary>
        /// Mirrors the model tree into TreeNodes. Group nodes get a null Tag, asset nodes the
        /// Assets, and history nodes the AssetsHistory, which is how getPushPin and the handlers
        /// tell them apart.
        /// </summary>
        public TreeNode[] getNodes()
        {
            List<TreeNode> result = new List<TreeNode>();

            foreach (GroupTreeItem group in tree.AssetChildren)
            {
                TreeNode groupnode = new TreeNode(group.Text());

                ContextMenu cm = new ContextMenu();
                // The lambda reads the event when the menu item is clicked, so a subscriber must
                // exist by then or Invoke throws NullReferenceException.
                cm.MenuItems.Add("Export to excel", (o, e) => { ExportAllNodesToExcel.Invoke(groupnode); });

                groupnode.ContextMenu = cm;
                groupnode.Tag = null;
                groupnode.ImageIndex = 1;
                groupnode.SelectedImageIndex = 1;

                foreach (AssetTreeItem asset_i in group.AssetChildren)
                {
                    TreeNode assetnode = new TreeNode(asset_i.Text());
                    assetnode.Tag = ((AssetTreeItem)asset_i).asset;
                    Assets a = ((AssetTreeItem)asset_i).asset;
                    ContextMenu cmAsset = new ContextMenu();
                    // The delegate value of LoadHistoryHandler is passed at this point, so
                    // handlers added after getNodes returns never reach this menu item.
                    cmAsset.MenuItems.Add("Load History", this.LoadHistoryHandler);
                    cmAsset.MenuItems.Add("New Assets from this ...", this.NewAssetHandler);
                    cmAsset.MenuItems.Add("-");
                    cmAsset.MenuItems.Add("Export to Excel", (o, e) => { ExportNodeToExcel.Invoke(assetnode); });
                    assetnode.ContextMenu = cmAsset;
                    // Status 3 selects image 0; every other status uses image 1.
                    if (a.NM_STATUS == 3)
                    {
                        assetnode.ImageIndex = 0;
                        assetnode.SelectedImageIndex = 0;
                    }
                    else
                    {
                        assetnode.ImageIndex = 1;
                        assetnode.SelectedImageIndex = 1;
                    }

                    groupnode.Nodes.Add(assetnode);

                    foreach (AssetHistoryTreeItem history_i in asset_i.AssetChildren)
                    {
                        AssetsHistory ah = history_i.history;
                        TreeNode historyNode = new TreeNode();
                        historyNode.Tag = ah;
                        historyNode.Text = history_i.Text();
                        historyNode.ImageIndex = 1;
                        historyNode.SelectedImageIndex = 1;
                        ContextMenu cmAssetHistory = new ContextMenu();
                        // The menu's Tag points back at its history node, so a handler can get
                        // from the menu to the clicked node and its AssetsHistory.
                        cmAssetHistory.Tag = historyNode;

                        cmAssetHistory.MenuItems.Add("New Version from this ...", this.NewVersionByHistoryHandler);
                        cmAssetHistory.MenuItems.Add("New Assets from this ...", this.NewAssetByHistoryHandler);

                        historyNode.ContextMenu = cmAssetHistory;
                        historyNode.SelectedImageIndex = 1;
                        historyNode.ImageIndex = 1;

                        assetnode.Nodes.Add(historyNode);
                    }
                }
                groupnode.Expand();
                result.Add(groupnode);
            }
            return result.ToArray();
        }

        /// <summary>
        /// Produces the same history nodes and menus that getNodes would create under this asset,
        /// but works straight from the asset. It neither reads nor changes the model tree or
        /// AssetHistoryLoaded.
        /// </summary>
        public TreeNode[] getNodesByAsset(Assets asset)
        {
            List<TreeNode> result = new List<TreeNode>();

            foreach (AssetsHistory ah in asset.AssetsHistories.OrderByDescending(h => h.DT_MODIFICATION))
            {
                if (ah != asset.AssetHistAtual)
                {
                    AssetHistoryTreeItem hti = new AssetHistoryTreeItem(ah);
                    TreeNode historyNode = new TreeNode();
                    historyNode.Tag = ah;
                    historyNode.Text = hti.Text();

                    ContextMenu cmAssetHistory = new ContextMenu();
                    cmAssetHistory.Tag = historyNode;

                    cmAssetHistory.MenuItems.Add("New Version from this ...", this.NewVersionByHistoryHandler);
                    cmAssetHistory.MenuItems.Add("New Assets from this ...", this.NewAssetByHistoryHandler);

                    historyNode.ContextMenu = cmAssetHistory;
                    historyNode.SelectedImageIndex = 1;
                    historyNode.ImageIndex = 1;

                    result.Add(historyNode);
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Makes one pin per asset in the model tree whose current latitude and longitude are both
        /// nonzero; an asset at latitude 0 or longitude 0 is left off the map.
        /// </summary>
        public List<K2Pushpin> getPushPin(TreeNode currentNode)
        {
            List<K2Pushpin> result = new List<K2Pushpin>();

            foreach (GroupTreeItem group in tree.AssetChildren)
            {
                foreach (TreeItem asset_i in group.AssetChildren)
                {
                    if (asset_i is AssetTreeItem)
                    {
                        AssetTreeItem ati = (AssetTreeItem)asset_i;
                        if (ati.asset.AssetHistAtual.NM_LATITUDE != 0 && ati.asset.AssetHistAtual.NM_LONGITUDE != 0)
                        {
                            K2Pushpin pushpin = new K2Pushpin();
                            pushpin.Id = ati.asset.NM_ID;
                            pushpin.Location = new Location(ati.asset.AssetHistAtual.NM_LATITUDE, ati.asset.AssetHistAtual.NM_LONGITUDE);
                            pushpin.Title = ati.asset.AssetHistAtual.CH_NAME;
                            pushpin.Description = ati.asset.AssetHistAtual.GetAssetsTypeString();
                            pushpin.Background = ati.asset.getBrushByType();

                            // Only an asset node's Tag can match, because group Tags are null and
                            // history Tags are AssetsHistory; the matching pin's type brush is
                            // replaced by SelectedColor.
                            if (currentNode != null && currentNode.Tag != null && currentNode.Tag is Assets && ((Assets)currentNode.Tag).NM_ID == pushpin.Id)
                            {
                                pushpin.Background = new System.Windows.Media.SolidColorBrush(K2Pushpin.SelectedColor);
                            }

                            // The description starts with the type and then gets " - value" for
                            // each non-empty basin, block, play and reservoir in that order, as in
                            // "type - B1 - P2".
                            if (!String.IsNullOrEmpty(ati.asset.AssetHistAtual.CH_BASIN))
                            {
                                pushpin.Description += " - " + ati.asset.AssetHistAtual.CH_BASIN;
                            }

                            if (!String.IsNullOrEmpty(ati.asset.AssetHistAtual.CH_BLOCK))
                            {
                                pushpin.Description += " - " + ati.asset.AssetHistAtual.CH_BLOCK;
                            }

                            if (!String.IsNullOrEmpty(ati.asset.AssetHistAtual.CH_PLAY))
                            {
                                pushpin.Description += " - " + ati.asset.AssetHistAtual.CH_PLAY;
                            }

                            if (!String.IsNullOrEmpty(ati.asset.AssetHistAtual.CH_RESERVOIR))
                            {
                                pushpin.Description += " - " + ati.asset.AssetHistAtual.CH_RESERVOIR;
                            }

                            result.Add(pushpin);
                        }
                    }
                }
            }
            return result;
        }
    }
}
