/*
 * Drives FormMain through UiTest against a game "Doom" that the constructor writes to the INI
 * through SMConfig: its savegame, backup and executable paths and two users. The game executable
 * is a shell script that writes its working folder to started.txt, so a test can check both that
 * it ran and where it ran. ChooseGame lists Doom in the "Savegame Manager" section, shows a new
 * FormMain and selects the game. Whatever windows open during that step are answered, so a test
 * can then read which ones appeared.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using Org.Mentalis.Files;
using Savegame_Manager_3;
using Xunit;

public class MainTests : UiTest
{
    private readonly string save, backup, exe;

    /// <summary>
    /// A complete game "Doom" with users alice (loaded, her saves in the savegame folder) and bob.
    /// </summary>
    public MainTests()
    {
        // Creating save/sub and keeping its parent's full path leaves the savegame folder with one
        // subfolder. Together with the next lines it then holds one file at the top and one in the
        // subfolder.
        save = Directory.CreateDirectory(Path.Combine(Dir, "save", "sub")).Parent.FullName;
        backup = Directory.CreateDirectory(Path.Combine(Dir, "backup")).FullName;
        exe = Path.Combine(Directory.CreateDirectory(Path.Combine(Dir, "game")).FullName, "game.sh");
        File.WriteAllText(Path.Combine(save, "alice.sav"), "alice");
        File.WriteAllText(Path.Combine(save, "sub", "level.sav"), "alice");
        // pwd writes a relative started.txt, so the file lands in whatever folder the process was
        // started in.
        File.WriteAllText(exe, "#!/bin/sh\npwd > started.txt\n");
        // The script needs the execute bit to be started, and waiting for chmod to finish makes
        // sure the bit is set before any test runs.
        Process.Start("chmod", "+x \"" + exe + "\"").WaitForExit();

        var doom = new SMConfig("Doom");
        doom.SavegameDir = save;
        doom.BackupDir = backup;
        doom.GameExe = exe;
        doom.addUser("alice");
        doom.addUser("bob");
        doom.CurrentUser = "alice";
    }

    private FormMain ChooseGame()
    {
        new SMConfig("Savegame Manager").addGame("Doom");
        var main = Open(new FormMain());
        // The selection runs inside Answering, so any message box or configuration window it opens
        // is closed and recorded instead of blocking.
        Answering(() => Select(main, "lstGames", "Doom"));
        return main;
    }

    [Fact]
    public void MainOpensTheTitledWindowWithTheGamesFromTheIni()
    {
        new SMConfig("Savegame Manager").addGame("Doom");
        new SMConfig("Savegame Manager").addGame("Quake");
        string title = null;
        string[] games = null;
        // Program.Main is non-public and static, so it is found by reflection. It is invoked
        // inside Answering, where the answer reads the title and games list from the window Main
        // shows before that window is closed.
        MethodInfo entry = typeof(FormMain).Assembly.GetType("Savegame_Manager_3.Program")
            .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
        Answering(() => entry.Invoke(null, null), main => { title = main.Text; games = Items(main, "lstGames"); });

        Assert.Equal("Savegame Manager v1.0.4", title);
        Assert.Equal(new[] { "Doom", "Quake" }, games);
    }

    [Fact]
    public void WithNoGamesConfigurationOpensFirstAndItsGamesAreListedAfter()
    {
        FormMain main = null;
        // With no games in the INI, constructing FormMain already opens the settings window. That
        // window is answered by adding Doom, and the main list is expected to show it afterwards.
        Answering(() => main = new FormMain(), settings =>
        {
            Type(settings, "txtAddGame", "Doom");
            Click(settings, "btnAddGame");
        });

        Assert.IsType<FormSettings>(Answered.Single());
        Assert.Equal(new[] { "Doom" }, Items(main, "lstGames"));
    }

    [Fact]
    public void ChoosingACompleteGameListsItsUsersAndSaves()
    {
        var main = ChooseGame();

        Assert.Empty(Answered);
        Assert.Equal("alice", Control(main, "txtUserLoaded").Text);
        Assert.Equal(new[] { "alice", "bob" }, Items(main, "lstUsers"));
        Assert.Equal("alice", ((ListBox)Control(main, "lstUsers")).SelectedItem);
        // The directory and file lists hold full paths, so they are compared by name. Only the top
        // level of the savegame folder is listed: level.sav inside sub does not appear.
        Assert.Equal(new[] { "sub" }, Items(main, "lstDirectories").Select(Path.GetFileName));
        Assert.Equal(new[] { "alice.sav" }, Items(main, "lstFiles").Select(Path.GetFileName));
        Assert.True(Control(main, "btnLoadUser").Enabled);
        Assert.True(Control(main, "btnStartGame").Enabled);
    }

    [Theory]
    [InlineData("SavegameDir")]
    [InlineData("BackupDir")]
    [InlineData("GameExe")]
    [InlineData("CurrentUser")]
    [InlineData("Users")]
    public void ChoosingAnIncompleteGameOpensConfiguration(string key)
    {
        // Writing "" over one key of Doom's section undoes that value from the constructor, which
        // makes the game incomplete.
        new IniReader(Path.Combine(Dir, "Savegame Manager.ini")) { Section = "Doom" }.Write(key, "");
        var main = ChooseGame();

        Assert.IsType<FormSettings>(Answered.Single());
        Assert.Empty(Items(main, "lstUsers"));
        Assert.False(Control(main, "btnStartGame").Enabled);
    }

    [Theory]
    [InlineData("save", "Savegame directory doesn't exist, please reconfigure.")]
    [InlineData("backup", "Backup directory doesn't exist, please reconfigure.")]
    [InlineData("game", "Game executable doesn't exist, please reconfigure.")]
    public void ChoosingAGameWithAMissingPathSaysSoAndOpensConfiguration(string folder, string message)
    {
        // For "game" this also deletes the executable. Each case must yield exactly one message,
        // and the settings window must be the last window answered.
        Directory.Delete(Path.Combine(Dir, folder), true);
        var main = ChooseGame();

        Assert.Equal(new[] { message }, Messages);
        Assert.IsType<FormSettings>(Answered.Last());
        Assert.False(Control(main, "btnLoadUser").Enabled);
    }

    [Fact]
    public void LoadUserSwapsTheSavesOfTheLoadedAndTheChosenUser()
    {
        // Bob gets a backup folder holding one save. Carol is added with no backup folder, which
        // the second half of the test relies on.
        Directory.CreateDirectory(Path.Combine(backup, "bob"));
        File.WriteAllText(Path.Combine(backup, "bob", "bob.sav"), "bob");
        new SMConfig("Doom").addUser("carol");
        var main = ChooseGame();
        Select(main, "lstUsers", "bob");
        Click(main, "btnLoadUser");

        // Alice's saves, subfolder included, must be moved to backup/alice, and the savegame
        // folder must then hold only bob's file.
        Assert.Equal("alice", File.ReadAllText(Path.Combine(backup, "alice", "sub", "level.sav")));
        Assert.Equal(new[] { "bob.sav" }, Directory.GetFileSystemEntries(save).Select(Path.GetFileName));
        Assert.Equal("bob", Control(main, "txtUserLoaded").Text);
        Assert.Equal("bob", new SMConfig("Doom").CurrentUser);
        Assert.Equal(new[] { "bob.sav" }, Items(main, "lstFiles").Select(Path.GetFileName));

        // A user without a backup folder yet gets an empty one, and so an empty savegame folder.
        Select(main, "lstUsers", "carol");
        Click(main, "btnLoadUser");
        // Loading carol must return bob's save to his backup folder and leave the savegame folder
        // empty.
        Assert.True(File.Exists(Path.Combine(backup, "bob", "bob.sav")));
        Assert.Empty(Directory.GetFileSystemEntries(save));
        Assert.Equal("carol", new SMConfig("Doom").CurrentUser);
    }

    [Fact]
    public void LoadingTheLoadedUserOrNoUserIsRefused()
    {
        var main = ChooseGame();
        // Alice is both loaded and selected after ChooseGame, so this click asks to load the
        // loaded user.
        Click(main, "btnLoadUser");

        Assert.Equal(new[] { "Can't load a character that's already loaded!" }, Messages);
        Assert.True(File.Exists(Path.Combine(save, "alice.sav")));

        // A current user who is not in the list leaves no user selected: Load User does nothing.
        new SMConfig("Doom").CurrentUser = "carol";
        // A new FormMain is needed so the changed current user is read again. Both forms stay open
        // until Dispose.
        main = Open(new FormMain());
        Answering(() => Select(main, "lstGames", "Doom"));
        Click(main, "btnLoadUser");
        Assert.Single(Messages);
        Assert.True(File.Exists(Path.Combine(save, "alice.sav")));
    }

    [Fact]
    public void SelectingTheLoadedUserDisablesLoadUser()
    {
        var main = ChooseGame();
        Select(main, "lstUsers", "bob");
        Select(main, "lstUsers", "alice");
        Assert.False(Control(main, "btnLoadUser").Enabled);
        Select(main, "lstUsers", "bob");
        Assert.True(Control(main, "btnLoadUser").Enabled);
    }

    [Fact]
    public void StartGameRunsTheExecutableInItsFolderAndCloses()
    {
        var main = ChooseGame();
        Click(main, "btnStartGame");
        // Takes in the quit message that Application.Exit posts, before it can end a later dialog.
        Application.DoEvents();
        string started = Path.Combine(Dir, "game", "started.txt");
        // The script runs as a separate process, so this polls up to 100 times at 100 ms, about
        // ten seconds, for its file.
        for (int i = 0; i < 100 && !File.Exists(started); i++)
        {
            Thread.Sleep(100);
        }

        // Trim drops the newline pwd writes. The folder must equal the executable's folder, which
        // shows the process was started there.
        Assert.Equal(Path.Combine(Dir, "game"), File.ReadAllText(started).Trim());
        Assert.False(main.Visible);
    }

    [Fact]
    public void ConfigureSettingsClearsTheListsAndReloadsTheGames()
    {
        var main = ChooseGame();
        // The settings window is answered by adding Quake. The main form must then list both games
        // and drop the state of the chosen game.
        Click(main, "btnConfigureSettings", settings =>
        {
            Type(settings, "txtAddGame", "Quake");
            Click(settings, "btnAddGame");
        });

        Assert.IsType<FormSettings>(Answered.Single());
        Assert.Equal(new[] { "Doom", "Quake" }, Items(main, "lstGames"));
        Assert.Empty(Items(main, "lstUsers"));
        Assert.Empty(Items(main, "lstFiles"));
        Assert.Equal("", Control(main, "txtUserLoaded").Text);
        Assert.False(Control(main, "btnLoadUser").Enabled);
    }
}
