using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Drives a form as a user would: calls its private handlers, reads its private members,
/// and answers the modal windows that a handler opens.
/// </summary>
static class Drive
{
    /// <summary>
    /// Despite the name, public members match too, so one lookup serves both kinds.
    /// </summary>
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, Private).GetValue(owner);
    }

    public static object Call(object owner, string name, params object[] args)
    {
        return owner.GetType().GetMethod(name, Private).Invoke(owner, args);
    }

    /// <summary>
    /// Clicks a handler; each file dialog it opens gets the next path typed into its File name box,
    /// each message box is read and closed with its default button. Returns the messages.
    /// </summary>
    public static List<string> Click(Form form, string handler, params string[] paths)
    {
        var messages = new List<string>();
        var files = new Queue<string>(paths);
        // A Forms timer ticks on the UI thread. The modal loop of ShowDialog keeps pumping
        // messages, so ticks still fire while the handler below is blocked in a dialog.
        using (var timer = new Timer { Interval = 50 })
        {
            timer.Tick += (s, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (modal == null) return;
                // Only a message box is recognised, by its private msgbox_text field. Every other
                // modal form is treated as a file dialog.
                FieldInfo text = modal.GetType().GetField("msgbox_text", Private);
                if (text != null) messages.Add((string)text.GetValue(modal));
                else modal.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = files.Dequeue();
                ((Button)modal.AcceptButton).PerformClick();
            };
            timer.Start();
            // This runs synchronously and returns only after every dialog it opened has been
            // closed by the timer.
            Call(form, handler, null, EventArgs.Empty);
        }
        return messages;
    }

    /// <summary>A new file with these lines, in a folder of its own.</summary>
    public static string File(string name, params string[] lines)
    {
        string path = Path.Combine(Folder(), name);
        System.IO.File.WriteAllText(path, string.Join("\n", lines) + "\n");
        return path;
    }

    /// <summary>A path for an output file that does not exist yet.</summary>
    public static string Output(string name)
    {
        return Path.Combine(Folder(), name);
    }

    static string Folder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "gemi-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }
}
