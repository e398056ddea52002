/*
 * Drives UserRoleForm on its own, without the main window, by setting its controls and clicking
 * its buttons. The results are then checked through SQL from the shared fixture and through the
 * repository and Authorization.
 */
using System.Windows.Forms;
using HCCalc.Forms;
using HCCalc.Models;
using HCCalc.Utils;
using Xunit;

namespace HCCalc.Tests
{
    /// <summary>
    /// Manager > Users...: users, roles and functions through the window's own buttons.
    /// </summary>
    [Collection("Database")]
    public class UserRoleTests
    {
        private readonly DatabaseFixture database;
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own repository.
        /// </summary>
        private readonly EURRepository repository = new EURRepository();

        public UserRoleTests(DatabaseFixture database)
        {
            this.database = database;
        }

        [Fact]
        public void RoleAndUserAreAddedAndAFunctionGranted()
        {
            UserRoleForm form = new UserRoleForm();
            form.Show();
            form.textBoxRoleName.Text = "Geologist";
            form.buttonAddRole.PerformClick();
            // The role just added is the list's selected item, and this same object is what the
            // user combo is later set to.
            Role role = (Role)form.rolesList.SelectedItem;
            // The function is found by its display string. If the string were missing, IndexOf
            // would return -1 and SetItemChecked would throw.
            form.checkedListFunctions.SetItemChecked(form.checkedListFunctions.Items.IndexOf(FunctionsString.NewAsset), true);
            form.textBoxUserName.Text = "geo";
            form.textBoxName.Text = "Geo Logist";
            form.textBoxPassword.Text = "rocks";
            form.comboBoxRole.SelectedItem = role;
            form.buttonAddUser.PerformClick();
            form.Close();

            Assert.Equal("New Asset Management", database.Query("SELECT f.CH_NAME FROM [Users] u JOIN [Roles] r ON r.NM_ID = u.NM_ROLE JOIN [RoleFunctions] rf ON rf.NM_ID_ROLE = r.NM_ID JOIN [Functions] f ON f.NM_ID = rf.NM_ID_FUNCTION WHERE u.CH_USERNAME = 'geo' AND r.CH_NAME = 'Geologist'"));
            User user = repository.GetUsersByUsername("geo");
            // The password is stored encrypted, as Viewer's use of Encrypt.EncryptText shows, so
            // it is checked with CheckPassword rather than read back.
            Assert.True(user.CheckPassword("rocks"));
            Assert.True(Authorization.Instance.IsAuthorized(user, FunctionsString.NewAsset));
            // Only New Asset was granted, so Administration must be refused.
            Assert.False(Authorization.Instance.IsAuthorized(user, FunctionsString.Administration));
        }

        [Fact]
        public void LastAdministratorIsNotRemoved()
        {
            UserRoleForm form = new UserRoleForm();
            form.Show();
            form.usersList.SelectedItem = repository.GetUsersByUsername("admin");
            // Ui.Message returns the text of the message box the click shows.
            string message = Ui.Message(() => form.buttonRemoveUser.PerformClick());
            form.Close();
            Assert.Equal("The last administrator cannot be removed!", message);
            // The admin row still exists. 1L matches the boxed long from the query, since an int
            // would not equal it as an object.
            Assert.Equal(1L, database.Query("SELECT COUNT(*) FROM [Users] WHERE CH_USERNAME = 'admin'"));
        }
    }
}
