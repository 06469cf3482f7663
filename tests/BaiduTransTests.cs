/*
 * xUnit tests that drive the form's controls by name and check its text boxes. Tests that need
 * translation start a local Python service on a free port, wait until it accepts connections, and
 * send web requests to it through the default proxy. Each test gets a new form, shown in the
 * constructor and closed in Dispose, where the service process is killed if one was started.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Encoder;
using Xunit;

public class BaiduTransTests : IDisposable
{
    readonly FY form = new FY();
    Process service;

    public BaiduTransTests()
    {
        form.Show();
    }

    // Starts the stand-in translation service with the appid and key, and sends the program's
    // requests to it, as http_proxy does in the README.
    void Service(string key)
    {
        // Binding port 0 lets the system choose a free loopback port; the listener is stopped at
        // once so the Python service can bind that port itself.
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        // The script path is resolved four folders up from the test output folder, so the build
        // layout must keep that depth.
        string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/translate_api.py"));
        // Arguments are the script, the app id, the key this test wants, and the port found above.
        service = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" YOUR_APP_ID {1} {2}", script, key, port)) { UseShellExecute = false });
        Ui.Until(() =>
        {
            try
            {
                // A connection that is accepted means the service is listening; a refused one
                // raises SocketException and the probe returns false.
                new TcpClient("127.0.0.1", port).Close();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        });
        // The default proxy is process-wide, so every later request in this process also goes to
        // this port.
        WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
    }

    public void Dispose()
    {
        // Tests that never call Service leave it null.
        if (service != null)
        {
            service.Kill();
        }
        form.Close();
    }

    /// <summary>
    /// Indexes follow the list order checked in the first test: 0 中文, 1 英语, 2 日语, 3 韩语.
    /// </summary>
    string Translate(string text, int from, int to)
    {
        Ui.Get<ComboBox>(form, "cb1").SelectedIndex = from;
        Ui.Get<ComboBox>(form, "cb2").SelectedIndex = to;
        Ui.Get<TextBox>(form, "txtBd").Text = text;
        Assert.Empty(Ui.Dialogs(() => Ui.Get<Button>(form, "btnBd").PerformClick()));
        return Ui.Get<TextBox>(form, "txtJg").Text;
    }

    [Fact]
    public void LoadFillsTheListsAndTranslateFillsTheResult()
    {
        Service("YOUR_SECRET_KEY");
        foreach (string list in new[] { "cb1", "cb2" })
        {
            Assert.Equal(new[] { "中文", "英语", "日语", "韩语" }, Ui.Get<ComboBox>(form, list).Items.Cast<object>().Select(i => i.ToString()));
        }
        // Index 0 to 1 is 中文 to 英语; the expected result carries the target code "en", and the
        // spaces and "&" must survive the request.
        Assert.Equal("[en] 你好 world & more", Translate("你好 world & more", 0, 1));
        // Target index 3 is expected to travel as the code "kor".
        Assert.Equal("[kor] hello", Translate("hello", 1, 3));
    }

    [Fact]
    public void NoLanguageChosenGivesItsMessageAndSendsNothing()
    {
        Ui.Get<TextBox>(form, "txtBd").Text = "你好";
        Ui.Get<ComboBox>(form, "cb1").SelectedIndex = 0;
        // Only cb1 is chosen, so cb2 stays unselected; no service runs in this test and the result
        // box must stay empty.
        Assert.Equal(new[] { "原文语言和目标语言不能为空，请选择！" }, Ui.Dialogs(() => Ui.Get<Button>(form, "btnBd").PerformClick()));
        Assert.Equal("", Ui.Get<TextBox>(form, "txtJg").Text);
    }

    [Fact]
    public void AnErrorReplyEndsInTheFailureMessage()
    {
        // With ANOTHER_KEY the test expects the form to report failure rather than fill the result
        // box.
        Service("ANOTHER_KEY");
        Ui.Get<ComboBox>(form, "cb1").SelectedIndex = 0;
        Ui.Get<ComboBox>(form, "cb2").SelectedIndex = 1;
        Ui.Get<TextBox>(form, "txtBd").Text = "你好";
        string message = Assert.Single(Ui.Dialogs(() => Ui.Get<Button>(form, "btnBd").PerformClick()));
        Assert.StartsWith("翻译失败！\r\nError:", message);
        Assert.Equal("", Ui.Get<TextBox>(form, "txtJg").Text);
    }

    [Fact]
    public void TransContentTranslatesWithAutomaticLanguages()
    {
        Service("YOUR_SECRET_KEY");
        // TransContent is called directly, without the lists, and the expected "[auto]" tag shows
        // automatic languages.
        Assert.Equal("[auto] 你好 world", form.TransContent("你好 world"));
        Assert.Equal("[auto] a&b+c=d", form.TransContent("a&b+c=d"));
        // Empty text must come back empty, not tagged.
        Assert.Equal("", form.TransContent(""));
    }

    [Fact]
    public void NoteAndEncryptButtonsStartTheirProgramsAndWait()
    {
        string folder = Ui.Folder();
        string note = Ui.Script(folder, "mdinote.exe");
        string encrypt = Ui.Script(folder, "EncoderJm.exe");
        string before = Environment.CurrentDirectory;
        string path = Environment.GetEnvironmentVariable("PATH");
        Environment.CurrentDirectory = folder;
        // The folder is both working directory and first PATH entry, so the programs are found
        // whichever way the buttons start them; ":" separates PATH entries on Unix.
        Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
        try
        {
            Ui.Get<Button>(form, "btnJsb").PerformClick();
            // The file is checked right after the click without waiting, so the button must wait
            // for its program to end.
            Assert.True(File.Exists(note));
            Ui.Get<Button>(form, "btnJm").PerformClick();
            Assert.True(File.Exists(encrypt));
        }
        finally
        {
            // Restored in finally because both settings are process-wide and would leak into other
            // tests.
            Environment.CurrentDirectory = before;
            Environment.SetEnvironmentVariable("PATH", path);
        }
    }
}
