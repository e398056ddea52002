using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using HCCalc.Models;
using HCCalc.Utils;

namespace HCCalc.Forms
{
    /// <summary>
    /// Manager > Users...: adds, changes and removes users, adds and removes roles, and grants or
    /// withdraws a role's functions (each check commits at once). The last administrator can be
    /// neither removed nor left without the Administration function.
    /// </summary>
    public partial class UserRoleForm : Form
    {
        /// <summary>
        /// The function names, in the order of the Role flags that tell whether a role holds them.
        /// </summary>
        private static readonly string[] functions = { FunctionsString.NewAsset, FunctionsString.RemoveAsset,
            FunctionsString.AssetVersion, FunctionsString.AssetOtherUserView, FunctionsString.AssetOtherUser,
            FunctionsString.AssetApproving, FunctionsString.AssetPromoting, FunctionsString.Administration,
            FunctionsString.NotAssetOtherUser, FunctionsString.NotNewAsset, FunctionsString.NotAssetPromoting,
            FunctionsString.NotAssetApproving };

        private EURRepository repository = new EURRepository();

        /// <summary>
        /// Set while the checks are filled from a role, so ItemCheck changes nothing then.
        /// </summary>
        private bool loading;

        public UserRoleForm()
        {
            InitializeComponent();
            checkedListFunctions.Items.AddRange(functions);
            loadLists();
        }

        private void loadLists()
        {
            usersList.DataSource = repository.GetAllUsers().ToList();
            List<Role> roles = repository.GetAllRoles().ToList();
            comboBoxRole.DataSource = roles;
            // A list of its own, so the two selections do not follow each other.
            rolesList.DataSource = new List<Role>(roles);
        }

        /// <summary>
        /// The password box shows the stored (encrypted) password, so an untouched box leaves it
        /// as it is.
        /// </summary>
        private void usersList_SelectedIndexChanged(object sender, EventArgs e)
        {
            User user = usersList.SelectedItem as User;
            if (user != null)
            {
                textBoxUserName.Text = user.CH_USERNAME;
                textBoxName.Text = user.CH_NAME;
                textBoxPassword.Text = user.CH_PASSWORD;
                comboBoxRole.SelectedItem = user.Role;
            }
        }

        private void buttonAddUser_Click(object sender, EventArgs e)
        {
            User user = new User { DT_CREATION = DateTime.Now, NM_CREATIONUSER = AppGlobals.LoggedUser?.NM_ID };
            if (setUser(user))
            {
                repository.AddUser(user);
                saveAndSelect(user);
            }
        }

        private void buttonSaveUser_Click(object sender, EventArgs e)
        {
            User user = usersList.SelectedItem as User;
            if (user != null && setUser(user))
            {
                saveAndSelect(user);
            }
        }

        /// <summary>
        /// Copies the boxes into the user; the login name must be unique (GetUsersByUsername
        /// expects one match), and a role change must not take the last administrator away.
        /// </summary>
        private bool setUser(User user)
        {
            string name = textBoxUserName.Text.Trim();
            User sameName = repository.GetUsersByUsername(name);
            Role role = comboBoxRole.SelectedItem as Role;
            if (name == "" || role == null || (sameName != null && sameName != user))
            {
                EURCalcLog.WriteWarningMessage("Type a user name not in use and choose a role!");
                return false;
            }
            if (user.Role != null && user.Role.Administration && !role.Administration && repository.isLastAdminUser(user))
            {
                EURCalcLog.WriteWarningMessage("The last administrator cannot be removed!");
                return false;
            }
            user.CH_USERNAME = name;
            user.CH_NAME = textBoxName.Text.Trim();
            if (!user.IsSamePassowd(textBoxPassword.Text))
            {
                user.CH_PASSWORD = Encrypt.EncryptText(textBoxPassword.Text);
            }
            user.Role = role;
            user.DT_MODIFICATION = DateTime.Now;
            user.NM_MODIFICATIONUSER = AppGlobals.LoggedUser?.NM_ID;
            return true;
        }

        private void buttonRemoveUser_Click(object sender, EventArgs e)
        {
            User user = usersList.SelectedItem as User;
            if (user == null)
            {
                return;
            }
            if (user.Role.Administration && repository.isLastAdminUser(user))
            {
                EURCalcLog.WriteWarningMessage("The last administrator cannot be removed!");
                return;
            }
            if (EURCalcLog.Question("Want to remove the user " + user.CH_USERNAME + "?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                repository.DelUser(user);
                saveAndSelect(null);
            }
        }

        private void rolesList_SelectedIndexChanged(object sender, EventArgs e)
        {
            Role role = rolesList.SelectedItem as Role;
            if (role == null)
            {
                return;
            }
            textBoxRoleName.Text = role.CH_NAME;
            bool[] flags = { role.NewAssetManagement, role.RemoveAssetManagement, role.AssetVersionCreation,
                role.OtherUsersAssetsView, role.OtherUsersAssetsManagement, role.AssetApproving, role.AssetPromoting,
                role.Administration, role.AssetModifiedbyOtherUser, role.AssetNewVersion, role.AssetPromotion,
                role.AssetApproval };
            loading = true;
            for (int i = 0; i < flags.Length; i++)
            {
                checkedListFunctions.SetItemChecked(i, flags[i]);
            }
            loading = false;
        }

        /// <summary>
        /// Grants or withdraws the function at once. Administration stays with a role whose users
        /// are the only administrators.
        /// </summary>
        private void checkedListFunctions_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            Role role = rolesList.SelectedItem as Role;
            if (loading || role == null)
            {
                return;
            }
            Function function = repository.GetFunctionByName(functions[e.Index]);
            if (e.NewValue == CheckState.Checked)
            {
                repository.AddRoleFunction(role, function);
            }
            else if (functions[e.Index] == FunctionsString.Administration && role.hasUsers
                && !repository.GetAllUsers().AsEnumerable().Any(u => u.Role != role && u.Role.Administration))
            {
                EURCalcLog.WriteWarningMessage("The last administrator cannot be removed!");
                e.NewValue = CheckState.Checked;
            }
            else
            {
                repository.DelRoleFunction(role, function);
            }
        }

        private void buttonAddRole_Click(object sender, EventArgs e)
        {
            if (textBoxRoleName.Text.Trim() == "")
            {
                return;
            }
            Role role = new Role { CH_NAME = textBoxRoleName.Text.Trim(), NM_STATUS = 1, DT_CREATION = DateTime.Now };
            repository.AddRole(role);
            saveAndSelect(role);
        }

        /// <summary>
        /// A role still given to users stays, so no user is left without one.
        /// </summary>
        private void buttonRemoveRole_Click(object sender, EventArgs e)
        {
            Role role = rolesList.SelectedItem as Role;
            if (role == null)
            {
                return;
            }
            if (role.hasUsers)
            {
                EURCalcLog.WriteWarningMessage("The role is given to users and cannot be removed!");
                return;
            }
            if (EURCalcLog.Question("Want to remove the role " + role.CH_NAME + "?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                repository.DelRole(role);
                saveAndSelect(null);
            }
        }

        /// <summary>
        /// Commits, reloads the lists and selects the user or role just saved.
        /// </summary>
        private void saveAndSelect(object item)
        {
            repository.Save();
            loadLists();
            if (item is User)
            {
                usersList.SelectedItem = item;
            }
            else if (item is Role)
            {
                rolesList.SelectedItem = item;
            }
        }
    }
}
