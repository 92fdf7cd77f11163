using System.Windows.Forms;

/// <summary>
/// State shared by the tray, the main window and the options dialog for one run of the program.
/// </summary>
public static class Session
{
    /// <summary>
    /// Set by the tray's exit item. Until then closing the main window only hides it.
    /// </summary>
    public static bool IsExiting;
    public static Form MainWindow;
    /// <summary>
    /// Process ids of the first and second game client, 0 when none is recorded.
    /// </summary>
    public static int FirstProcessId;
    public static int SecondProcessId;
}
