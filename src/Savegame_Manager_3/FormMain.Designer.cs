namespace Savegame_Manager_3
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblUsers = new System.Windows.Forms.Label();
            this.lstFiles = new System.Windows.Forms.ListBox();
            this.lblFiles = new System.Windows.Forms.Label();
            this.lstDirectories = new System.Windows.Forms.ListBox();
            this.lblDirectories = new System.Windows.Forms.Label();
            this.btnConfigureSettings = new System.Windows.Forms.Button();
            this.btnStartGame = new System.Windows.Forms.Button();
            this.btnLoadUser = new System.Windows.Forms.Button();
            this.lstUsers = new System.Windows.Forms.ListBox();
            this.txtUserLoaded = new System.Windows.Forms.TextBox();
            this.lblUserLoaded = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.lstGames = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lblUsers
            // 
            this.lblUsers.AutoSize = true;
            this.lblUsers.Location = new System.Drawing.Point(4, 158);
            this.lblUsers.Margin = new System.Windows.Forms.Padding(3, 2, 3, 1);
            this.lblUsers.Name = "lblUsers";
            this.lblUsers.Size = new System.Drawing.Size(34, 13);
            this.lblUsers.TabIndex = 21;
            this.lblUsers.Text = "Users";
            // 
            // lstFiles
            // 
            this.lstFiles.FormattingEnabled = true;
            this.lstFiles.Location = new System.Drawing.Point(299, 19);
            this.lstFiles.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.lstFiles.Name = "lstFiles";
            this.lstFiles.Size = new System.Drawing.Size(136, 264);
            this.lstFiles.TabIndex = 20;
            // 
            // lblFiles
            // 
            this.lblFiles.AutoSize = true;
            this.lblFiles.Location = new System.Drawing.Point(299, 3);
            this.lblFiles.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblFiles.Name = "lblFiles";
            this.lblFiles.Size = new System.Drawing.Size(28, 13);
            this.lblFiles.TabIndex = 19;
            this.lblFiles.Text = "Files";
            // 
            // lstDirectories
            // 
            this.lstDirectories.FormattingEnabled = true;
            this.lstDirectories.Location = new System.Drawing.Point(156, 20);
            this.lstDirectories.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.lstDirectories.Name = "lstDirectories";
            this.lstDirectories.Size = new System.Drawing.Size(136, 264);
            this.lstDirectories.TabIndex = 18;
            // 
            // lblDirectories
            // 
            this.lblDirectories.AutoSize = true;
            this.lblDirectories.Location = new System.Drawing.Point(155, 3);
            this.lblDirectories.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblDirectories.Name = "lblDirectories";
            this.lblDirectories.Size = new System.Drawing.Size(57, 13);
            this.lblDirectories.TabIndex = 17;
            this.lblDirectories.Text = "Directories";
            // 
            // btnConfigureSettings
            // 
            this.btnConfigureSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfigureSettings.Location = new System.Drawing.Point(301, 290);
            this.btnConfigureSettings.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.btnConfigureSettings.Name = "btnConfigureSettings";
            this.btnConfigureSettings.Size = new System.Drawing.Size(134, 24);
            this.btnConfigureSettings.TabIndex = 16;
            this.btnConfigureSettings.Text = "Configure Settings";
            this.btnConfigureSettings.Click += new System.EventHandler(this.btnConfigureSettings_Click);
            // 
            // btnStartGame
            // 
            this.btnStartGame.Enabled = false;
            this.btnStartGame.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStartGame.Location = new System.Drawing.Point(155, 290);
            this.btnStartGame.Name = "btnStartGame";
            this.btnStartGame.Size = new System.Drawing.Size(136, 24);
            this.btnStartGame.TabIndex = 15;
            this.btnStartGame.Text = "Start Game";
            this.btnStartGame.Click += new System.EventHandler(this.btnStartGame_Click);
            // 
            // btnLoadUser
            // 
            this.btnLoadUser.Enabled = false;
            this.btnLoadUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadUser.Location = new System.Drawing.Point(4, 290);
            this.btnLoadUser.Name = "btnLoadUser";
            this.btnLoadUser.Size = new System.Drawing.Size(143, 24);
            this.btnLoadUser.TabIndex = 14;
            this.btnLoadUser.Text = "Load User";
            this.btnLoadUser.Click += new System.EventHandler(this.btnLoadUser_Click);
            // 
            // lstUsers
            // 
            this.lstUsers.Enabled = false;
            this.lstUsers.FormattingEnabled = true;
            this.lstUsers.Location = new System.Drawing.Point(4, 175);
            this.lstUsers.Margin = new System.Windows.Forms.Padding(3, 1, 1, 3);
            this.lstUsers.Name = "lstUsers";
            this.lstUsers.Size = new System.Drawing.Size(143, 108);
            this.lstUsers.TabIndex = 13;
            this.lstUsers.SelectedIndexChanged += new System.EventHandler(this.lstUsers_SelectedIndexChanged);
            // 
            // txtUserLoaded
            // 
            this.txtUserLoaded.Enabled = false;
            this.txtUserLoaded.Location = new System.Drawing.Point(75, 3);
            this.txtUserLoaded.Name = "txtUserLoaded";
            this.txtUserLoaded.Size = new System.Drawing.Size(72, 20);
            this.txtUserLoaded.TabIndex = 12;
            // 
            // lblUserLoaded
            // 
            this.lblUserLoaded.AutoSize = true;
            this.lblUserLoaded.Location = new System.Drawing.Point(3, 3);
            this.lblUserLoaded.Name = "lblUserLoaded";
            this.lblUserLoaded.Size = new System.Drawing.Size(71, 13);
            this.lblUserLoaded.TabIndex = 11;
            this.lblUserLoaded.Text = "User Loaded:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 321);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(291, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "A little space reserved for the creator of this program\'s name:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label2.Location = new System.Drawing.Point(313, 321);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "Jordan Sample";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 29);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "Games";
            // 
            // lstGames
            // 
            this.lstGames.FormattingEnabled = true;
            this.lstGames.Location = new System.Drawing.Point(4, 46);
            this.lstGames.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.lstGames.Name = "lstGames";
            this.lstGames.Size = new System.Drawing.Size(143, 108);
            this.lstGames.TabIndex = 24;
            this.lstGames.SelectedIndexChanged += new System.EventHandler(this.lstGames_SelectedIndexChanged);
            // 
            // FormMain
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(437, 338);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lstGames);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblUsers);
            this.Controls.Add(this.lstFiles);
            this.Controls.Add(this.lblFiles);
            this.Controls.Add(this.lstDirectories);
            this.Controls.Add(this.lblDirectories);
            this.Controls.Add(this.btnConfigureSettings);
            this.Controls.Add(this.btnStartGame);
            this.Controls.Add(this.btnLoadUser);
            this.Controls.Add(this.lstUsers);
            this.Controls.Add(this.txtUserLoaded);
            this.Controls.Add(this.lblUserLoaded);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Savegame Manager vX.X.X";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblUsers;
        private System.Windows.Forms.ListBox lstFiles;
        private System.Windows.Forms.Label lblFiles;
        private System.Windows.Forms.ListBox lstDirectories;
        private System.Windows.Forms.Label lblDirectories;
        private System.Windows.Forms.Button btnConfigureSettings;
        private System.Windows.Forms.Button btnStartGame;
        private System.Windows.Forms.Button btnLoadUser;
        private System.Windows.Forms.ListBox lstUsers;
        private System.Windows.Forms.TextBox txtUserLoaded;
        private System.Windows.Forms.Label lblUserLoaded;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox lstGames;
    }
}
