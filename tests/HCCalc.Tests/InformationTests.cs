/*
 * Checks the Information tab control: values written into it from one asset version are read back
 * into an empty one, a single edit raises the dirty handler once, and the type box is enabled only
 * for new assets. Each test starts from NewControl, which fills the type combo with the
 * AssetsTypes enum names, so a type number can select its entry.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using HCCalc.Forms.Controls;
using HCCalc.Models;
using Xunit;

namespace HCCalc.Tests
{
    public class InformationTests
    {
        /// <summary>
        /// The control as MainWindow.loadAssetType leaves it.
        /// </summary>
        private static InformationControl NewControl()
        {
            var control = new InformationControl();
            foreach (string name in Enum.GetNames(typeof(AssetsHistory.AssetsTypes)))
            {
                control.EdNM_TYPE.Items.Add(name);
            }
            // Selecting the first name gives the combo a valid starting entry; setFields then
            // moves it to the shown version's type, as the NM_TYPE assert checks.
            control.EdNM_TYPE.SelectedIndex = 0;
            return control;
        }

        [Fact]
        public void AVersionShownInTheTabIsReadBackIntoAFreshOne()
        {
            AssetsHistory shown = AssetsHistory.createNewAsset();
            shown.CH_NAME = "Tupi"; shown.NM_TYPE = (int)AssetsHistory.AssetsTypes.Discovery;
            shown.CH_BASIN = "Santos"; shown.CH_BLOCK = "BM-S-11"; shown.CH_PLAY = "Pre-salt"; shown.CH_REGION = "SE";
            shown.CH_COMPANY = "C"; shown.CH_CONSORTIUM = "K"; shown.CH_OPERATOR = "O"; shown.CH_PARTNER = "P";
            shown.CH_FORMATION = "Barra Velha"; shown.CH_RESERVOIR = "Microbial"; shown.NM_WATERDEPTH = 2126;
            shown.NM_ELEVATION = -5300.5; shown.NM_LATITUDE = -25.5; shown.NM_LONGITUDE = -42.75; shown.CH_DESCRIPTION = "First well";
            var control = NewControl();
            control.setFields(shown);
            int dirty = 0;
            // The handler is attached only after setFields, so filling the tab is not counted and
            // the one name edit below is what makes dirty equal 1.
            control.addFieldToAssetDirt((sender, e) => dirty++);
            ((TextBox)control.Controls.Find("EdCH_NAME", true).Single()).Text = "Lula";

            // As MainWindow.setInformationHistory on save and ExcelUtil.SetReport_WS do.
            var read = new AssetsHistory();
            control.getFields(read);

            Assert.Equal(1, dirty);
            Assert.Equal("Lula", read.CH_NAME);
            Assert.Equal(shown.NM_TYPE, read.NM_TYPE);
            // CH_TERRAIN is never set on the shown version, yet the control is expected to give
            // Off-Shore for it.
            Assert.Equal(new[] { "Santos", "BM-S-11", "Pre-salt", "SE", "C", "K", "O", "P", "Barra Velha", "Microbial", "Off-Shore", "First well" },
                new[] { read.CH_BASIN, read.CH_BLOCK, read.CH_PLAY, read.CH_REGION, read.CH_COMPANY, read.CH_CONSORTIUM, read.CH_OPERATOR,
                        read.CH_PARTNER, read.CH_FORMATION, read.CH_RESERVOIR, read.CH_TERRAIN, read.CH_DESCRIPTION });
            Assert.Equal(new[] { 2126, -5300.5, -25.5, -42.75 }, new[] { read.NM_WATERDEPTH, read.NM_ELEVATION, read.NM_LATITUDE, read.NM_LONGITUDE });
        }

        [Fact]
        public void TheTypeIsEditableOnlyForANewAsset()
        {
            var control = NewControl();
            // The first argument enables the fields and the second marks a new asset; the type
            // combo is enabled only when both are true, while the name box follows the first
            // alone.
            control.enableFields(true, false);
            Assert.False(control.EdNM_TYPE.Enabled);
            Assert.True(control.Controls.Find("EdCH_NAME", true).Single().Enabled);

            control.enableFields(true, true);
            Assert.True(control.EdNM_TYPE.Enabled);

            control.enableFields(false, true);
            Assert.False(control.EdNM_TYPE.Enabled);
            Assert.False(control.Controls.Find("EdCH_NAME", true).Single().Enabled);
        }
    }
}
