/*
 * Reads and writes settings in one named section of the Savegame Manager.ini file under the
 * program path, going to the file on every property access instead of caching values. Games and
 * Users are each stored as one pipe-separated string. The getters split that string, the add
 * methods append with a '|' separator, and the remove methods rebuild it without the matching
 * entries.
 */
using System;
using System.Text;

using Org.Mentalis.Files;

using Savegame_Manager_3;

public class SMConfig
{
    /// <summary>
    /// Every member goes through this reader, so all values come from, and go to, the section
    /// chosen in the constructor.
    /// </summary>
    IniReader iConfig;

    public SMConfig(String section)
    {
        // programPath is the working directory at start-up, so the INI file is looked for in
        // whatever folder the program was launched from.
        iConfig = new IniReader(FormMain.programPath + "\\Savegame Manager.ini");
        iConfig.Section = section;
    }

    public String GameName
    {
        get { return iConfig.ReadString("GameName"); }
        set { iConfig.Write("GameName", value); }
    }

    public String SavegameDir
    {
        get { return iConfig.ReadString("SavegameDir"); }
        set { iConfig.Write("SavegameDir", value); }
    }

    public String BackupDir
    {
        get { return iConfig.ReadString("BackupDir");}
        set { iConfig.Write("BackupDir", value); }
    }

    public String GameExe
    {
        get { return iConfig.ReadString("GameExe"); }
        set { iConfig.Write("GameExe", value); }
    }

    public String CurrentUser
    {
        get { return iConfig.ReadString("CurrentUser"); }
        set { iConfig.Write("CurrentUser", value); }
    }

    public String[] Games
    {
        get
        {
            String data = iConfig.ReadString("Games");

            // An empty stored value yields null rather than an empty array, and callers test for
            // null.
            if (data == ""){
                return null;
            }
            else
            {
                return data.Split(new Char[] { '|' });
            }
        }
    }

    public void addGame(String newGame)
    {
        // With no stored games, the new name is written alone so the string gets no leading '|';
        // for example, "A" followed by adding "B" becomes "A|B".
        if (Games == null)
        {
            iConfig.Write("Games", newGame);
        }
        else
        {
            iConfig.Write("Games", iConfig.ReadString("Games") + '|' + newGame);
        }
    }

    public void removeGame(String game)
    {
        String[] games = Games;
        Boolean FirstGame = true;
        StringBuilder data = new StringBuilder();

        // FirstGame keeps the separator off the front, and every entry equal to game is dropped;
        // for example, removing "B" from "A|B|C" writes "A|C", and removing the only entry writes
        // "".
        foreach (String s in games)
        {
            if (s != game)
            {
                if (FirstGame)
                {
                    data.Append(s);
                    FirstGame = false;
                }
                else
                {
                    data.Append("|" + s);
                }
            }
        }

        iConfig.Write("Games", data.ToString());
        // Also deletes the INI section named after the game, so its per-game settings go with it.
        iConfig.DeleteSection(game);
    }

    public String[] Users
    {
        get
        {
            String data = iConfig.ReadString("Users");

            if (data == "")
            {
                return null;
            }
            else
            {
                return data.Split(new Char[] { '|' });
            }
        }
    }

    public void addUser(String newUser)
    {
        if (Users == null)
        {
            iConfig.Write("Users", newUser);
        }
        else
        {
            iConfig.Write("Users", iConfig.ReadString("Users") + '|' + newUser);
        }
    }

    /// <summary>
    /// Works like removeGame, but no section is deleted.
    /// </summary>
    public void removeUser(String user)
    {
        String[] users = Users;
        Boolean FirstUser = true;
        StringBuilder data = new StringBuilder();

        foreach (String s in users)
        {
            if (s != user)
            {
                if (FirstUser)
                {
                    data.Append(s);
                    FirstUser = false;
                }
                else
                {
                    data.Append("|" + s);
                }
            }
        }

        iConfig.Write("Users", data.ToString());
    }
}
