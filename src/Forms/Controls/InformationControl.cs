using System;
using System.Windows.Forms;
using HCCalc.Models;
using HCCalc.Utils;

namespace HCCalc.Forms.Controls
{
    /// <summary>
    /// Information tab: the descriptive fields of an asset version. MainWindow fills the type
    /// combo with the AssetsTypes names; this control fills the terrain combo.
    /// </summary>
    public partial class InformationControl : UserControl
    {
        public InformationControl()
        {
            InitializeComponent();
            this.EdCH_TERRAIN.Items.AddRange(new object[] { AssetStrings.OnShore, AssetStrings.OffShore });
        }

        /// <summary>
        /// Every field of the group box is an edit field, apart from the labels.
        /// </summary>
        public void addFieldToAssetDirt(EventHandler evento)
        {
            foreach (Control control in this.groupBoxInformation.Controls)
            {
                if (!(control is Label))
                {
                    K2Controls.addFieldToAssetDirt(control, evento);
                }
            }
        }

        /// <summary>
        /// The type is chosen when the asset is created and is changed afterwards only by
        /// promotion, so it is editable only for a new asset.
        /// </summary>
        public void enableFields(bool enable, bool isNewAsset)
        {
            foreach (Control control in this.groupBoxInformation.Controls)
            {
                if (!(control is Label))
                {
                    control.Enabled = enable;
                }
            }
            this.EdNM_TYPE.Enabled = enable && isNewAsset;
        }

        /// <summary>
        /// With no history the text fields are emptied and the combos keep their selection.
        /// </summary>
        public void setFields(AssetsHistory history)
        {
            if (history == null)
            {
                foreach (Control control in this.groupBoxInformation.Controls)
                {
                    if (control is TextBox)
                    {
                        control.Text = "";
                    }
                }
                return;
            }

            this.EdCH_NAME.Text = history.CH_NAME;
            // A type outside AssetsTypes gives a null name, which clears the selection.
            this.EdNM_TYPE.SelectedItem = history.GetAssetsTypeString();
            this.EdCH_BASIN.Text = history.CH_BASIN;
            this.EdCH_BLOCK.Text = history.CH_BLOCK;
            this.EdCH_PLAY.Text = history.CH_PLAY;
            this.EdCH_REGION.Text = history.CH_REGION;
            this.EdCH_COMPANY.Text = history.CH_COMPANY;
            this.EdCH_CONSORTIUM.Text = history.CH_CONSORTIUM;
            this.EdCH_OPERATOR.Text = history.CH_OPERATOR;
            this.EdCH_PARTNER.Text = history.CH_PARTNER;
            this.EdCH_FORMATION.Text = history.CH_FORMATION;
            this.EdCH_RESERVOIR.Text = history.CH_RESERVOIR;
            this.EdCH_TERRAIN.SelectedIndex = this.EdCH_TERRAIN.Items.IndexOf(history.CH_TERRAIN);
            this.EdNM_WATERDEPTH.Text = history.NM_WATERDEPTH.ToString();
            this.EdNM_ELEVATION.Text = history.NM_ELEVATION.ToString();
            this.EdNM_LATITUDE.Text = history.NM_LATITUDE.ToString();
            this.EdNM_LONGITUDE.Text = history.NM_LONGITUDE.ToString();
            this.EdCH_DESCRIPTION.Text = history.CH_DESCRIPTION;
        }

        /// <summary>
        /// Copies the fields into history. The type and the numbers are written only when their
        /// text can be read, so an unreadable entry keeps the value history already has.
        /// </summary>
        public void getFields(AssetsHistory history)
        {
            AssetsHistory.AssetsTypes type;

            history.CH_NAME = this.EdCH_NAME.Text;
            if (Enum.TryParse(this.EdNM_TYPE.Text, out type))
            {
                history.NM_TYPE = (int)type;
            }
            history.CH_BASIN = this.EdCH_BASIN.Text;
            history.CH_BLOCK = this.EdCH_BLOCK.Text;
            history.CH_PLAY = this.EdCH_PLAY.Text;
            history.CH_REGION = this.EdCH_REGION.Text;
            history.CH_COMPANY = this.EdCH_COMPANY.Text;
            history.CH_CONSORTIUM = this.EdCH_CONSORTIUM.Text;
            history.CH_OPERATOR = this.EdCH_OPERATOR.Text;
            history.CH_PARTNER = this.EdCH_PARTNER.Text;
            history.CH_FORMATION = this.EdCH_FORMATION.Text;
            history.CH_RESERVOIR = this.EdCH_RESERVOIR.Text;
            history.CH_TERRAIN = this.EdCH_TERRAIN.Text;
            history.NM_WATERDEPTH = toDouble(this.EdNM_WATERDEPTH, history.NM_WATERDEPTH);
            history.NM_ELEVATION = toDouble(this.EdNM_ELEVATION, history.NM_ELEVATION);
            history.NM_LATITUDE = toDouble(this.EdNM_LATITUDE, history.NM_LATITUDE);
            history.NM_LONGITUDE = toDouble(this.EdNM_LONGITUDE, history.NM_LONGITUDE);
            history.CH_DESCRIPTION = this.EdCH_DESCRIPTION.Text;
        }

        private static double toDouble(TextBox textBox, double current)
        {
            double value;
            return Double.TryParse(textBox.Text, out value) ? value : current;
        }
    }
}
