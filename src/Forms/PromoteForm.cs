using System;
using System.Windows.Forms;
using HCCalc.Models;

namespace HCCalc.Forms
{
    /// <summary>
    /// Chooses the type an asset is promoted to. The combo offers every AssetsHistory.AssetsTypes
    /// value but the current one, starting at the one after it (Leads, Prospect, Discovery,
    /// Field); on OK MainWindow stores getAssetType() in the new version's NM_TYPE.
    /// </summary>
    public partial class PromoteForm : Form
    {
        public PromoteForm(int assetType)
        {
            InitializeComponent();
            labelCurrentType.Text = "Current type: " + Enum.GetName(typeof(AssetsHistory.AssetsTypes), assetType);
            foreach (AssetsHistory.AssetsTypes type in Enum.GetValues(typeof(AssetsHistory.AssetsTypes)))
            {
                if ((int)type != assetType)
                {
                    comboBoxType.Items.Add(type);
                }
            }
            // Types run from 1, so index assetType - 1 of the list without the current type is the
            // next one; Field, the last, falls back to the one before it.
            comboBoxType.SelectedIndex = Math.Max(0, Math.Min(assetType - 1, comboBoxType.Items.Count - 1));
        }

        public int getAssetType()
        {
            return (int)(AssetsHistory.AssetsTypes)comboBoxType.SelectedItem;
        }
    }
}
