namespace Savegame_Manager_3
{
    partial class FormSettings
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblGameExe;
        private System.Windows.Forms.TextBox txtCurrentUser;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSetCurrent;
        private System.Windows.Forms.Label lblBackupDir;
        private System.Windows.Forms.Label lblSavegameDir;
        private System.Windows.Forms.TextBox txtAddUser;
        private System.Windows.Forms.Button btnAddUser;
        private System.Windows.Forms.Button btnRemoveUser;
        private System.Windows.Forms.ListBox lstUsers;
        private System.Windows.Forms.TextBox txtAddGame;
        private System.Windows.Forms.Button btnAddGame;
        private System.Windows.Forms.ListBox lstGames;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnRemoveGame;
        private GardaLor.FileTextBox txtSavegameDir;
        private GardaLor.FileTextBox txtBackupDir;
        private GardaLor.FileTextBox txtGameExe;
        private System.Windows.Forms.Button btnSavegameBrowse;
        private System.Windows.Forms.Button btnBackupBrowse;
        private System.Windows.Forms.Button btnGameBrowse;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblGameExe = new System.Windows.Forms.Label();
            this.txtCurrentUser = new System.Windows.Forms.TextBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSetCurrent = new System.Windows.Forms.Button();
            this.lblBackupDir = new System.Windows.Forms.Label();
            this.lblSavegameDir = new System.Windows.Forms.Label();
            this.txtAddUser = new System.Windows.Forms.TextBox();
            this.btnAddUser = new System.Windows.Forms.Button();
            this.btnRemoveUser = new System.Windows.Forms.Button();
            this.lstUsers = new System.Windows.Forms.ListBox();
            this.txtAddGame = new System.Windows.Forms.TextBox();
            this.btnAddGame = new System.Windows.Forms.Button();
            this.lstGames = new System.Windows.Forms.ListBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnRemoveGame = new System.Windows.Forms.Button();
            this.btnSavegameBrowse = new System.Windows.Forms.Button();
            this.btnBackupBrowse = new System.Windows.Forms.Button();
            this.btnGameBrowse = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.txtGameExe = new GardaLor.FileTextBox();
            this.txtBackupDir = new GardaLor.FileTextBox();
            this.txtSavegameDir = new GardaLor.FileTextBox();
            this.SuspendLayout();
            // 
            // lblGameExe
            // 
            this.lblGameExe.AutoSize = true;
            this.lblGameExe.Location = new System.Drawing.Point(1, 268);
            this.lblGameExe.Name = "lblGameExe";
            this.lblGameExe.Size = new System.Drawing.Size(59, 13);
            this.lblGameExe.TabIndex = 31;
            this.lblGameExe.Text = "Game Exe:";
            // 
            // txtCurrentUser
            // 
            this.txtCurrentUser.Enabled = false;
            this.txtCurrentUser.Location = new System.Drawing.Point(2, 168);
            this.txtCurrentUser.Name = "txtCurrentUser";
            this.txtCurrentUser.Size = new System.Drawing.Size(96, 20);
            this.txtCurrentUser.TabIndex = 41;
            // 
            // btnExit
            // 
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Location = new System.Drawing.Point(3, 321);
            this.btnExit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(427, 24);
            this.btnExit.TabIndex = 11;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSetCurrent
            // 
            this.btnSetCurrent.Enabled = false;
            this.btnSetCurrent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetCurrent.Location = new System.Drawing.Point(2, 144);
            this.btnSetCurrent.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnSetCurrent.Name = "btnSetCurrent";
            this.btnSetCurrent.Size = new System.Drawing.Size(96, 24);
            this.btnSetCurrent.TabIndex = 4;
            this.btnSetCurrent.Text = "Set Current ->";
            this.btnSetCurrent.Click += new System.EventHandler(this.btnSetCurrent_Click);
            // 
            // lblBackupDir
            // 
            this.lblBackupDir.AutoSize = true;
            this.lblBackupDir.Location = new System.Drawing.Point(1, 244);
            this.lblBackupDir.Name = "lblBackupDir";
            this.lblBackupDir.Size = new System.Drawing.Size(63, 13);
            this.lblBackupDir.TabIndex = 28;
            this.lblBackupDir.Text = "Backup Dir:";
            // 
            // lblSavegameDir
            // 
            this.lblSavegameDir.AutoSize = true;
            this.lblSavegameDir.Location = new System.Drawing.Point(1, 220);
            this.lblSavegameDir.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.lblSavegameDir.Name = "lblSavegameDir";
            this.lblSavegameDir.Size = new System.Drawing.Size(77, 13);
            this.lblSavegameDir.TabIndex = 25;
            this.lblSavegameDir.Text = "Savegame Dir:";
            // 
            // txtAddUser
            // 
            this.txtAddUser.Enabled = false;
            this.txtAddUser.Location = new System.Drawing.Point(106, 192);
            this.txtAddUser.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.txtAddUser.Name = "txtAddUser";
            this.txtAddUser.Size = new System.Drawing.Size(323, 20);
            this.txtAddUser.TabIndex = 6;
            // 
            // btnAddUser
            // 
            this.btnAddUser.Enabled = false;
            this.btnAddUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddUser.Location = new System.Drawing.Point(2, 192);
            this.btnAddUser.Name = "btnAddUser";
            this.btnAddUser.Size = new System.Drawing.Size(96, 24);
            this.btnAddUser.TabIndex = 5;
            this.btnAddUser.Text = "Add User ->";
            this.btnAddUser.Click += new System.EventHandler(this.btnAddUser_Click);
            // 
            // btnRemoveUser
            // 
            this.btnRemoveUser.Enabled = false;
            this.btnRemoveUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveUser.Location = new System.Drawing.Point(2, 120);
            this.btnRemoveUser.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.btnRemoveUser.Name = "btnRemoveUser";
            this.btnRemoveUser.Size = new System.Drawing.Size(96, 23);
            this.btnRemoveUser.TabIndex = 3;
            this.btnRemoveUser.Text = "Remove User ->";
            this.btnRemoveUser.Click += new System.EventHandler(this.btnRemoveUser_Click);
            // 
            // lstUsers
            // 
            this.lstUsers.Enabled = false;
            this.lstUsers.FormattingEnabled = true;
            this.lstUsers.Location = new System.Drawing.Point(106, 120);
            this.lstUsers.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.lstUsers.Name = "lstUsers";
            this.lstUsers.Size = new System.Drawing.Size(323, 69);
            this.lstUsers.TabIndex = 19;
            // 
            // txtAddGame
            // 
            this.txtAddGame.Location = new System.Drawing.Point(107, 76);
            this.txtAddGame.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.txtAddGame.Name = "txtAddGame";
            this.txtAddGame.Size = new System.Drawing.Size(323, 20);
            this.txtAddGame.TabIndex = 2;
            // 
            // btnAddGame
            // 
            this.btnAddGame.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddGame.Location = new System.Drawing.Point(3, 76);
            this.btnAddGame.Name = "btnAddGame";
            this.btnAddGame.Size = new System.Drawing.Size(96, 24);
            this.btnAddGame.TabIndex = 1;
            this.btnAddGame.Text = "Add Game ->";
            this.btnAddGame.Click += new System.EventHandler(this.btnAddGame_Click);
            // 
            // lstGames
            // 
            this.lstGames.FormattingEnabled = true;
            this.lstGames.Location = new System.Drawing.Point(107, 4);
            this.lstGames.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.lstGames.Name = "lstGames";
            this.lstGames.Size = new System.Drawing.Size(323, 69);
            this.lstGames.TabIndex = 43;
            this.lstGames.SelectedIndexChanged += new System.EventHandler(this.lstGames_SelectedIndexChanged);
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(1, 294);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(427, 24);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Save Dir/Exe settings";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnRemoveGame
            // 
            this.btnRemoveGame.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveGame.Location = new System.Drawing.Point(2, 4);
            this.btnRemoveGame.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.btnRemoveGame.Name = "btnRemoveGame";
            this.btnRemoveGame.Size = new System.Drawing.Size(96, 23);
            this.btnRemoveGame.TabIndex = 44;
            this.btnRemoveGame.Text = "Remove Game ->";
            this.btnRemoveGame.Click += new System.EventHandler(this.btnRemoveGame_Click);
            // 
            // btnSavegameBrowse
            // 
            this.btnSavegameBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSavegameBrowse.Location = new System.Drawing.Point(406, 220);
            this.btnSavegameBrowse.Name = "btnSavegameBrowse";
            this.btnSavegameBrowse.Size = new System.Drawing.Size(22, 22);
            this.btnSavegameBrowse.TabIndex = 48;
            this.btnSavegameBrowse.Text = "...";
            this.btnSavegameBrowse.Click += new System.EventHandler(this.btnSavegameBrowse_Click);
            // 
            // btnBackupBrowse
            // 
            this.btnBackupBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBackupBrowse.Location = new System.Drawing.Point(406, 244);
            this.btnBackupBrowse.Name = "btnBackupBrowse";
            this.btnBackupBrowse.Size = new System.Drawing.Size(22, 22);
            this.btnBackupBrowse.TabIndex = 49;
            this.btnBackupBrowse.Text = "...";
            this.btnBackupBrowse.Click += new System.EventHandler(this.btnBackupBrowse_Click);
            // 
            // btnGameBrowse
            // 
            this.btnGameBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGameBrowse.Location = new System.Drawing.Point(406, 268);
            this.btnGameBrowse.Name = "btnGameBrowse";
            this.btnGameBrowse.Size = new System.Drawing.Size(22, 22);
            this.btnGameBrowse.TabIndex = 50;
            this.btnGameBrowse.Text = "...";
            this.btnGameBrowse.Click += new System.EventHandler(this.btnGameBrowse_Click);
            // 
            // txtGameExe
            // 
            this.txtGameExe.ForeColor = System.Drawing.Color.Red;
            this.txtGameExe.Location = new System.Drawing.Point(82, 265);
            this.txtGameExe.Name = "txtGameExe";
            this.txtGameExe.ReadOnly = true;
            this.txtGameExe.Size = new System.Drawing.Size(318, 20);
            this.txtGameExe.TabIndex = 47;
            // 
            // txtBackupDir
            // 
            this.txtBackupDir.ForeColor = System.Drawing.Color.Red;
            this.txtBackupDir.Location = new System.Drawing.Point(82, 244);
            this.txtBackupDir.Name = "txtBackupDir";
            this.txtBackupDir.ReadOnly = true;
            this.txtBackupDir.Size = new System.Drawing.Size(318, 20);
            this.txtBackupDir.TabIndex = 46;
            // 
            // txtSavegameDir
            // 
            this.txtSavegameDir.ForeColor = System.Drawing.Color.Red;
            this.txtSavegameDir.Location = new System.Drawing.Point(82, 222);
            this.txtSavegameDir.Name = "txtSavegameDir";
            this.txtSavegameDir.ReadOnly = true;
            this.txtSavegameDir.Size = new System.Drawing.Size(318, 20);
            this.txtSavegameDir.TabIndex = 45;
            // 
            // FormSettings
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(431, 346);
            this.ControlBox = false;
            this.Controls.Add(this.btnGameBrowse);
            this.Controls.Add(this.btnBackupBrowse);
            this.Controls.Add(this.btnSavegameBrowse);
            this.Controls.Add(this.txtGameExe);
            this.Controls.Add(this.txtBackupDir);
            this.Controls.Add(this.txtSavegameDir);
            this.Controls.Add(this.btnRemoveGame);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtAddGame);
            this.Controls.Add(this.btnAddGame);
            this.Controls.Add(this.lstGames);
            this.Controls.Add(this.txtCurrentUser);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSetCurrent);
            this.Controls.Add(this.lblBackupDir);
            this.Controls.Add(this.lblSavegameDir);
            this.Controls.Add(this.txtAddUser);
            this.Controls.Add(this.btnAddUser);
            this.Controls.Add(this.btnRemoveUser);
            this.Controls.Add(this.lstUsers);
            this.Controls.Add(this.lblGameExe);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configuration";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
