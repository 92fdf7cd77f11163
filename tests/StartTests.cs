using System.Linq;
using System.Windows.Forms;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartShowsMainWindowAndTrayOpensEditor()
    {
        Ui.FirstStart();
        Program.ShowMainWindow(null, null);
        MainForm main = (MainForm)Session.MainWindow;
        Assert.True(main.Visible);
        Assert.Equal(new[] { "清空", "建议" }, Ui.Get<TreeView>(main, "fileTree").Nodes.Cast<TreeNode>().Select(node => node.Text));
        Assert.Equal(30, Ui.Get<FlowLayoutPanel>(main, "boardPanel").Controls.Count);

        // Closing only hides the window; showing it again brings back the same one.
        main.Close();
        Assert.False(main.Visible);
        Program.ShowMainWindow(null, null);
        Assert.Same(main, Session.MainWindow);
        Assert.True(main.Visible);

        Program.OpenEditor(null, null);
        MemoryGameForm editor = Application.OpenForms.OfType<MemoryGameForm>().Single();
        Assert.Equal(new[] { "将图谱目录拖放到这里", "然后点击刷新" }, Ui.Get<TreeView>(editor, "tvFolder").Nodes.Cast<TreeNode>().Select(node => node.Text));
        editor.Dispose();
        main.Dispose();
        Session.MainWindow = null;
    }

    [Fact]
    public void BothWindowsShowTheWholeBoardAndAllMenus()
    {
        // Holds with the fonts the forms were laid out with (stubs/fonts.conf here): with others
        // the forms scale so that the back row sits behind the buttons.
        using (MainForm main = Ui.Opened<MainForm>("fileTree", "a.4chardp", Ui.Layout))
        {
            FlowLayoutPanel boardPanel = Ui.Get<FlowLayoutPanel>(main, "boardPanel");
            Assert.All(Ui.Get<PictureBox[]>(main, "pieceBoxes").Skip(25), cell => Assert.True(boardPanel.ClientRectangle.Contains(cell.Bounds)));
            MenuStrip menuStrip = Ui.Get<MenuStrip>(main, "menuStrip");
            Assert.All(menuStrip.Items.Cast<ToolStripItem>(), item => Assert.True(item.Placement == ToolStripItemPlacement.Main && menuStrip.DisplayRectangle.Contains(item.Bounds), item.Text));
        }
        using (MemoryGameForm editor = Ui.Opened<MemoryGameForm>("tvFolder", "a.四", Ui.Layout))
        {
            FlowLayoutPanel tlpChess = Ui.Get<FlowLayoutPanel>(editor, "tlpChess");
            Assert.All(Ui.Get<PictureBox[]>(editor, "cells").Skip(25), cell => Assert.True(tlpChess.ClientRectangle.Contains(cell.Bounds)));
        }
    }

    [Fact]
    public void ExitStoresWindowPositionAndSavesIt()
    {
        Ui.FirstStart();
        Program.ShowMainWindow(null, null);
        Form main = Session.MainWindow;
        main.Left = 123;
        main.Top = 45;
        Program.Exit(null, null);
        // Exit leaves a quit message for this thread's next message loop; the ended program's
        // loop would take it, so the test takes it here.
        Application.DoEvents();
        Session.IsExiting = false;
        Assert.Null(Session.MainWindow);
        Assert.True(main.IsDisposed);

        CacheFileStore.Settings[2] = 0;
        CacheFileStore.Settings[3] = 0;
        Ui.Restart();
        Assert.Equal(123, CacheFileStore.Settings[3]);
        Assert.Equal(45, CacheFileStore.Settings[2]);

        // The next start opens the window where it was left.
        Program.ShowMainWindow(null, null);
        Assert.Equal(123, Session.MainWindow.Left);
        Assert.Equal(45, Session.MainWindow.Top);
        Session.MainWindow.Dispose();
        Session.MainWindow = null;
    }
}
