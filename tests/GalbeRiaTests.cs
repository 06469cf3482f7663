/*
 * xUnit tests of the rich-text note window. Menu items are found by their name plus the
 * "ToolStripMenuItem" suffix and clicked, and the results are read from rTBDoc, the window title
 * and the files. They cover find and replace through formFindReplace with wrap to the top,
 * underline and italic toggles that keep the other styles, the font and colour dialogs, plain-text
 * open and save, and helper programs started from the program folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalbeRia;
using Xunit;

public class GalbeRiaTests
{
    /// <summary>
    /// Expected message when no match is left after the current search position.
    /// </summary>
    const string End = "已到文本底部，再次查找将回到顶部";
    readonly FrmDoc form = new FrmDoc();

    public GalbeRiaTests()
    {
        form.Show();
    }

    ToolStripMenuItem Menu(string name)
    {
        // For example, Menu("字体") finds the item named 字体ToolStripMenuItem.
        return Ui.Get<ToolStripMenuItem>(form, name + "ToolStripMenuItem");
    }

    [Fact]
    public void FindSelectsEachMatchReplaceChangesItAndTheSearchWrapsToTheTop()
    {
        form.rTBDoc.Text = "abc one abc two";
        Menu("查找和替换").PerformClick();
        // The menu opens the dialog without blocking, so it is found among the open forms, and
        // Single requires exactly one instance.
        formFindReplace dialog = Application.OpenForms.OfType<formFindReplace>().Single();
        Ui.Get<TextBox>(dialog, "txtFind").Text = "abc";
        Ui.Get<TextBox>(dialog, "txtReplace").Text = "X";
        Button find = Ui.Get<Button>(dialog, "btnFind");
        Button replace = Ui.Get<Button>(dialog, "btnReplace");

        Assert.Empty(Ui.Dialogs(() => find.PerformClick()));
        // In "abc one abc two" the first find selects offset 0.
        Assert.Equal(0, form.rTBDoc.SelectionStart);
        Assert.Equal("abc", form.rTBDoc.SelectedText);
        find.PerformClick();
        // The second find starts after the first match and selects the "abc" at offset 8.
        Assert.Equal(8, form.rTBDoc.SelectionStart);
        // Replace acts on the selected match at 8, so only the second "abc" changes.
        replace.PerformClick();
        Assert.Equal("abc one X two", form.rTBDoc.Text);
        // No match after the last one: the message, and the next search starts at the top.
        Assert.Equal(new[] { End }, Ui.Dialogs(() => find.PerformClick()));
        find.PerformClick();
        // After the message the search wraps and selects offset 0 again.
        Assert.Equal(0, form.rTBDoc.SelectionStart);
        Assert.Equal("abc", form.rTBDoc.SelectedText);

        // A match that ends the text: the message comes at the next search.
        form.rTBDoc.Text = "one abc";
        // The only match is at offset 4 and ends the text; the miss is reported only by the
        // following search.
        find.PerformClick();
        Assert.Equal(4, form.rTBDoc.SelectionStart);
        Assert.Equal(new[] { End }, Ui.Dialogs(() => find.PerformClick()));
        dialog.Close();
    }

    [Fact]
    public void UnderlineAndItalicToggleOnTheSelection()
    {
        form.rTBDoc.Text = "some text";
        form.rTBDoc.Select(0, 4);
        // Bold at size 20 in a serif family, so the toggles can be checked to keep family, size
        // and the other styles.
        form.rTBDoc.SelectionFont = new Font(FontFamily.GenericSerif, 20f, FontStyle.Bold);
        Menu("下划线").PerformClick();
        Assert.True(form.rTBDoc.SelectionFont.Underline);
        Menu("倾斜").PerformClick();
        // Each toggle adds its style to the existing ones instead of replacing them.
        Assert.Equal(FontStyle.Bold | FontStyle.Underline | FontStyle.Italic, form.rTBDoc.SelectionFont.Style);
        Assert.Equal(20f, form.rTBDoc.SelectionFont.Size);
        Menu("下划线").PerformClick();
        Assert.False(form.rTBDoc.SelectionFont.Underline);
        Menu("倾斜").PerformClick();
        // Toggling again removes only that style and leaves Bold.
        Assert.Equal(FontStyle.Bold, form.rTBDoc.SelectionFont.Style);
        Assert.Equal(FontFamily.GenericSerif.Name, form.rTBDoc.SelectionFont.FontFamily.Name);
    }

    [Fact]
    public void FontAndColourDialogsSetTheSelection()
    {
        form.rTBDoc.Text = "some text";
        form.rTBDoc.Select(5, 4);
        // The font and colour are chosen in the dialogs and confirmed with OK.
        Ui.Dialogs(() => Menu("字体").PerformClick(), DialogResult.OK, d => ((FontDialog)d).Font = new Font(FontFamily.GenericSerif, 20f, FontStyle.Bold));
        Ui.Dialogs(() => Menu("颜色").PerformClick(), DialogResult.OK, d => ((ColorDialog)d).Color = Color.Red);
        Assert.Equal(20f, form.rTBDoc.SelectionFont.Size);
        Assert.True(form.rTBDoc.SelectionFont.Bold);
        // Colours are compared by ARGB, since Color equality also compares whether a colour is
        // named.
        Assert.Equal(Color.Red.ToArgb(), form.rTBDoc.SelectionColor.ToArgb());
        form.rTBDoc.Select(0, 4);
        // Text outside the selection of offsets 5 to 8 keeps its old, non-bold font.
        Assert.False(form.rTBDoc.SelectionFont.Bold);
    }

    [Fact]
    public void OpenAndSavePlainTextFiles()
    {
        string folder = Ui.Folder();
        form.rTBDoc.Text = "saved text";
        string saved = Path.Combine(folder, "out.txt");
        Ui.Dialogs(() => Menu("存为TXT").PerformClick(), DialogResult.OK, null, saved);
        // The saved file holds the plain text, and the title ends with the file name and the
        // -Mivafen-RTF-Note suffix.
        Assert.Equal("saved text", File.ReadAllText(saved));
        Assert.EndsWith("out.txt-Mivafen-RTF-Note", form.Text);

        string opened = Path.Combine(folder, "in.txt");
        File.WriteAllText(opened, "first line\nsecond line");
        Ui.Dialogs(() => Menu("打开TXT").PerformClick(), DialogResult.OK, null, opened);
        // The "\n" in the file is kept as is in the box.
        Assert.Equal("first line\nsecond line", form.rTBDoc.Text);
        // After opening, the title is the full path plus the same suffix.
        Assert.Equal(opened + "-Mivafen-RTF-Note", form.Text);
    }

    [Fact]
    public void HelperProgramsStartFromTheProgramFolderWhereverTheWorkingDirectory()
    {
        // The helpers sit beside the running program, here the test host.
        string pic2txt = Path.Combine(Application.StartupPath, "pic2txt");
        // Remembered so that only a folder made by this test is deleted afterwards.
        bool existed = Directory.Exists(pic2txt);
        Directory.CreateDirectory(pic2txt);
        string search = Ui.Script(pic2txt, "search.exe");
        string addtable = Ui.Script(pic2txt, "addtable.exe");
        string before = Environment.CurrentDirectory;
        // A different working directory shows that the helpers are found through the program
        // folder, not the current one.
        Environment.CurrentDirectory = Ui.Folder();
        try
        {
            Menu("查找替换").PerformClick();
            Menu("插入表格").PerformClick();
            // Both items start their helper without waiting, so the files may appear only later.
            Ui.Until(() => File.Exists(search) && File.Exists(addtable));
        }
        finally
        {
            Environment.CurrentDirectory = before;
            if (!existed)
            {
                Directory.Delete(pic2txt, true);
            }
        }
    }
}
