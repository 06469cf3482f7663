/*
 * xUnit tests of the batch replace form. Each test writes files into its folder, sets controls by
 * name as a user would, clicks 执行 and treats the button becoming enabled again as the end of the
 * background run. They check replace with regular expressions, case and subfolders, the add modes,
 * backups, the encoding a rewritten file keeps, cancel, a failing run, when the run button is
 * enabled, the type list and the about and help windows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ReplaceAll;
using Xunit;

public class ReplaceAllTests
{
    readonly string folder = Ui.Folder();
    /// <summary>
    /// xUnit creates this class once per test, so each test gets its own form and folder field.
    /// </summary>
    readonly FormReplaceAllMain form;

    public ReplaceAllTests()
    {
        // As under Application.Run, the worker reports back on the form's thread.
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        form = new FormReplaceAllMain();
        form.Show();
    }

    T Control<T>(string name)
    {
        return Ui.Get<T>(form, name);
    }

    string Write(string name, string text)
    {
        string path = Path.Combine(folder, name);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllText(path, text);
        return path;
    }

    string Read(string name)
    {
        return File.ReadAllText(Path.Combine(folder, name));
    }

    // Sets the folder and the text boxes as the user does, checks *.txt, runs (and at once
    // cancels, if asked), and returns the messages of the run.
    List<string> Run(string lookup, string replace, bool cancel = false)
    {
        Control<TextBox>("textBoxAimPath").Text = folder;
        Control<TextBox>("textBoxLookup").Text = lookup;
        Control<TextBox>("textBoxReplace").Text = replace;
        // *.txt is checked only when no type list is set, so a test that chose other types, such
        // as "*.*;", keeps them.
        if (Control<TextBox>("textBoxFileTypeText").Text == "")
        {
            Control<CheckBox>("checkBoxFileTypeTxt").Checked = true;
        }
        Button ok = Control<Button>("buttonOK");
        // A disabled button means the settings were refused, so a run that cannot start fails here
        // instead of waiting on the button.
        Assert.True(ok.Enabled);
        return Ui.Dialogs(() =>
        {
            ok.PerformClick();
            if (cancel)
            {
                Control<Button>("buttonCancel").PerformClick();
            }
            // The button comes back enabled only when the worker has finished, so this marks the
            // run's end.
            Ui.Until(() => ok.Enabled);
        });
    }

    /// <summary>
    /// Rows: regex, ignore case, subfolders, lookup, replacement, expected a.txt, expected
    /// sub/b.txt. With regex off "$0$" stays literal; with regex on "[$1]" inserts group 1, so
    /// HELLO matched ignoring case gives "[E]". Without subfolders sub/b.txt keeps "hello".
    /// </summary>
    [Theory]
    [InlineData(false, false, true, "hello", "bye", "Hello bye HELLO", "bye")]
    [InlineData(false, true, true, "hello", "bye", "bye bye bye", "bye")]
    [InlineData(false, true, true, "hello", "$0$", "$0$ $0$ $0$", "$0$")]
    [InlineData(true, false, true, "h(e)llo", "[$1]", "Hello [e] HELLO", "[e]")]
    [InlineData(true, true, true, "h(e)llo", "[$1]", "[e] [e] [E]", "[e]")]
    [InlineData(false, false, false, "hello", "bye", "Hello bye HELLO", "hello")]
    public void ReplaceChangesTheChosenTypesInTheFolderAndItsSubfolders(bool regex, bool ignoreCase, bool subfolders, string lookup, string replace, string top, string sub)
    {
        Write("a.txt", "Hello hello HELLO");
        Write("sub/b.txt", "hello");
        // c.htm is outside *.txt and must never change.
        Write("c.htm", "hello");
        Control<CheckBox>("checkBoxOtherRegEx").Checked = regex;
        Control<CheckBox>("checkBoxOtherLowerUpper").Checked = ignoreCase;
        Control<CheckBox>("checkBoxOtherAllDirectories").Checked = subfolders;
        Assert.Equal(new[] { "所有文件已经处理完毕！" }, Run(lookup, replace));
        Assert.Equal("指定的操作已经执行完毕！", Control<Label>("labelStatMsg").Text);
        Assert.Equal(top, Read("a.txt"));
        Assert.Equal(sub, Read("sub/b.txt"));
        Assert.Equal("hello", Read("c.htm"));
        // No backup is made unless the backup box is checked.
        Assert.False(File.Exists(Path.Combine(folder, "a.txt.bak")));
    }

    [Theory]
    [InlineData("radioButtonModeAddhead", "<top>line\n")]
    [InlineData("radioButtonModeAddbottom", "line\n<top>")]
    public void AddPutsTheTextAtTheHeadOrEndOfEachFile(string mode, string expected)
    {
        Write("a.txt", "line\n");
        Control<RadioButton>(mode).Checked = true;
        // An add mode disables the lookup box; the added text comes from textBoxReplace.
        Assert.False(Control<TextBox>("textBoxLookup").Enabled);
        Run("", "<top>");
        Assert.Equal(expected, Read("a.txt"));
    }

    [Fact]
    public void BackupCopiesEachFileAndAFileThatIsNotTextIsCopiedAnyway()
    {
        Write("a.txt", "hello");
        Control<CheckBox>("checkBoxOtherBak").Checked = true;
        Run("hello", "bye");
        Assert.Equal("hello", Read("a.txt.bak"));
        Assert.Equal("bye", Read("a.txt"));

        Control<CheckBox>("checkBoxOtherBak").Checked = false;
        Control<CheckBox>("checkBoxFileTypeAll").Checked = true;
        // The bytes contain NUL, so DoTxtFile finds no text encoding and reads the file as
        // ISO-8859-1, one char per byte; every byte outside "bye" must come back unchanged.
        byte[] binary = { 0, 0xFF, 0xE9, (byte)'b', (byte)'y', (byte)'e', 0x80, 0 };
        File.WriteAllBytes(Path.Combine(folder, "d.bin"), binary);
        // Deleted so the last check shows that a run without backup makes none, even though a.txt
        // changes from "bye" to "hi".
        File.Delete(Path.Combine(folder, "a.txt.bak"));
        Run("bye", "hi");
        Assert.Equal(binary, File.ReadAllBytes(Path.Combine(folder, "d.bin.bak")));
        // "bye" became "hi", one byte shorter, and every other byte kept its value and order.
        Assert.Equal(new byte[] { 0, 0xFF, 0xE9, (byte)'h', (byte)'i', 0x80, 0 }, File.ReadAllBytes(Path.Combine(folder, "d.bin")));
        Assert.False(File.Exists(Path.Combine(folder, "a.txt.bak")));
    }

    [Fact]
    public void RewrittenFilesKeepTheirEncoding()
    {
        // GB2312, UTF-8 with and without BOM, UTF-16 LE and BE. The UTF-16 files hold NUL bytes,
        // so only their BOM keeps them from the byte-for-byte fallback.
        Encoding[] encodings = { Encoding.GetEncoding("gb2312"), new UTF8Encoding(true), new UTF8Encoding(false), Encoding.Unicode, Encoding.BigEndianUnicode };
        for (int i = 0; i < encodings.Length; i++)
        {
            File.WriteAllText(Path.Combine(folder, i + ".txt"), "中文 hello\r\n", encodings[i]);
        }
        Run("hello", "你好");
        for (int i = 0; i < encodings.Length; i++)
        {
            // Expected bytes are the preamble, if any, then the new text in the same encoding;
            // UTF8Encoding(false) and GB2312 give an empty preamble.
            byte[] expected = encodings[i].GetPreamble().Concat(encodings[i].GetBytes("中文 你好\r\n")).ToArray();
            Assert.Equal(expected, File.ReadAllBytes(Path.Combine(folder, i + ".txt")));
        }
    }

    [Fact]
    public void CancelStopsTheRunBeforeTheNextFileAndKeepsTheForm()
    {
        // A hundred files give the cancel click time to land before most files are done.
        for (int i = 0; i < 100; i++)
        {
            Write(i + ".txt", "hello");
        }
        Assert.Equal(new[] { "操作已经被取消！" }, Run("hello", "bye", true));
        Assert.Equal("正在执行的操作被用户中断", Control<Label>("labelStatMsg").Text);
        // Cancel leaves the chosen folder in the form.
        Assert.Equal(folder, Control<TextBox>("textBoxAimPath").Text);
        // More than 50 files still hold "hello", so the run stopped early instead of finishing.
        Assert.True(Directory.GetFiles(folder).Count(f => File.ReadAllText(f) == "hello") > 50);
    }

    [Fact]
    public void AnErrorEndsTheRunWithItsMessage()
    {
        Write("a.txt", "hello");
        Control<CheckBox>("checkBoxOtherRegEx").Checked = true;
        // "(" is an unbalanced group, so building the regular expression throws and the run ends
        // with its error message.
        List<string> messages = Run("(", "x");
        Assert.StartsWith("程序执行过程中发生错误。", Assert.Single(messages));
        Assert.Equal("程序执行过程中发生错误！", Control<Label>("labelStatMsg").Text);
        // The error comes before any write, so a.txt is unchanged.
        Assert.Equal("hello", Read("a.txt"));
    }

    [Fact]
    public void RunIsEnabledOnlyWithAFolderTheTextAndAValidTypeList()
    {
        Button ok = Control<Button>("buttonOK");
        Control<TextBox>("textBoxAimPath").Text = folder;
        Control<TextBox>("textBoxLookup").Text = "hello";
        // Folder and lookup are set but no file type yet, so the button stays disabled.
        Assert.False(ok.Enabled);
        Control<CheckBox>("checkBoxFileTypeTxt").Checked = true;
        Assert.True(ok.Enabled);
        Assert.Equal("执  行", ok.Text);
        Control<RadioButton>("radioButtonModeAddhead").Checked = true;
        Assert.False(ok.Enabled);
        // An add mode needs text in textBoxReplace; while it is empty the button shows this
        // refusal text.
        Assert.Equal("请先设置正确的参数", ok.Text);
        Control<TextBox>("textBoxReplace").Text = "text";
        Assert.True(ok.Enabled);
        Control<TextBox>("textBoxAimPath").Text = "";
        // Clearing the folder disables the button again.
        Assert.False(ok.Enabled);
    }

    [Fact]
    public void TypeBoxesFillTheTypeListAndATypedListMustBeValid()
    {
        TextBox types = Control<TextBox>("textBoxFileTypeText");
        CheckBox all = Control<CheckBox>("checkBoxFileTypeUpperAll");
        all.Checked = true;
        // The box fills the list with eight patterns in alphabetical order, and unchecking it
        // clears the list.
        Assert.Equal("*.asa;*.asp;*.css;*.htm;*.js;*.jsp;*.php;*.txt;", types.Text);
        all.Checked = false;
        Assert.Equal("", types.Text);
        Control<CheckBox>("checkBoxFileTypeAll").Checked = true;
        Assert.Equal("*.*;", types.Text);
        // Choosing all types also shows the warning link.
        Assert.True(Control<LinkLabel>("linkLabelFileTypeAllWarning").Visible);
        Control<CheckBox>("checkBoxFileTypeAll").Checked = false;

        Control<TextBox>("textBoxAimPath").Text = folder;
        Control<TextBox>("textBoxLookup").Text = "hello";
        Control<CheckBox>("checkBoxFileTypeByUser").Checked = true;
        Assert.False(types.ReadOnly);
        // Each breaks the pattern rule of CheckFileTypeStr: missing last ";", an empty entry, a
        // lone ";", "|", a space, and "/".
        foreach (string refused in new[] { "*.htm;*.ini", "*.htm;;", ";", "a|b;", "*.htm; *.ini;", "sub/*.txt;" })
        {
            types.Text = refused;
            Assert.False(Control<Button>("buttonOK").Enabled, refused);
        }
        types.Text = "*.htm;*.ini;";
        Assert.True(Control<Button>("buttonOK").Enabled);
    }

    [Fact]
    public void AboutAndHelpOpenTheirWindows()
    {
        LinkLabel about = Control<LinkLabel>("linkLabelAbout");
        // About opens as a dialog titled 关于本工具.
        Assert.Equal(new[] { "关于本工具" }, Ui.Dialogs(() => Ui.Raise(about, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(about.Links[0]))));
        LinkLabel help = Control<LinkLabel>("linkLabelHelp");
        Ui.Raise(help, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(help.Links[0]));
        // Help opens as an ordinary window that stays visible after the click.
        Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is ReplaceAll.Help && f.Visible);
    }
}
