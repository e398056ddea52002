using System;
using System.Windows.Forms;
using HCCalc.Models;

namespace HCCalc.Forms
{
    /// <summary>
    /// Asks how to save the changes made to a stored asset: over the current version, as a new
    /// version, or not at all (discard). Closing the window counts as CANCEL.
    /// </summary>
    public partial class SaveAssetDialog : Form
    {
        private SaveAssetDialogResult result = SaveAssetDialogResult.CANCEL;

        public SaveAssetDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the dialog modally and returns the choice.
        /// </summary>
        public SaveAssetDialogResult ShowAlert()
        {
            ShowDialog();
            return result;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            Answer(SaveAssetDialogResult.SAVE_ONLY);
        }

        private void buttonNewVersion_Click(object sender, EventArgs e)
        {
            Answer(SaveAssetDialogResult.NEW_VERSION);
        }

        private void buttonDiscard_Click(object sender, EventArgs e)
        {
            Answer(SaveAssetDialogResult.DISCARD_CHANGES);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Answer(SaveAssetDialogResult.CANCEL);
        }

        private void Answer(SaveAssetDialogResult answer)
        {
            result = answer;
            Close();
        }
    }
}
