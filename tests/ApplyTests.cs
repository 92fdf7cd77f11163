/*
 * Drives the apply path from end to end. Each test starts real client processes with a given state
 * and seat, records them through OptionsForm's OK handler, calls MainForm's apply handlers, and
 * reads the status label. Dispose kills every client a test started and resets the static session
 * state, so no test sees another's clients or settings.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class ApplyTests : IDisposable
{
    /// <summary>
    /// Three slots, the most any single test starts.
    /// </summary>
    readonly Process[] clients = new Process[3];
    int started;

    /// <summary>
    /// Starts the stand-in game client and waits for it to print its pid.
    /// </summary>
    Process StartClient(int state, int seat)
    {
        // The client takes its state and seat as arguments. Standard output is redirected so the
        // test can read the pid now and, later, the layout written into the client.
        Process client = Process.Start(new ProcessStartInfo("junqi-client", state + " " + seat) { UseShellExecute = false, RedirectStandardOutput = true });
        clients[started++] = client;
        // Reading this line blocks until the client is running, so the options dialog finds it.
        Assert.Equal(client.Id.ToString(), client.StandardOutput.ReadLine());
        return client;
    }

    public void Dispose()
    {
        foreach (Process client in clients.Where(client => client != null && !client.HasExited))
        {
            client.Kill();
            client.WaitForExit();
        }
        // Session and SessionConfig are static, so without this reset dual control and the
        // recorded ids would carry into the next test.
        SessionConfig.Instance.DualControl = 0;
        Session.FirstProcessId = Session.SecondProcessId = 0;
    }

    static void ChooseOptions(bool dualControl, bool sound)
    {
        using (OptionsForm options = new OptionsForm())
        {
            Ui.Get<CheckBox>(options, "dualControlBox").Checked = dualControl;
            Ui.Get<CheckBox>(options, "soundBox").Checked = sound;
            // Calls the OK handler directly instead of showing the dialog, so no modal loop runs.
            Ui.Call(options, "OkButton_Click", null, EventArgs.Empty);
        }
    }

    static MainForm MainWindowWithLayout()
    {
        return Ui.Opened<MainForm>("fileTree", "a.4chardp", Ui.Layout);
    }

    static string Apply(MainForm main, string button)
    {
        Ui.Call(main, button, null, EventArgs.Empty);
        return Ui.Get<ToolStripStatusLabel>(main, "statusLabel").Text;
    }

    [Fact]
    public void ApplyWritesLayoutIntoSecondClient()
    {
        StartClient(1, 0);
        // The pause gives the two clients different start times, so the seat-0 client is recorded
        // first and the seat-2 client second.
        System.Threading.Thread.Sleep(50);
        Process second = StartClient(1, 2);
        ChooseOptions(true, false);
        using (MainForm main = MainWindowWithLayout())
        {
            Assert.Equal("同步成功", Apply(main, "ApplySecondButton_Click"));
        }
        // The client prints the six rows it received; they must equal the layout's lines in order.
        Assert.Equal(Ui.Layout.Split('\n'), Enumerable.Range(0, 6).Select(i => second.StandardOutput.ReadLine()));
    }

    /// <summary>
    /// Each state other than 1 refuses the apply with its own status text; 9 stands for any value
    /// that is not 1, 2 or 3.
    /// </summary>
    [Theory]
    [InlineData(2, "对端未开启")]
    [InlineData(3, "未对选方")]
    [InlineData(9, "对方在线")]
    public void ClientStateIsReported(int state, string status)
    {
        StartClient(state, 1);
        ChooseOptions(true, false);
        using (MainForm main = MainWindowWithLayout())
        {
            Assert.Equal(status, Apply(main, "ApplyFirstButton_Click"));
        }
    }

    [Fact]
    public void ApplyWithoutDualControlOrClientIsRefused()
    {
        using (MainForm main = MainWindowWithLayout())
        {
            Assert.Equal("未开启双控", Apply(main, "ApplyFirstButton_Click"));
            ChooseOptions(true, false);
            // Dual control is on but no client runs, so both recorded ids are 0.
            Assert.Equal("未检测到本机进程", Apply(main, "ApplyFirstButton_Click"));

            Process client = StartClient(1, 0);
            ChooseOptions(true, false);
            // Killing the recorded client leaves a stale id, which must give the status asking to
            // enter the game, not the one for a missing client.
            client.Kill();
            client.WaitForExit();
            Assert.Equal("请先进军棋", Apply(main, "ApplyFirstButton_Click"));
        }
    }

    [Fact]
    public void OptionsRecordTwoOldestClientsAndOpenWithCurrentValues()
    {
        Process first = StartClient(1, 0);
        System.Threading.Thread.Sleep(50);
        Process second = StartClient(1, 1);
        System.Threading.Thread.Sleep(50);
        StartClient(1, 2);
        ChooseOptions(true, true);
        Assert.Equal(first.Id, Session.FirstProcessId);
        Assert.Equal(second.Id, Session.SecondProcessId);
        Assert.Equal(1, CacheFileStore.Settings["Sound"]);
        using (OptionsForm options = new OptionsForm())
        {
            Assert.True(Ui.Get<CheckBox>(options, "dualControlBox").Checked && Ui.Get<CheckBox>(options, "soundBox").Checked);
        }

        // Unchecking both boxes sets both values back to 0; the recorded ids are not checked here.
        ChooseOptions(false, false);
        Assert.Equal(0, SessionConfig.Instance.DualControl);
        Assert.Equal(0, CacheFileStore.Settings["Sound"]);
    }
}
