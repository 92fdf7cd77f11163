/*
 * Seeds its two boxes from the run-only SessionConfig and the persisted CacheFileStore settings.
 * Only the OK handler writes them back, so Cancel leaves everything as it was. The sound flag
 * changes in memory here and reaches disk only when CacheFileStore.Save runs. The client ids it
 * finds go into the static Session fields, which live for the rest of the run.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// The options dialog of both windows: dual control and the click sound. 确定 stores them and,
/// with dual control on, records the first two running game clients, oldest first.
/// </summary>
public sealed class OptionsForm : Form
{
    /// <summary>
    /// Passed to Process.GetProcessesByName, which matches the process name without its file
    /// extension.
    /// </summary>
    const string ClientProcessName = "junqi-client";

    CheckBox dualControlBox;
    CheckBox soundBox;

    public OptionsForm()
    {
        dualControlBox = new CheckBox
        {
            Text = "开启双控",
            Checked = SessionConfig.Instance.DualControl == 1,
            Location = new Point(20, 16),
            AutoSize = true
        };
        soundBox = new CheckBox
        {
            Text = "点击音效",
            Checked = CacheFileStore.Settings["Sound"] == 1,
            Location = new Point(20, 44),
            AutoSize = true
        };
        Button okButton = new Button
        {
            Text = "确定",
            DialogResult = DialogResult.OK,
            Location = new Point(40, 80),
            Size = new Size(70, 26)
        };
        okButton.Click += OkButton_Click;
        Button cancelButton = new Button
        {
            Text = "取消",
            DialogResult = DialogResult.Cancel,
            Location = new Point(120, 80),
            Size = new Size(70, 26)
        };
        Controls.Add(dualControlBox);
        Controls.Add(soundBox);
        Controls.Add(okButton);
        Controls.Add(cancelButton);
        AcceptButton = okButton;
        CancelButton = cancelButton;
        ClientSize = new Size(230, 120);
        Font = new Font("微软雅黑", 9F);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "选项设置";
        Icon = AppIcon.GetIcon();
    }

    void OkButton_Click(object sender, EventArgs e)
    {
        SessionConfig.Instance.DualControl = dualControlBox.Checked ? 1 : 0;
        CacheFileStore.Settings["Sound"] = soundBox.Checked ? 1 : 0;
        // With the box unchecked, the ids recorded earlier stay as they were, and neither is reset
        // to 0.
        if (dualControlBox.Checked)
        {
            // Ordering by StartTime puts the oldest client first. For example, with clients
            // started in the order a, b, c, a becomes the first id, b the second, and c is
            // ignored. With one client the second id is 0, and with none both are 0.
            int[] clients = Process.GetProcessesByName(ClientProcessName).OrderBy(process => process.StartTime).Select(process => process.Id).ToArray();
            Session.FirstProcessId = clients.Length > 0 ? clients[0] : 0;
            Session.SecondProcessId = clients.Length > 1 ? clients[1] : 0;
        }
    }
}
