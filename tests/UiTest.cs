/*
 * Test parallelization is turned off for the assembly because FormMain.programPath is static and
 * all windows share Application.OpenForms. Answering polls the open forms every 50 ms with a
 * Windows Forms timer. That timer ticks only while messages are pumped, such as during a modal
 * dialog inside the action. The other helpers reach controls by name and private fields through
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Savegame_Manager_3;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the program's forms on a fresh folder that holds the INI (FormMain.programPath)
/// and answers the windows they open, so that no test waits on a message box or a dialog.
/// </summary>
public abstract class UiTest : IDisposable
{
    /// <summary>
    /// Each test object gets its own random folder, which becomes the program's INI folder in the
    /// constructor.
    /// </summary>
    protected readonly string Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    protected readonly List<string> Messages = new List<string>();
    protected readonly List<Form> Answered = new List<Form>();

    protected UiTest()
    {
        Directory.CreateDirectory(Dir);
        FormMain.programPath = Dir;
    }

    public void Dispose()
    {
        // The list is copied first because disposing a form removes it from OpenForms while it is
        // being enumerated.
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
        {
            form.Dispose();
        }
        Directory.Delete(Dir, true);
    }

    protected string Ini
    {
        get { return File.ReadAllText(Path.Combine(Dir, "Savegame Manager.ini")); }
    }

    /// <summary>
    /// Runs action. Each window it shows goes to answer and is then closed, except a message box,
    /// whose text goes to Messages.
    /// </summary>
    protected void Answering(Action action, Action<Form> answer = null)
    {
        // Windows already open before the action are never answered or closed by this call.
        var seen = Application.OpenForms.Cast<Form>().ToList();
        Exception failure = null;
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).Except(seen).ToList())
            {
                seen.Add(form);
                Answered.Add(form);
                // A message box is recognised only by its private msgbox_text field. Any other
                // window goes to answer.
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                try
                {
                    if (text != null)
                    {
                        Messages.Add((string)text.GetValue(form));
                    }
                    else if (answer != null)
                    {
                        answer(form);
                    }
                }
                catch (Exception ex)
                {
                    // Only the first failure is kept. It is thrown once the action has returned,
                    // so the test fails with it instead of it being lost in a timer tick.
                    failure = failure ?? ex;
                }
                // The answer may already have closed the window, for example by clicking a button
                // that closes it.
                if (form.Visible)
                {
                    form.Close();
                }
            }
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            // Disposing the timer stops it from answering windows during later steps that were
            // meant to run unanswered.
            timer.Dispose();
        }
        if (failure != null)
        {
            throw failure;
        }
    }

    protected static T Open<T>(T form) where T : Form
    {
        form.Show();
        return form;
    }

    protected static T Field<T>(Form form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    protected static Control Control(Form form, string name)
    {
        // Controls[name] searches only the form's direct children and yields null when no control
        // has that name.
        return form.Controls[name];
    }

    protected static string[] Items(Form form, string list)
    {
        // Items are compared as strings, so paths and names both arrive as their ToString text.
        return ((ListBox)form.Controls[list]).Items.Cast<object>().Select(i => i.ToString()).ToArray();
    }

    protected static void Select(Form form, string list, string item)
    {
        ((ListBox)form.Controls[list]).SelectedItem = item;
    }

    protected void Click(Form form, string button, Action<Form> answer = null)
    {
        // PerformClick runs inside Answering, so a dialog or message box the button opens is
        // answered or recorded instead of blocking.
        Answering(() => ((Button)form.Controls[button]).PerformClick(), answer);
    }

    protected void Type(Form form, string box, string text)
    {
        form.Controls[box].Text = text;
    }
}
