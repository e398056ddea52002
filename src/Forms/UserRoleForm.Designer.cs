namespace HCCalc.Forms
{
    partial class UserRoleForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBoxUsers = new System.Windows.Forms.GroupBox();
            this.groupBoxRoles = new System.Windows.Forms.GroupBox();
            this.usersList = new System.Windows.Forms.ListBox();
            this.labelUserName = new System.Windows.Forms.Label();
            this.textBoxUserName = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.labelRole = new System.Windows.Forms.Label();
            this.comboBoxRole = new System.Windows.Forms.ComboBox();
            this.buttonAddUser = new System.Windows.Forms.Button();
            this.buttonRemoveUser = new System.Windows.Forms.Button();
            this.buttonSaveUser = new System.Windows.Forms.Button();
            this.rolesList = new System.Windows.Forms.ListBox();
            this.labelRoleName = new System.Windows.Forms.Label();
            this.textBoxRoleName = new System.Windows.Forms.TextBox();
            this.labelFunctions = new System.Windows.Forms.Label();
            this.checkedListFunctions = new System.Windows.Forms.CheckedListBox();
            this.buttonAddRole = new System.Windows.Forms.Button();
            this.buttonRemoveRole = new System.Windows.Forms.Button();
            this.groupBoxUsers.SuspendLayout();
            this.groupBoxRoles.SuspendLayout();
            this.SuspendLayout();
            // 
            // usersList
            // 
            this.usersList.DisplayMember = "CH_USERNAME";
            this.usersList.Location = new System.Drawing.Point(10, 20);
            this.usersList.Name = "usersList";
            this.usersList.Size = new System.Drawing.Size(120, 250);
            this.usersList.SelectedIndexChanged += new System.EventHandler(this.usersList_SelectedIndexChanged);
            // 
            // labelUserName
            // 
            this.labelUserName.AutoSize = true;
            this.labelUserName.Location = new System.Drawing.Point(140, 22);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Text = "User name:";
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.Location = new System.Drawing.Point(140, 38);
            this.textBoxUserName.Name = "textBoxUserName";
            this.textBoxUserName.Size = new System.Drawing.Size(165, 20);
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(140, 64);
            this.labelName.Name = "labelName";
            this.labelName.Text = "Name:";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(140, 80);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(165, 20);
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(140, 106);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Text = "Password:";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(140, 122);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(165, 20);
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // labelRole
            // 
            this.labelRole.AutoSize = true;
            this.labelRole.Location = new System.Drawing.Point(140, 148);
            this.labelRole.Name = "labelRole";
            this.labelRole.Text = "Role:";
            // 
            // comboBoxRole
            // 
            this.comboBoxRole.DisplayMember = "CH_NAME";
            this.comboBoxRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRole.Location = new System.Drawing.Point(140, 164);
            this.comboBoxRole.Name = "comboBoxRole";
            this.comboBoxRole.Size = new System.Drawing.Size(165, 21);
            // 
            // buttonAddUser
            // 
            this.buttonAddUser.Image = global::HCCalc.Properties.Resources.useradd;
            this.buttonAddUser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddUser.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAddUser.Location = new System.Drawing.Point(10, 276);
            this.buttonAddUser.Name = "buttonAddUser";
            this.buttonAddUser.Size = new System.Drawing.Size(95, 30);
            this.buttonAddUser.Text = "Add";
            this.buttonAddUser.Click += new System.EventHandler(this.buttonAddUser_Click);
            // 
            // buttonRemoveUser
            // 
            this.buttonRemoveUser.Image = global::HCCalc.Properties.Resources.userremove;
            this.buttonRemoveUser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRemoveUser.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonRemoveUser.Location = new System.Drawing.Point(110, 276);
            this.buttonRemoveUser.Name = "buttonRemoveUser";
            this.buttonRemoveUser.Size = new System.Drawing.Size(95, 30);
            this.buttonRemoveUser.Text = "Remove";
            this.buttonRemoveUser.Click += new System.EventHandler(this.buttonRemoveUser_Click);
            // 
            // buttonSaveUser
            // 
            this.buttonSaveUser.Location = new System.Drawing.Point(210, 276);
            this.buttonSaveUser.Name = "buttonSaveUser";
            this.buttonSaveUser.Size = new System.Drawing.Size(95, 30);
            this.buttonSaveUser.Text = "Save";
            this.buttonSaveUser.Click += new System.EventHandler(this.buttonSaveUser_Click);
            // 
            // rolesList
            // 
            this.rolesList.DisplayMember = "CH_NAME";
            this.rolesList.Location = new System.Drawing.Point(10, 20);
            this.rolesList.Name = "rolesList";
            this.rolesList.Size = new System.Drawing.Size(120, 250);
            this.rolesList.SelectedIndexChanged += new System.EventHandler(this.rolesList_SelectedIndexChanged);
            // 
            // labelRoleName
            // 
            this.labelRoleName.AutoSize = true;
            this.labelRoleName.Location = new System.Drawing.Point(140, 22);
            this.labelRoleName.Name = "labelRoleName";
            this.labelRoleName.Text = "Role name:";
            // 
            // textBoxRoleName
            // 
            this.textBoxRoleName.Location = new System.Drawing.Point(140, 38);
            this.textBoxRoleName.Name = "textBoxRoleName";
            this.textBoxRoleName.Size = new System.Drawing.Size(250, 20);
            // 
            // labelFunctions
            // 
            this.labelFunctions.AutoSize = true;
            this.labelFunctions.Location = new System.Drawing.Point(140, 64);
            this.labelFunctions.Name = "labelFunctions";
            this.labelFunctions.Text = "Functions:";
            // 
            // checkedListFunctions
            // 
            this.checkedListFunctions.CheckOnClick = true;
            this.checkedListFunctions.Location = new System.Drawing.Point(140, 80);
            this.checkedListFunctions.Name = "checkedListFunctions";
            this.checkedListFunctions.Size = new System.Drawing.Size(250, 190);
            this.checkedListFunctions.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListFunctions_ItemCheck);
            // 
            // buttonAddRole
            // 
            this.buttonAddRole.Image = global::HCCalc.Properties.Resources.roladd;
            this.buttonAddRole.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddRole.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAddRole.Location = new System.Drawing.Point(10, 276);
            this.buttonAddRole.Name = "buttonAddRole";
            this.buttonAddRole.Size = new System.Drawing.Size(95, 30);
            this.buttonAddRole.Text = "Add";
            this.buttonAddRole.Click += new System.EventHandler(this.buttonAddRole_Click);
            // 
            // buttonRemoveRole
            // 
            this.buttonRemoveRole.Image = global::HCCalc.Properties.Resources.roleremove;
            this.buttonRemoveRole.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRemoveRole.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonRemoveRole.Location = new System.Drawing.Point(110, 276);
            this.buttonRemoveRole.Name = "buttonRemoveRole";
            this.buttonRemoveRole.Size = new System.Drawing.Size(95, 30);
            this.buttonRemoveRole.Text = "Remove";
            this.buttonRemoveRole.Click += new System.EventHandler(this.buttonRemoveRole_Click);
            // 
            // groupBoxUsers
            // 
            this.groupBoxUsers.Controls.Add(this.usersList);
            this.groupBoxUsers.Controls.Add(this.labelUserName);
            this.groupBoxUsers.Controls.Add(this.textBoxUserName);
            this.groupBoxUsers.Controls.Add(this.labelName);
            this.groupBoxUsers.Controls.Add(this.textBoxName);
            this.groupBoxUsers.Controls.Add(this.labelPassword);
            this.groupBoxUsers.Controls.Add(this.textBoxPassword);
            this.groupBoxUsers.Controls.Add(this.labelRole);
            this.groupBoxUsers.Controls.Add(this.comboBoxRole);
            this.groupBoxUsers.Controls.Add(this.buttonAddUser);
            this.groupBoxUsers.Controls.Add(this.buttonRemoveUser);
            this.groupBoxUsers.Controls.Add(this.buttonSaveUser);
            this.groupBoxUsers.Location = new System.Drawing.Point(12, 12);
            this.groupBoxUsers.Name = "groupBoxUsers";
            this.groupBoxUsers.Size = new System.Drawing.Size(315, 318);
            this.groupBoxUsers.Text = "Users";
            // 
            // groupBoxRoles
            // 
            this.groupBoxRoles.Controls.Add(this.rolesList);
            this.groupBoxRoles.Controls.Add(this.labelRoleName);
            this.groupBoxRoles.Controls.Add(this.textBoxRoleName);
            this.groupBoxRoles.Controls.Add(this.labelFunctions);
            this.groupBoxRoles.Controls.Add(this.checkedListFunctions);
            this.groupBoxRoles.Controls.Add(this.buttonAddRole);
            this.groupBoxRoles.Controls.Add(this.buttonRemoveRole);
            this.groupBoxRoles.Location = new System.Drawing.Point(333, 12);
            this.groupBoxRoles.Name = "groupBoxRoles";
            this.groupBoxRoles.Size = new System.Drawing.Size(400, 318);
            this.groupBoxRoles.Text = "Roles";
            // 
            // UserRoleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 342);
            this.Controls.Add(this.groupBoxUsers);
            this.Controls.Add(this.groupBoxRoles);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::HCCalc.Properties.Resources.users2;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserRoleForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Users and Roles";
            this.groupBoxUsers.ResumeLayout(false);
            this.groupBoxUsers.PerformLayout();
            this.groupBoxRoles.ResumeLayout(false);
            this.groupBoxRoles.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxUsers;
        private System.Windows.Forms.GroupBox groupBoxRoles;
        internal System.Windows.Forms.ListBox usersList;
        private System.Windows.Forms.Label labelUserName;
        internal System.Windows.Forms.TextBox textBoxUserName;
        private System.Windows.Forms.Label labelName;
        internal System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelPassword;
        internal System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Label labelRole;
        internal System.Windows.Forms.ComboBox comboBoxRole;
        internal System.Windows.Forms.Button buttonAddUser;
        internal System.Windows.Forms.Button buttonRemoveUser;
        internal System.Windows.Forms.Button buttonSaveUser;
        internal System.Windows.Forms.ListBox rolesList;
        private System.Windows.Forms.Label labelRoleName;
        internal System.Windows.Forms.TextBox textBoxRoleName;
        private System.Windows.Forms.Label labelFunctions;
        internal System.Windows.Forms.CheckedListBox checkedListFunctions;
        internal System.Windows.Forms.Button buttonAddRole;
        internal System.Windows.Forms.Button buttonRemoveRole;
    }
}
