/*
 * Settings dialog that edits per-game configuration through SMConfig. myConfig holds the game
 * list; selecting a game creates tempConfig for that game's section and fills the user list and
 * path boxes from it. User edits and the current-user choice go to tempConfig straight away, while
 * the paths are written only by Save after validation. The user-side controls start disabled, are
 * enabled by LoadVariables and are disabled again when a game is removed, so handlers touching
 * tempConfig run only after a game is loaded.
 */
using GardaLor;
using System;
using System.Windows.Forms;

namespace Savegame_Manager_3
{
    partial class FormSettings : Form
    {
        /// <summary>
        /// Null until a game is selected; replaced with a fresh instance on each selection.
        /// </summary>
        private SMConfig tempConfig;
        /// <summary>
        /// Used only for the game list: LoadGames, addGame and removeGame.
        /// </summary>
        private SMConfig myConfig = new SMConfig("Savegame Manager");

        /* CONSTRUCTORS */

        public FormSettings()
        {
            InitializeComponent();
            LoadGames();
        }

        /* BUTTON EVENT METHODS */

        private void btnRemoveUser_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstUsers.Items.Count >= 1)
                {
                    // Clearing the current user before the removal keeps tempConfig from naming a
                    // user that is no longer in its list.
                    if (lstUsers.SelectedItem.ToString() == txtCurrentUser.Text)
                    {
                        txtCurrentUser.Text = "";
                        tempConfig.CurrentUser = txtCurrentUser.Text;
                    }

                    // With no selection, SelectedItem is null, and the empty catch turns the
                    // resulting exception into a silent no-op.
                    tempConfig.removeUser(lstUsers.SelectedItem.ToString());
                    lstUsers.Items.Remove(lstUsers.SelectedItem.ToString());
                }
            }
            catch { }
        }

        private void btnAddUser_Click(object sender, EventArgs e)
        {
            // Only space characters are trimmed, so "  bob " becomes "bob", but tabs are kept.
            var badCharacters = " ";
            var whiteSpace = badCharacters.ToCharArray();

            // Get rid of whitespace
            txtAddUser.Text = txtAddUser.Text.TrimStart(whiteSpace);
            txtAddUser.Text = txtAddUser.Text.TrimEnd(whiteSpace);

            // Make sure they didn't type an empty string
            if (txtAddUser.Text != "")
            {
                var isUnique = true;

                // Loop through the items in the list box looking for duplicates
                foreach (object item in lstUsers.Items)
                {
                    // The comparison is case-sensitive, so "Bob" and "bob" count as different
                    // users.
                    if (txtAddUser.Text == item.ToString())
                    {
                        MessageBox.Show("Can't add multiple users of the same name! Sorry!");
                        isUnique = false;
                    }
                }

                // If there's no duplicates, proceed with adding the user
                if (isUnique)
                {
                    tempConfig.addUser(txtAddUser.Text);
                    lstUsers.Items.Add(txtAddUser.Text);
                }
            }

            // The box is emptied whether or not the user was added.
            txtAddUser.Text = "";
        }

        private void btnSetCurrent_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected, the exception is swallowed and the current user stays
                // unchanged.
                txtCurrentUser.Text = lstUsers.SelectedItem.ToString();
                tempConfig.CurrentUser = txtCurrentUser.Text;
            }
            catch { }
        }

        /* LOGIC METHODS */

        private void ShowUsers()
        {
            // Clearing first keeps reloads from appending to the previous game's users.
            lstUsers.Items.Clear();
            var users = tempConfig.Users;
            if (users != null)
            {
                foreach (var user in users)
                {
                    lstUsers.Items.Add(user);
                }
            }
        }

        private void LoadVariables(string section)
        {
            // The section name is the game name as shown in the list.
            tempConfig = new SMConfig(section);

            ShowUsers();
            txtSavegameDir.Text = tempConfig.SavegameDir;
            txtCurrentUser.Text = tempConfig.CurrentUser;
            txtGameExe.Text = tempConfig.GameExe;
            txtBackupDir.Text = tempConfig.BackupDir;
            lstUsers.SelectedItem = txtCurrentUser.Text;

            // make sure the user doesn't click something that might mess the config up
            lstUsers.Enabled = true;
            btnAddUser.Enabled = true;
            btnRemoveUser.Enabled = true;
            btnSetCurrent.Enabled = true;
            btnSave.Enabled = true;
            txtAddUser.Enabled = true;
            txtBackupDir.Enabled = true;
            txtGameExe.Enabled = true;
            txtSavegameDir.Enabled = true;
        }

        private void LoadGames()
        {
            lstGames.Items.Clear();
            var games = myConfig.Games;
            if (games != null)
            {
                foreach (var game in games)
                {
                    lstGames.Items.Add(game);
                }
            }
        }

        private void btnAddGame_Click(object sender, EventArgs e)
        {
            // trim the whitespace and clear the text box
            var badCharacters = " ";
            var whiteSpace = badCharacters.ToCharArray();
            txtAddGame.Text = txtAddGame.Text.TrimStart(whiteSpace);
            txtAddGame.Text = txtAddGame.Text.TrimEnd(whiteSpace);

            // Make sure they didn't type an empty string
            if (txtAddGame.Text != "")
            {
                // Crazy redundant method that's so I don't add a game that's already in there.
                var isUnique = true;

                foreach (object item in lstGames.Items)
                {
                    // Like the user check, this is case-sensitive, and an empty entry is never
                    // added.
                    if (txtAddGame.Text == item.ToString())
                    {
                        MessageBox.Show("Can't add multiple games of the same name! Sorry!");
                        isUnique = false;
                    }
                }

                if (isUnique)
                {
                    myConfig.addGame(txtAddGame.Text);
                    lstGames.Items.Add(txtAddGame.Text);
                }
            }

            txtAddGame.Text = "";
        }

        private void btnRemoveGame_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstGames.Items.Count >= 1)
                {
                    // Removing the item clears the selection and raises SelectedIndexChanged with
                    // no selection, which returns early.
                    myConfig.removeGame(lstGames.SelectedItem.ToString());
                    lstGames.Items.Remove(lstGames.SelectedItem.ToString());

                    // make sure the user doesn't click anything weird
                    lstUsers.Enabled = false;
                    btnAddUser.Enabled = false;
                    btnRemoveUser.Enabled = false;
                    btnSetCurrent.Enabled = false;
                    btnSave.Enabled = false;
                    txtAddUser.Enabled = false;
                    txtBackupDir.Enabled = false;
                    txtGameExe.Enabled = false;
                    txtSavegameDir.Enabled = false;
                    // clear the users list and the text boxes
                    lstUsers.Items.Clear();
                    txtAddUser.Text = "";
                    txtBackupDir.Text = "";
                    txtCurrentUser.Text = "";
                    txtSavegameDir.Text = "";
                    txtGameExe.Text = "";
                }
            }
            catch { }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var working = true;

            // Validation runs only when both directories are filled in; otherwise the values are
            // stored unchecked.
            if (txtSavegameDir.Text != "" && txtBackupDir.Text != "")
            {
                // 2 roots in 1 tree are not allowed
                if (string.Equals(txtSavegameDir.Text.TrimEnd('\\'), txtBackupDir.Text.TrimEnd('\\'), StringComparison.OrdinalIgnoreCase))
                {
                    MessageBox.Show("Can't have the backup directory the same as the savegame directory!");
                    working = false;
                }
                    // Can't have a backup_dir inside the savegame_dir, because the backup_dir is scanned for savegame dirs
                else if (txtBackupDir.Text.StartsWith(txtSavegameDir.Text.TrimEnd('\\') + "\\", StringComparison.OrdinalIgnoreCase))
                {
                    MessageBox.Show("Backup directory cannot be inside the savegame directory!");
                    working = false;
                }
            }

            if (working)
            {
                // All three values are written together only if validation passed; the exe path
                // itself is never checked.
                tempConfig.SavegameDir = txtSavegameDir.Text;
                tempConfig.BackupDir = txtBackupDir.Text;
                tempConfig.GameExe = txtGameExe.Text;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// This fires with no game selected when the selection is cleared, for example after a game
        /// is removed.
        /// </summary>
        private void lstGames_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstGames.SelectedItem == null)
            {
                return;
            }

            try
            {
                // Exceptions from constructing SMConfig or filling the controls are reported
                // instead of propagating out of the event.
                LoadVariables(lstGames.SelectedItem.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show("Couldn't load the game! " + ex.Message);
            }
        }

        private void btnSavegameBrowse_Click(object sender, EventArgs e)
        {
            // Both directory buttons share this dialog, so the path chosen last becomes the
            // initial selection for the other box.
            var result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                txtSavegameDir.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void btnBackupBrowse_Click(object sender, EventArgs e)
        {
            var result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                txtBackupDir.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void btnGameBrowse_Click(object sender, EventArgs e)
        {
            var result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The chosen path is only displayed here; it is stored in tempConfig when Save is
                // clicked.
                txtGameExe.Text = openFileDialog1.FileName;
            }
        }
    }
}
