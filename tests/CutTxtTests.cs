/*
 * xUnit tests of the text splitter. A ten-line GB2312 sample is chosen through the 选择文件 dialog,
 * then the line and page labels, the numbered output pieces and the refusal messages are checked.
 * Other tests start the built program in its own mono process or press F5, and check the about
 * file it writes and whether it closes. Tests that change the working directory or PATH restore
 * them in finally.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CutTxt;
using Xunit;

public class CutTxtTests
{
    /// <summary>
    /// Expected content of the about file, compared by both the start-up test and the F5 test.
    /// </summary>
    const string AboutText = "请登录软件官方网店咨询：https://shop.example/";
    /// <summary>
    /// The sample is written in GB2312, so the pieces are read back in GB2312 too.
    /// </summary>
    static readonly Encoding Gb2312 = Encoding.GetEncoding("gb2312");

    // A form whose 选择文件 dialog has chosen a GB2312 file of ten lines.
    static mainForm FormWithFile(string folder)
    {
        string source = Path.Combine(folder, "big.txt");
        // Ten lines, 第0行 to 第9行, each ending in CRLF.
        File.WriteAllText(source, string.Concat(Enumerable.Range(0, 10).Select(i => "第" + i + "行\r\n")), Gb2312);
        mainForm form = new mainForm();
        Ui.Dialogs(() => Ui.Click(Ui.Get<Button>(form, "bt_browseFile")), DialogResult.OK, null, source);
        // The label must report 10 lines and the file's exact byte length.
        Assert.Equal("行数：【10】 ，文件大小：【" + new FileInfo(source).Length + " 】字节。", Ui.Get<Label>(form, "lb_txtProperty").Text);
        return form;
    }

    [Fact]
    public void SplitWritesNumberedPiecesInTheWorkingDirectory()
    {
        string folder = Ui.Folder();
        mainForm form = FormWithFile(folder);
        string output = Directory.CreateDirectory(Path.Combine(folder, "out")).FullName;
        string before = Environment.CurrentDirectory;
        Environment.CurrentDirectory = output;
        try
        {
            Ui.Get<TextBox>(form, "tb_lineNumber").Text = "3";
            // Ten lines at 3 per page give 3 + 3 + 3 + 1, so 4 files.
            Assert.Equal("您设置了【3】行为一页，预计将产生【4】个文件。", Ui.Get<Label>(form, "lb_pageNum").Text);
            // A second split of the same file replaces the pieces of the first.
            for (int run = 0; run < 2; run++)
            {
                Assert.Equal(new[] { "分割成功！" }, Ui.Dialogs(() => Ui.Click(Ui.Get<Button>(form, "bt_cutFiles"))));
            }
        }
        finally
        {
            Environment.CurrentDirectory = before;
        }
        // Pieces land in the working directory, not beside the source, named by their index put
        // before the source name.
        Assert.Equal(new[] { "0big.txt", "1big.txt", "2big.txt", "3big.txt" }, Directory.GetFiles(output).Select(Path.GetFileName).OrderBy(n => n));
        for (int piece = 0; piece < 4; piece++)
        {
            string expected = string.Concat(Enumerable.Range(piece * 3, piece < 3 ? 3 : 1).Select(i => "第" + i + "行\r\n"));
            Assert.Equal(expected, File.ReadAllText(Path.Combine(output, piece + "big.txt"), Gb2312));
        }
    }

    [Fact]
    public void SplitIsRefusedWithoutAFileOrALineCount()
    {
        mainForm empty = new mainForm();
        Assert.Equal(new[] { "请指定文件路径！" }, Ui.Dialogs(() => Ui.Click(Ui.Get<Button>(empty, "bt_cutFiles"))));

        mainForm form = FormWithFile(Ui.Folder());
        // A non-number and zero both give the same label and the same refusal.
        foreach (string count in new[] { "abc", "0" })
        {
            Ui.Get<TextBox>(form, "tb_lineNumber").Text = count;
            Assert.Equal("无法设置0个行！", Ui.Get<Label>(form, "lb_pageNum").Text);
            Assert.Equal(new[] { "请设置分割的行数！" }, Ui.Dialogs(() => Ui.Click(Ui.Get<Button>(form, "bt_cutFiles"))));
        }
    }

    // Starts the program as the README does and tells whether it is still open after a while.
    static bool StaysOpen(string program)
    {
        Process process = Process.Start(new ProcessStartInfo("mono", "\"" + program + "\"") { UseShellExecute = false });
        // A program that exits within 8 seconds counts as having closed itself; one still running
        // is killed and counts as open.
        if (process.WaitForExit(8000))
        {
            return false;
        }
        process.Kill();
        return true;
    }

    [Fact]
    public void StartWritesTheAboutFileAndClosesUntilItIsUnchanged()
    {
        // The built program itself, so its about file sits beside that assembly and not beside the
        // test host.
        string program = typeof(mainForm).Assembly.Location;
        string about = Path.Combine(Path.GetDirectoryName(program), "关于软件.txt");
        File.Delete(about);
        // With no about file, the program writes it and exits.
        Assert.False(StaysOpen(program));
        Assert.Equal(AboutText, File.ReadAllText(about));

        File.WriteAllText(about, "changed");
        // A changed file is rewritten with AboutText and the program exits again.
        Assert.False(StaysOpen(program));
        Assert.Equal(AboutText, File.ReadAllText(about));

        // Only when the file already holds AboutText does the program stay open.
        Assert.True(StaysOpen(program));
    }

    [Fact]
    public void F5ThanksRewritesTheAboutFileAndClosesOpeningTheShopOnOk()
    {
        // The about file sits beside the running program, here the test host.
        string about = Path.Combine(Application.StartupPath, "关于软件.txt");
        // Remembered so that a file this test created is removed again, while one already there is
        // kept.
        bool existed = File.Exists(about);
        string folder = Ui.Folder();
        string browser = Ui.Script(folder, "IEXPLORE.EXE");
        string path = Environment.GetEnvironmentVariable("PATH");
        // The folder goes first in PATH so that the program finds IEXPLORE.EXE there.
        Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
        try
        {
            // Cancel first: the form must still close and rewrite the file but start nothing; then
            // OK, which starts the browser.
            foreach (DialogResult answer in new[] { DialogResult.Cancel, DialogResult.OK })
            {
                File.Delete(about);
                mainForm form = new mainForm();
                form.Show();
                Assert.Equal(new[] { "谢谢使用，如有问题可点击确定咨询商家" }, Ui.Dialogs(() => Ui.Raise(form, "OnKeyDown", new KeyEventArgs(Keys.F5)), answer));
                Assert.True(form.IsDisposed);
                Assert.Equal(AboutText, File.ReadAllText(about));
                if (answer == DialogResult.Cancel)
                {
                    // After Cancel no browser file may exist yet, so nothing was started.
                    Assert.False(File.Exists(browser));
                }
            }
            // The browser is started without being waited for, so its file may appear only later.
            Ui.Until(() => File.Exists(browser));
            // Expected content is the address from AboutText followed by a newline.
            Assert.Equal("https://shop.example/\n", File.ReadAllText(browser));
        }
        finally
        {
            Environment.SetEnvironmentVariable("PATH", path);
            if (!existed)
            {
                File.Delete(about);
            }
        }
    }
}
