using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms share one display and one set of open forms, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the forms as a user would: reads their controls, raises their events, and answers the
/// dialogs that they open.
/// </summary>
static class Ui
{
    const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

    /// <summary>A private field of the object, declared by its class or a base class.</summary>
    public static T Get<T>(object owner, string field)
    {
        for (Type type = owner.GetType(); ; type = type.BaseType)
        {
            FieldInfo info = type.GetField(field, Hidden);
            if (info != null)
            {
                return (T)info.GetValue(owner);
            }
        }
    }

    /// <summary>Raises a control's event through its protected On... method, as a click or key does.</summary>
    public static void Raise(object control, string onEvent, EventArgs e)
    {
        control.GetType().GetMethod(onEvent, Hidden).Invoke(control, new object[] { e });
    }

    public static void Click(object control)
    {
        Raise(control, "OnClick", EventArgs.Empty);
    }

    /// <summary>Runs the form's message loop until the condition holds.</summary>
    public static void Until(Func<bool> condition)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!condition())
        {
            Assert.True(watch.Elapsed.TotalSeconds < 30, "timed out");
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    /// <summary>
    /// Runs the action; each dialog that it opens is answered: a file dialog with the next of the
    /// given paths, a colour or font dialog after fill has set it, any other with answer. Returns
    /// the text of each message box, or the title of each other dialog, in order.
    /// </summary>
    public static List<string> Dialogs(Action action, DialogResult answer = DialogResult.OK, Action<CommonDialog> fill = null, params string[] paths)
    {
        List<string> seen = new List<string>();
        List<Form> before = Application.OpenForms.Cast<Form>().ToList();
        Queue<string> files = new Queue<string>(paths);
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        timer.Interval = 50;
        timer.Tick += delegate
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !before.Contains(f)).ToList())
            {
                before.Add(form);
                FieldInfo text = form.GetType().GetField("msgbox_text", Hidden);
                seen.Add(text != null ? (string)text.GetValue(form) : form.Text);
                FieldInfo owner = form.GetType().GetField("owner", Hidden);
                FileDialog fileDialog = owner == null ? null : owner.GetValue(form) as FileDialog;
                if (fileDialog != null)
                {
                    // As a user would, go to the file's folder first: while the dialog shows a folder that does not exist, its button answers with a message box.
                    string file = files.Dequeue();
                    object view = Get<object>(fileDialog, "mwfFileView");
                    view.GetType().GetMethod("ChangeDirectory", new[] { typeof(object), typeof(string) }).Invoke(view, new object[] { null, Path.GetDirectoryName(file) });
                    Get<ComboBox>(fileDialog, "fileNameComboBox").Text = file;
                    Get<Button>(fileDialog, "openSaveButton").PerformClick();
                    continue;
                }
                if (owner != null && fill != null)
                {
                    fill((CommonDialog)owner.GetValue(form));
                }
                form.DialogResult = answer;
            }
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            timer.Stop();
        }
        return seen;
    }

    /// <summary>A new empty folder for one test.</summary>
    public static string Folder()
    {
        string path = Path.Combine(Path.GetTempPath(), "tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(path);
        return path;
    }

    /// <summary>
    /// Writes an executable script that stands where a program is started and, when run, writes
    /// its arguments to name + ".args" beside itself.
    /// </summary>
    public static string Script(string folder, string name)
    {
        string path = Path.Combine(folder, name);
        File.WriteAllText(path, "#!/bin/sh\necho \"$*\" > \"$0.args\"\n");
        Process.Start("chmod", "+x \"" + path + "\"").WaitForExit();
        return path + ".args";
    }
}
