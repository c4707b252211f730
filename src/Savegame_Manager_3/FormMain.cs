/*
 * Main window that lists the configured games and, for the selected one, validates its INI
 * section, loads its paths and user list, and shows the savegame folder's contents. Selecting a
 * game runs RunCheck and then LoadVariables. Any missing setting or path leads to
 * ForceConfiguration, which resets the controls, shows the settings dialog and reloads the game
 * list. Loading a user swaps folders between the savegame directory and per-user folders under the
 * backup directory. myConfig holds the game list, while tempConfig holds the selected game's
 * section and is shared by RunCheck, LoadVariables, ShowUsers and Backup.
 */
#region Using Directives

using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using Org.Mentalis.Files;
using GardaLor.FileSystemUtil;

using Savegame_Manager_3.Properties;

#endregion

namespace Savegame_Manager_3
{
    internal partial class FormMain : Form
    {
        #region Private Methods

        /// <summary>
        /// Returns false at the first null or empty value among SavegameDir, BackupDir, GameExe and
        /// CurrentUser, or when Users is null. It checks only that the values are present;
        /// LoadVariables checks whether the paths exist.
        /// </summary>
        private bool RunCheck(string section)
        {
            tempConfig = new SMConfig(section);

            if (tempConfig.SavegameDir == null || tempConfig.SavegameDir == "")
            {
                return false;
            }

            if (tempConfig.BackupDir == null || tempConfig.BackupDir == "")
            {
                return false;
            }

            if (tempConfig.GameExe == null || tempConfig.GameExe == "")
            {
                return false;
            }

            if (tempConfig.CurrentUser == null || tempConfig.CurrentUser == "")
            {
                return false;
            }

            if (tempConfig.Users == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Controls are disabled and cleared before the modal dialog, so no data from the previous
        /// game stays usable; LoadGames afterwards picks up games added or removed in the dialog.
        /// </summary>
        private void ForceConfiguration()
        {
            lstUsers.Enabled = false;
            btnLoadUser.Enabled = false;
            btnStartGame.Enabled = false;

            lstUsers.Items.Clear();
            lstDirectories.Items.Clear();
            lstFiles.Items.Clear();
            txtUserLoaded.Text = "";

            ConfigureSettings = new FormSettings();
            ConfigureSettings.ShowDialog();
            ConfigureSettings.Dispose();

            this.LoadGames();
        }

        /// <summary>
        /// The paths are checked in order: savegame directory, backup directory, then executable.
        /// The first missing one shows a message and forces configuration, and failCheck stays
        /// false so the user list and buttons are not enabled.
        /// </summary>
        private void LoadVariables(string section)
        {
            tempConfig = new SMConfig(section);
            bool failCheck = true;

            SavegameDir = tempConfig.SavegameDir;
            BackupDir = tempConfig.BackupDir;
            GameExe = tempConfig.GameExe;
            CurrentUser = tempConfig.CurrentUser;

            txtUserLoaded.Text = CurrentUser;

            if (!Directory.Exists(SavegameDir))
            {
                MessageBox.Show("Savegame directory doesn't exist, please reconfigure.");
                failCheck = false;
                ForceConfiguration();
            }
            else if (!Directory.Exists(BackupDir))
            {
                MessageBox.Show("Backup directory doesn't exist, please reconfigure.");
                failCheck = false;
                ForceConfiguration();
            }
            else if (!File.Exists(GameExe))
            {
                MessageBox.Show("Game executable doesn't exist, please reconfigure.");
                failCheck = false;
                ForceConfiguration();
            }

            if (failCheck)
            {
                this.ShowUsers();

                // Highlights the loaded user in the list, which raises
                // lstUsers_SelectedIndexChanged.
                lstUsers.SelectedItem = CurrentUser;

                this.ShowSaves();

                //enable loaduser and startgame
                lstUsers.Enabled = true;
                btnLoadUser.Enabled = true;
                btnStartGame.Enabled = true;
            }
        }

        /// <summary>
        /// Lists only the top-level subdirectories and files of SavegameDir; any exception during
        /// enumeration shows the message and leaves both lists empty.
        /// </summary>
        private void ShowSaves()
        {
            lstDirectories.Items.Clear();
            lstFiles.Items.Clear();

            DirectoryInfo di = new DirectoryInfo(SavegameDir);

            try
            {
                DirectoryInfo[] directories = di.GetDirectories();
                FileInfo[] files = di.GetFiles();

                foreach (DirectoryInfo d in directories)
                {
                    lstDirectories.Items.Add(d);
                }

                foreach (FileInfo d in files)
                {
                    lstFiles.Items.Add(d);
                }
            }
            catch
            {
                MessageBox.Show("Couldn't find savegame directory!");                
            }
        }

        /// <summary>
        /// Order matters: the current saves are passed to FileUtils.Move into the LastUser folder
        /// before the chosen user's folder is moved into the savegame directory.
        /// </summary>
        private void Backup()
        {
            DirectoryInfo disg = new DirectoryInfo(SavegameDir);
            DirectoryInfo diba = new DirectoryInfo(BackupDir + "\\" + LastUser);

            //Save the currently loaded character
            FileUtils.Move(disg, diba);

            // A user with no backup folder yet gets an empty one, so there is a source for the
            // move below.
            if (!Directory.Exists(BackupDir + "\\" + CurrentUser))
            {
                Directory.CreateDirectory(BackupDir + "\\" + CurrentUser);
            }

            DirectoryInfo diNew = new DirectoryInfo(BackupDir + "\\" + CurrentUser);

            //Load a new character
            FileUtils.Move(diNew, disg);

            txtUserLoaded.Text = CurrentUser;

            // Written to the selected game's section, so the next RunCheck and LoadVariables
            // restore this user.
            tempConfig.CurrentUser = CurrentUser;
        }

        private void ShowUsers()
        {
            lstUsers.Items.Clear();
            String[] users = tempConfig.Users;

            foreach (String s in users)
            {
                lstUsers.Items.Add(s);
            }
        }

        #endregion
        #region Public Static Variables

        /// <summary>
        /// The working directory at start-up; SMConfig builds the INI path from it.
        /// </summary>
        public static string programPath = Directory.GetCurrentDirectory();
        private const string Version = "1.0.4";

        #endregion

        /// <summary>
        /// Reads the "Savegame Manager" section, which holds the Games list; each game's settings
        /// live in a section named after the game.
        /// </summary>
        SMConfig myConfig = new SMConfig("Savegame Manager");

        private FormSettings ConfigureSettings;
        private string SavegameDir;
        private string BackupDir;
        private string GameExe;
        private string CurrentUser;
        /// <summary>
        /// Set only in btnLoadUser_Click, just before Backup; it names the backup folder that
        /// receives the current saves.
        /// </summary>
        private string LastUser;

        public FormMain()
        {
            InitializeComponent();
            this.Text = "Savegame Manager v" + Version;

            toolTip1.SetToolTip(label2, "Send an email to Jordan: jordan.sample@mail.example");

            // With no games configured, the settings dialog opens first.
            if (myConfig.Games != null)
            {
                this.LoadGames();
            }
            else
            {
                ForceConfiguration();
            }
        }

        private void btnLoadUser_Click(object sender, EventArgs e)
        {
            // With no user selected (the current user is not in the list) there is nothing to load.
            if (lstUsers.SelectedItem == null)
            {
                return;
            }

            // The text box shows the loaded user. LastUser is saved before CurrentUser is
            // overwritten so that Backup knows both names.
            if (txtUserLoaded.Text != lstUsers.SelectedItem.ToString())
            {
                LastUser = CurrentUser;
                CurrentUser = lstUsers.SelectedItem.ToString();

                Backup();
                ShowSaves();
            }
            else
            {
                MessageBox.Show("Can't load a character that's already loaded!");
            }
        }

        private void btnStartGame_Click(object sender, EventArgs e)
        {
            FileInfo exe = new FileInfo(GameExe);
            ProcessStartInfo procInfo = new ProcessStartInfo(GameExe);
            // TrimEnd strips trailing characters that occur in the file name, stopping at the path
            // separator; for example, C:\Games\game.exe gives C:\Games\.
            procInfo.WorkingDirectory = exe.FullName.TrimEnd(exe.Name.ToCharArray());
            Process.Start(procInfo);

            // The manager closes as soon as the game is launched.
            Application.Exit();
        }

        private void btnConfigureSettings_Click(object sender, EventArgs e)
        {
            ForceConfiguration();
        }

        private void label2_Click(object sender, EventArgs e)
        {
            string recipientAddress = "jordan.sample@mail.example";
            string subject = "Savegame Manager";
            string body = string.Format("mailto:{0}?subject={1}", recipientAddress, subject);
            // Process.Start with a mailto URI lets the shell open the default mail handler.
            System.Diagnostics.Process.Start(body);
        }

        private void lstGames_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items.Clear fires this handler with no game selected.
            if (lstGames.SelectedItem == null)
            {
                return;
            }

            try
            {
                // RunCheck points tempConfig at the chosen section. Exceptions from it or from
                // LoadVariables are caught below and reported.
                if (RunCheck(lstGames.SelectedItem.ToString()))
                {
                    this.LoadVariables(lstGames.SelectedItem.ToString());
                }
                else
                {
                    ForceConfiguration();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Couldn't load the game! " + ex.Message);
            }
        }

        /// <summary>
        /// Replaced on each game selection.
        /// </summary>
        private SMConfig tempConfig;
        private void LoadGames()
        {
            // If no games are stored, the list stays empty.
            lstGames.Items.Clear();
            String[] games = myConfig.Games;

            if (games == null)
            {
                return;
            }

            foreach (String s in games)
            {
                lstGames.Items.Add(s);
            }
        }

        private void lstUsers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Load User is enabled only when a user other than the loaded one is selected.
            if (lstUsers.SelectedItem == null || lstUsers.SelectedItem.ToString() == txtUserLoaded.Text)
            {
                btnLoadUser.Enabled = false;
            }
            else
            {
                btnLoadUser.Enabled = true;
            }
        }
    }
}
