/*
 * Runs a board of 30 picture cells inside the flow panel: boards are loaded from files picked in a
 * folder tree or the open dialog, pieces are swapped by clicking two cells, and the result is
 * saved back or captured as a PNG. The constructor builds the cells and reads persisted settings,
 * and Load fills the tree from CacheFileStore.SavedFolders through the reload handler. Opening a
 * file goes through OpenBoard, which offers to save unsaved changes, loads the GameBoard, then
 * ShowBoard paints each cell from board.Pieces in the current theme. selectedCell and tmrChess
 * together hold the pending swap: while the timer runs, one cell is selected and blinks.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;

public sealed partial class MemoryGameForm : Form
{
    /// <summary>
    /// One cell per board position; the index in each cell's Tag is also its index into
    /// board.Pieces.
    /// </summary>
    private PictureBox[] cells = new PictureBox[30];
    private GameBoard board = new GameBoard();
    /// <summary>
    /// Starts as a throwaway box so the timer handler never reads null; while tmrChess runs it
    /// holds the first cell chosen for a swap.
    /// </summary>
    private PictureBox selectedCell = new PictureBox();
    /// <summary>
    /// Played with PlaySync on clicks when the Sound setting is 1, so the click handler waits for
    /// the sound to finish.
    /// </summary>
    private SoundPlayer clickSound = new SoundPlayer(AppIcon.GetClickSound());

    public MemoryGameForm()
    {
        InitializeComponent();
        Icon = AppIcon.GetIcon();
        // Must follow InitializeComponent because the cells are added to tlpChess.
        InitCells();
        try
        {
            // Any failure here or in loading is ignored and startup continues.
            Directory.CreateDirectory(CacheFileStore.RootFolder);
            Directory.CreateDirectory(CacheFileStore.DataFolder);
        }
        catch
        {
        }
        try
        {
            CacheFileStore.Load();
        }
        catch
        {
        }
        // Settings entries are used as flags where 1 means on. Errors from creating folders or
        // loading settings are swallowed above, so this check still runs after a failed load.
        if (CacheFileStore.Settings["TopMost"] == 1)
        {
            tsmiToTop.Checked = true;
            TopMost = true;
        }
    }

    private void 窗体Load(object sender, EventArgs e)
    {
        // Reuses the reload handler so the tree is built from the saved folders once the form has
        // loaded.
        tsmiReload.PerformClick();
    }

    private void 窗体Closing(object sender, FormClosingEventArgs e)
    {
    }

    /// <summary>
    /// Each cell takes 40 by 39 pixels with its margin; the panel is 213 wide with 8 pixels of left
    /// padding, so 205 remain and the flow panel wraps five cells per row, six rows for 30 cells.
    /// </summary>
    private void InitCells()
    {
        for (int i = 0; i < cells.Length; i++)
        {
            cells[i] = new PictureBox
            {
                Tag = i,
                Size = new Size(36, 27),
                Margin = new Padding(0, 0, 4, 12),
                BackColor = Color.FromArgb(0, 0, 0, 0),
                Cursor = Cursors.Hand
            };
            // With five per row, these are columns 1 and 3 of row 1, column 2 of row 2 and columns
            // 1 and 3 of row 3 (counting from 0); they get no click handler, so they can never
            // take part in a swap.
            if (new[] { 6, 8, 12, 16, 18 }.Contains(i))
            {
                cells[i].Enabled = false;
            }
            else
            {
                cells[i].Click += Cell_Click;
            }
            tlpChess.Controls.Add(cells[i]);
        }
    }

    /// <summary>
    /// A first click (timer off) selects the cell and starts blinking; clicking the same cell
    /// cancels; clicking another cell asks the board to swap. If TrySwap fails, the timer keeps
    /// running with the first cell still selected, so another target can be chosen.
    /// </summary>
    private void Cell_Click(object sender, EventArgs e)
    {
        if (CacheFileStore.Settings["Sound"] == 1)
        {
            clickSound.PlaySync();
        }
        PictureBox cell = (PictureBox)sender;
        if (!tmrChess.Enabled)
        {
            selectedCell = cell;
            tmrChess.Enabled = true;
            return;
        }
        if (cell == selectedCell)
        {
            tmrChess.Enabled = false;
            // The blink may have left the image blank, so the stored picture is put back.
            cell.Image = selectedCell.InitialImage;
            return;
        }
        int first = (int)selectedCell.Tag;
        int second = (int)cell.Tag;
        if (board.TrySwap(first, second))
        {
            tmrChess.Enabled = false;
            // InitialImage is the picture the blink restores, so it must be updated along with
            // Image.
            selectedCell.InitialImage = board.GetPieceImage(CacheFileStore.Settings["Theme"], (int)board.Pieces[first]);
            selectedCell.Image = selectedCell.InitialImage;
            cell.InitialImage = board.GetPieceImage(CacheFileStore.Settings["Theme"], (int)board.Pieces[second]);
            cell.Image = cell.InitialImage;
        }
    }

    /// <summary>
    /// Alternates every 333 ms between blank and the stored picture, so the selected cell blinks
    /// with a 666 ms period.
    /// </summary>
    private void tmrChess_Tick(object sender, EventArgs e)
    {
        if (selectedCell.Image == null)
        {
            selectedCell.Image = selectedCell.InitialImage;
            return;
        }
        selectedCell.Image = null;
    }

    /// <summary>
    /// Enabling tlpChess makes cells clickable and lets SaveBoard and SaveBoardTo proceed; both
    /// return early while it is disabled, as it is at startup.
    /// </summary>
    private void OpenBoard(string path)
    {
        ConfirmSave();
        if (board.LoadFile(path))
        {
            ShowBoard();
            tlpChess.Enabled = true;
            tsslText.Text = Path.GetFileName(path);
            return;
        }
        tsslText.Text = "图谱读取失败";
    }

    private void ConfirmSave()
    {
        // The prompt appears only when the board reports changes; Yes goes through SaveBoard,
        // which may open the save dialog.
        if (board.IsModified() && MessageBox.Show("当前图谱已修改，是否保存？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
        {
            SaveBoard(null, null);
        }
    }

    private void tvFolder_AfterSelect(object sender, TreeViewEventArgs e)
    {
        // Folder nodes also carry a path in Tag, so File.Exists limits opening to file nodes; the
        // placeholder nodes have no Tag.
        if (e.Node.Tag != null)
        {
            string path = e.Node.Tag.ToString();
            if (File.Exists(path))
            {
                OpenBoard(path);
            }
        }
    }

    private void tvFolder_MouseDown(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right && tvFolder.SelectedNode != null)
        {
            // Setting SelectedNode raises AfterSelect, so right-clicking a file node also opens
            // that board.
            tvFolder.SelectedNode = tvFolder.GetNodeAt(e.X, e.Y);
            cmsBoard.Show(Control.MousePosition);
        }
    }

    private void tvFolder_DragDrop(object sender, DragEventArgs e)
    {
        try
        {
            string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (paths.Length != 0)
            {
                foreach (string path in paths)
                {
                    // Only directories not already saved are kept; dropped files are ignored.
                    if (Directory.Exists(path) && !CacheFileStore.SavedFolders.Contains(path))
                    {
                        tvFolder.Nodes.Add(BuildFolderNode(path));
                        CacheFileStore.SavedFolders.Add(path);
                    }
                }
                // The reload rebuilds the whole tree from SavedFolders, so the nodes added above
                // are replaced.
                tsmiReload.PerformClick();
            }
        }
        catch (UnauthorizedAccessException ex)
        {
            MessageBox.Show(ex.Message);
        }
        catch (Exception)
        {
        }
    }

    private void tvFolder_DragEnter(object sender, DragEventArgs e)
    {
        // Every drag is accepted as a link; filtering happens on drop.
        e.Effect = DragDropEffects.Link;
    }

    /// <summary>
    /// Deletes from disk the file, or the whole directory recursively, behind the selected node
    /// after confirmation; the node is removed only when the delete succeeds.
    /// </summary>
    private void tsmiDelBoard_Click(object sender, EventArgs e)
    {
        if (tvFolder.SelectedNode == null || tvFolder.SelectedNode.Tag == null)
        {
            return;
        }
        string path = tvFolder.SelectedNode.Tag.ToString();
        if (File.Exists(path))
        {
            if (MessageBox.Show("确定要删除文件 " + path + " 吗？", "删除确认", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                try
                {
                    File.Delete(path);
                    tvFolder.SelectedNode.Remove();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        else if (Directory.Exists(path) && MessageBox.Show("确定要删除目录 " + path + " 及其中全部文件吗？", "删除确认", MessageBoxButtons.OKCancel) == DialogResult.OK)
        {
            try
            {
                Directory.Delete(path, true);
                tvFolder.SelectedNode.Remove();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }

    private void KeyEnter(object sender, EventArgs e)
    {
        // btnFocus sits outside the 456 by 321 client area, so moving focus there keeps the
        // visible buttons from holding it.
        btnFocus.Focus();
    }

    private void tsmnQuit_Click(object sender, EventArgs e)
    {
        Dispose();
        Close();
    }

    private void tsmnOpen_Click(object sender, EventArgs e)
    {
        openFileDialog.Filter = "单个局面图谱(*.四)|*.四";
        if (openFileDialog.ShowDialog() == DialogResult.OK)
        {
            OpenBoard(openFileDialog.FileName);
        }
    }

    /// <summary>
    /// Writes back to board.FilePath when that file exists; when it does not, or the write fails,
    /// the Save As dialog is shown instead.
    /// </summary>
    private void SaveBoard(object sender, EventArgs e)
    {
        if (!tlpChess.Enabled)
        {
            return;
        }
        if (!File.Exists(board.FilePath))
        {
            SaveBoardTo(null, null);
            return;
        }
        if (!board.SaveFile(board.FilePath))
        {
            SaveBoardTo(null, null);
        }
    }

    private void SaveBoardTo(object sender, EventArgs e)
    {
        if (!tlpChess.Enabled)
        {
            return;
        }
        // The dialog is shared with the PNG capture, so the filter is set on every use.
        saveFileDialog.Filter = "单个局面图谱(*.四)|*.四";
        if (saveFileDialog.ShowDialog() == DialogResult.OK && !board.SaveFile(saveFileDialog.FileName))
        {
            MessageBox.Show("图谱保存失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    private void tsmnSaveCapture_Click(object sender, EventArgs e)
    {
        saveFileDialog.Filter = "PNG图片(*.png)|*.png";
        if (saveFileDialog.ShowDialog() == DialogResult.OK)
        {
            // The pieces are drawn at cell.Bounds, which is relative to the panel and so matches
            // the bitmap's origin; a cell caught blank by the blink is left out.
            Bitmap bitmap = new Bitmap(tlpChess.Width, tlpChess.Height);
            tlpChess.DrawToBitmap(bitmap, new Rectangle(new Point(0, 0), bitmap.Size));
            // Mono's DrawToBitmap paints the panel without its child controls, so the pieces are
            // drawn here.
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                foreach (PictureBox cell in cells.Where(cell => cell.Image != null))
                {
                    graphics.DrawImage(cell.Image, cell.Bounds);
                }
            }
            try
            {
                bitmap.Save(saveFileDialog.FileName, ImageFormat.Png);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Reached whether or not the save failed, so the bitmap is freed either way.
            bitmap.Dispose();
        }
    }

    private void ShowBoard()
    {
        for (int i = 0; i < cells.Length; i++)
        {
            // Reads the Theme setting for every cell; board.Pieces needs at least 30 entries.
            cells[i].InitialImage = board.GetPieceImage(CacheFileStore.Settings["Theme"], (int)board.Pieces[i]);
            cells[i].Image = cells[i].InitialImage;
        }
    }

    private void btnNotation_Click(object sender, EventArgs e)
    {
        // The board changes its pieces, so every cell is repainted.
        board.ApplyNotation();
        ShowBoard();
    }

    private void btnFlag_Click(object sender, EventArgs e)
    {
        board.PlaceFlag();
        ShowBoard();
    }

    private void ExchangeBoard(object sender, EventArgs e)
    {
        ConfirmSave();
        // On success the panel is enabled even if no file was opened, and the status shows the
        // time of the exchange.
        if (board.Exchange())
        {
            tlpChess.Enabled = true;
            ShowBoard();
            tsslText.Text = "交换" + DateTime.Now.ToString("HH:mm:ss");
            return;
        }
        tsslText.Text = "交换失败";
    }

    private void tsmiAbout_Click(object sender, EventArgs e)
    {
        using (AboutDialog dialog = new AboutDialog())
        {
            dialog.ShowDialog();
        }
    }

    private void tsmiToTop_Click(object sender, EventArgs e)
    {
        tsmiToTop.Checked = !tsmiToTop.Checked;
        TopMost = tsmiToTop.Checked;
        if (tsmiToTop.Checked)
        {
            // Stored as 1 or 0, matching the check in the constructor.
            CacheFileStore.Settings["TopMost"] = 1;
            return;
        }
        CacheFileStore.Settings["TopMost"] = 0;
    }

    private void SetTheme(object sender, EventArgs e)
    {
        ToolStripMenuItem item = (ToolStripMenuItem)sender;
        // The Tag strings "1", "2", "3" and "6" become the theme number; cells are repainted only
        // while a board is active.
        CacheFileStore.Settings["Theme"] = Convert.ToInt32(item.Tag);
        if (tlpChess.Enabled)
        {
            ShowBoard();
        }
    }

    private void tsmiReload_Click(object sender, EventArgs e)
    {
        tvFolder.Nodes.Clear();
        // Reset because BuildFolderNode adds one for each board file it lists.
        CacheFileStore.FileCount = 0;
        if (CacheFileStore.SavedFolders.Count > 0)
        {
            foreach (string folder in CacheFileStore.SavedFolders)
            {
                TreeNode node = BuildFolderNode(folder);
                if (node != null)
                {
                    tvFolder.Nodes.Add(node);
                }
            }
        }
        if (tvFolder.Nodes.Count == 0)
        {
            // Placeholder nodes with no Tag, shown when no saved folder exists any more.
            tvFolder.Nodes.Add("将图谱目录拖放到这里");
            tvFolder.Nodes.Add("然后点击刷新");
        }
        tsslFile.Text = CacheFileStore.FileCount + "文件";
    }

    /// <summary>
    /// Recurses into every subfolder; a missing path gives null. Only files matching "*.四" get
    /// nodes, using image indices 4 and 5, while folders use image keys.
    /// </summary>
    private TreeNode BuildFolderNode(string path)
    {
        if (!Directory.Exists(path))
        {
            return null;
        }
        DirectoryInfo directory = new DirectoryInfo(path);
        TreeNode folderNode = new TreeNode
        {
            Text = directory.Name,
            Tag = directory.FullName,
            ToolTipText = directory.FullName,
            ImageKey = "文件夹.bmp",
            SelectedImageKey = "文件夹打开.bmp"
        };
        FileInfo file;
        string[] subFolders = Directory.GetDirectories(path);
        if (subFolders.Length != 0)
        {
            foreach (string subFolder in subFolders)
            {
                folderNode.Nodes.Add(BuildFolderNode(subFolder));
            }
        }
        foreach (string filePath in Directory.GetFiles(path, "*.四"))
        {
            file = new FileInfo(filePath);
            TreeNode fileNode = new TreeNode
            {
                Text = file.Name,
                Tag = file.FullName,
                ToolTipText = file.FullName,
                ImageIndex = 4,
                SelectedImageIndex = 5
            };
            folderNode.Nodes.Add(fileNode);
            CacheFileStore.FileCount++;
        }
        return folderNode;
    }

    private void tsmiOptions_Click(object sender, EventArgs e)
    {
        // Shown modally and disposed when closed.
        using (OptionsForm dialog = new OptionsForm())
        {
            dialog.ShowDialog();
        }
    }
}
