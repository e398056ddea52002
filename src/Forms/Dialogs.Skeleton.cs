// SKELETON (compile placeholder): replaced by the start and dialogs work (issue 12).
using System.Windows.Forms;
using HCCalc.Forms.Controls;
using HCCalc.Models;

namespace HCCalc.Forms
{
    public partial class FilterDialog : Form
    {
        public FilterDialog(TextBox filterTextBox, KeyPressEventHandler applyFilter) { }
    }

    public partial class FormRodadas : Form
    {
        public RodadasControl RodadasControl = new RodadasControl();
    }

    public partial class NewVersionForm : Form
    {
        public string getDescription() { return ""; }
    }

    public partial class PromoteForm : Form
    {
        public PromoteForm(int assetType) { }
        public int getAssetType() { return 0; }
    }

    public partial class SaveAssetDialog : Form
    {
        public SaveAssetDialogResult ShowAlert() { return SaveAssetDialogResult.CANCEL; }
    }

    public partial class UserRoleForm : Form { }

    public partial class FormSplash : Form { }
}
