using System;
using System.Windows.Forms;

/// <summary>
/// Starts the program in the tray. The main window is shown at start; closing it only hides it,
/// and the tray's exit item ends the program.
/// </summary>
public static class Program
{
    static NotifyIcon trayIcon;

    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        ContextMenuStrip menu = new ContextMenuStrip();
        menu.Items.Add("显示主窗口", null, ShowMainWindow);
        menu.Items.Add("图谱编辑", null, OpenEditor);
        menu.Items.Add("退出", null, Exit);
        trayIcon = new NotifyIcon
        {
            Icon = AppIcon.GetIcon(),
            Text = "四国军棋双控工具",
            ContextMenuStrip = menu,
            Visible = true
        };
        trayIcon.DoubleClick += ShowMainWindow;
        ShowMainWindow(null, null);
        Application.Run();
    }

    public static void ShowMainWindow(object sender, EventArgs e)
    {
        if (Session.MainWindow == null)
        {
            Session.MainWindow = new MainForm();
        }
        Session.MainWindow.Show();
        Session.MainWindow.Activate();
    }

    public static void OpenEditor(object sender, EventArgs e)
    {
        new MemoryGameForm().Show();
    }

    public static void Exit(object sender, EventArgs e)
    {
        Session.IsExiting = true;
        // MainForm stores its position when it closes, so it must close before the save.
        if (Session.MainWindow != null)
        {
            Session.MainWindow.Close();
        }
        CacheFileStore.Save();
        if (trayIcon != null)
        {
            trayIcon.Visible = false;
        }
        Application.Exit();
    }
}
