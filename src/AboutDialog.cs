/*
 * Builds its whole layout by hand in the constructor, with fixed sizes and no resizing, minimising
 * or taskbar entry. The caller shows it, and the OK button's DialogResult closes it.
 */
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The About dialog of both windows: the program's title, its version and an OK button.
/// </summary>
public sealed class AboutDialog : Form
{
    public AboutDialog()
    {
        // The version line reads the running assembly's version, so it follows each build without
        // editing this text.
        Label label = new Label
        {
            Text = "四国军棋双控工具\n版本 " + typeof(AboutDialog).Assembly.GetName().Version,
            TextAlign = ContentAlignment.MiddleCenter,
            Location = new Point(12, 12),
            Size = new Size(236, 60)
        };
        Button okButton = new Button
        {
            Text = "确定",
            DialogResult = DialogResult.OK,
            Location = new Point(90, 80),
            Size = new Size(80, 26)
        };
        Controls.Add(label);
        Controls.Add(okButton);
        // AcceptButton lets Enter close the dialog as OK, the same as a click.
        AcceptButton = okButton;
        ClientSize = new Size(260, 118);
        Font = new Font("微软雅黑", 9F);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "关于";
        Icon = AppIcon.GetIcon();
    }
}
