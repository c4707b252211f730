/*
 * Drives FormSettings through UiTest and checks what it writes, reading the INI back either with a
 * fresh SMConfig or as raw text through Ini. OpenWithGame lists Doom with a single user alice, who
 * is also current, then shows the form and selects Doom. The expected messages are collected from
 * the message boxes the form opens.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Savegame_Manager_3;
using Xunit;

public class SettingsTests : UiTest
{
    private FormSettings OpenWithGame()
    {
        new SMConfig("Savegame Manager").addGame("Doom");
        new SMConfig("Doom").addUser("alice");
        new SMConfig("Doom").CurrentUser = "alice";
        var settings = Open(new FormSettings());
        Select(settings, "lstGames", "Doom");
        return settings;
    }

    [Fact]
    public void AddGameAppendsTrimmedNamesAndRemoveGameDeletesItsSection()
    {
        var settings = Open(new FormSettings());
        Type(settings, "txtAddGame", "  Doom  ");
        Click(settings, "btnAddGame");
        Type(settings, "txtAddGame", "Quake");
        Click(settings, "btnAddGame");
        // The raw text shows the games are stored as one value joined by '|', with the surrounding
        // spaces trimmed from "  Doom  ".
        Assert.Contains("Games = Doom|Quake", Ini);

        // Giving Doom a user makes sure it has a section in the INI, so the next assert can show
        // that removing the game deletes it.
        new SMConfig("Doom").addUser("alice");
        Select(settings, "lstGames", "Doom");
        Click(settings, "btnRemoveGame");

        Assert.Equal(new[] { "Quake" }, new SMConfig("Savegame Manager").Games);
        Assert.DoesNotContain("[Doom]", Ini);
        Assert.Equal(new[] { "Quake" }, Items(settings, "lstGames"));
        Assert.Empty(Items(settings, "lstUsers"));
        Assert.Equal("", Control(settings, "txtCurrentUser").Text);
        Assert.False(Control(settings, "btnAddUser").Enabled);
        Assert.False(Control(settings, "btnSave").Enabled);
    }

    [Fact]
    public void EmptyAndDuplicateNamesAreRefused()
    {
        var settings = OpenWithGame();
        // A name of only spaces is refused without a message, since the two expected messages both
        // come from duplicates. " Doom " and " alice" are trimmed before being compared with the
        // existing names.
        Type(settings, "txtAddGame", "   ");
        Click(settings, "btnAddGame");
        Type(settings, "txtAddGame", " Doom ");
        Click(settings, "btnAddGame");
        Type(settings, "txtAddUser", "   ");
        Click(settings, "btnAddUser");
        Type(settings, "txtAddUser", " alice");
        Click(settings, "btnAddUser");

        Assert.Equal(new[] { "Doom" }, new SMConfig("Savegame Manager").Games);
        Assert.Equal(new[] { "alice" }, new SMConfig("Doom").Users);
        Assert.Equal(new[] { "Can't add multiple games of the same name! Sorry!",
            "Can't add multiple users of the same name! Sorry!" }, Messages);
    }

    [Fact]
    public void SelectingAGameLoadsItsUsersThatCanBeAddedSetAndRemoved()
    {
        // This is set before the form opens, so selecting Doom must fill txtSavegameDir from the
        // INI.
        new SMConfig("Doom").SavegameDir = Dir;
        var settings = OpenWithGame();
        Assert.Equal(new[] { "alice" }, Items(settings, "lstUsers"));
        Assert.Equal("alice", ((ListBox)Control(settings, "lstUsers")).SelectedItem);
        Assert.Equal("alice", Control(settings, "txtCurrentUser").Text);
        Assert.Equal(Dir, Control(settings, "txtSavegameDir").Text);
        Assert.True(Control(settings, "btnAddUser").Enabled);

        Type(settings, "txtAddUser", "bob");
        Click(settings, "btnAddUser");
        Select(settings, "lstUsers", "bob");
        Click(settings, "btnSetCurrent");
        Assert.Equal(new[] { "alice", "bob" }, new SMConfig("Doom").Users);
        Assert.Equal("bob", new SMConfig("Doom").CurrentUser);

        // Removing alice, who is not current, keeps bob as current user. Removing bob, the current
        // user, must clear CurrentUser to "", and Users then reads as null because no user is
        // left.
        Select(settings, "lstUsers", "alice");
        Click(settings, "btnRemoveUser");
        Assert.Equal("bob", new SMConfig("Doom").CurrentUser);
        Select(settings, "lstUsers", "bob");
        Click(settings, "btnRemoveUser");
        Assert.Null(new SMConfig("Doom").Users);
        Assert.Equal("", new SMConfig("Doom").CurrentUser);
    }

    [Fact]
    public void BrowseButtonsFillThePathsThatSaveWrites()
    {
        string save = Directory.CreateDirectory(Path.Combine(Dir, "save")).FullName;
        string backup = Directory.CreateDirectory(Path.Combine(Dir, "backup")).FullName;
        string exe = Path.Combine(Dir, "game.exe");
        File.WriteAllText(exe, "");
        var settings = OpenWithGame();
        // No savegame path is set yet, so the box is red. After browsing to folders and a file
        // that exist, the boxes turn black.
        Assert.Equal(Color.Red, Control(settings, "txtSavegameDir").ForeColor);

        // The private dialog field is preset with the path. The window the browse button opens is
        // accepted through its AcceptButton, so the form takes the preset value.
        Field<FolderBrowserDialog>(settings, "folderBrowserDialog1").SelectedPath = save;
        Click(settings, "btnSavegameBrowse", dialog => dialog.AcceptButton.PerformClick());
        Field<FolderBrowserDialog>(settings, "folderBrowserDialog1").SelectedPath = backup;
        Click(settings, "btnBackupBrowse", dialog => dialog.AcceptButton.PerformClick());
        Field<OpenFileDialog>(settings, "openFileDialog1").FileName = exe;
        Click(settings, "btnGameBrowse", dialog => dialog.AcceptButton.PerformClick());
        Assert.Equal(Color.Black, Control(settings, "txtSavegameDir").ForeColor);
        Assert.Equal(Color.Black, Control(settings, "txtGameExe").ForeColor);

        Click(settings, "btnSave");
        Assert.Equal(save, new SMConfig("Doom").SavegameDir);
        Assert.Equal(backup, new SMConfig("Doom").BackupDir);
        Assert.Equal(exe, new SMConfig("Doom").GameExe);
    }

    [Fact]
    public void SaveRefusesABackupFolderEqualToOrInsideTheSavegameFolder()
    {
        var settings = OpenWithGame();
        // First the backup equals the savegame folder, then it lies inside it, written with a
        // backslash separator. Each case gives its own message and neither saves, so SavegameDir
        // stays "".
        Type(settings, "txtSavegameDir", Dir);
        Type(settings, "txtBackupDir", Dir);
        Click(settings, "btnSave");
        Type(settings, "txtBackupDir", Dir + "\\backup");
        Click(settings, "btnSave");

        Assert.Equal("", new SMConfig("Doom").SavegameDir);
        Assert.Equal(new[] { "Can't have the backup directory the same as the savegame directory!",
            "Backup directory cannot be inside the savegame directory!" }, Messages);
    }
}
