/*
 * Exercises the folder list and the settings that CacheFileStore keeps across windows and
 * restarts. Folders are dropped on the editor's tree, counted, refreshed and removed. A file is
 * deleted after a confirmation. Settings chosen in one window must show in the other and survive a
 * saved restart. The editor's tree lists .四 files and the main window's tree lists .4chardp files
 * from the same SavedFolders list.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class CacheFileStoreTests
{
    static void Drop(MemoryGameForm editor, params string[] paths)
    {
        // Builds the event data a real file drop carries and hands it straight to the editor's
        // drop handler.
        Ui.Call(editor, "tvFolder_DragDrop", null, new DragEventArgs(new DataObject(DataFormats.FileDrop, paths), 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link));
    }

    [Fact]
    public void DroppedFolderIsListedCountedAndRefreshed()
    {
        Ui.FirstStart();
        // c.4chardp is the main window's kind of file, so the editor must leave it out of its tree
        // and its count.
        string folder = Ui.Folder("a.四", Ui.Layout, "b.四", Ui.Layout, "c.4chardp", Ui.Layout);
        Directory.CreateDirectory(Path.Combine(folder, "sub"));
        File.WriteAllText(Path.Combine(folder, "sub", "d.四"), Ui.Layout);
        using (MemoryGameForm editor = new MemoryGameForm())
        {
            editor.Show();
            TreeView tree = Ui.Get<TreeView>(editor, "tvFolder");
            Drop(editor, folder);
            // The dropped folder becomes the single root node, with the subfolder listed ahead of
            // the files.
            Assert.Equal(new[] { "sub", "a.四", "b.四" }, tree.Nodes.Cast<TreeNode>().Single().Nodes.Cast<TreeNode>().Select(node => node.Text));
            // 3 counts a.四, b.四 and sub/d.四, so files inside subfolders count too.
            Assert.Equal("3文件", Ui.Get<ToolStripStatusLabel>(editor, "tsslFile").Text);

            // A listed folder again, or a file, changes nothing.
            Drop(editor, folder, Path.Combine(folder, "a.四"));
            // The folder is not stored a second time, and a dropped file is not stored as a
            // folder.
            Assert.Equal(new[] { folder }, CacheFileStore.SavedFolders);
            Assert.Single(tree.Nodes);

            File.Delete(Path.Combine(folder, "b.四"));
            // Reload rebuilds the tree from disk, so the count drops from 3 to 2.
            Ui.Get<ToolStripMenuItem>(editor, "tsmiReload").PerformClick();
            Assert.Equal("2文件", Ui.Get<ToolStripStatusLabel>(editor, "tsslFile").Text);

            // The main window lists the same folder with its own kind of file.
            using (MainForm main = new MainForm())
            {
                TreeView mainTree = Ui.Get<TreeView>(main, "fileTree");
                Assert.NotNull(Ui.Find(mainTree.Nodes, "c.4chardp"));
                Assert.Null(Ui.Find(mainTree.Nodes, "a.四"));
            }

            // A saved folder that is gone is skipped, and the placeholders come back.
            Directory.Delete(folder, true);
            Ui.Get<ToolStripMenuItem>(editor, "tsmiReload").PerformClick();
            // With no stored folder left on disk, two hint nodes take the tree's place and the
            // count falls to 0.
            Assert.Equal(new[] { "将图谱目录拖放到这里", "然后点击刷新" }, tree.Nodes.Cast<TreeNode>().Select(node => node.Text));
            Assert.Equal("0文件", Ui.Get<ToolStripStatusLabel>(editor, "tsslFile").Text);
        }
    }

    [Fact]
    public void EditorDeletesConfirmedFileFromDiskAndTree()
    {
        using (MemoryGameForm editor = Ui.Opened<MemoryGameForm>("tvFolder", "a.四", Ui.Layout))
        {
            string file = Path.Combine(CacheFileStore.SavedFolders[0], "a.四");
            // Cancel at the confirmation must leave the file on disk.
            Ui.Answer(DialogResult.Cancel);
            Ui.Get<ToolStripMenuItem>(editor, "tsmiDelBoard").PerformClick();
            Assert.True(File.Exists(file));

            Ui.Answer(DialogResult.OK);
            // OK removes both the file and its tree node.
            Ui.Get<ToolStripMenuItem>(editor, "tsmiDelBoard").PerformClick();
            Assert.False(File.Exists(file));
            Assert.Null(Ui.Find(Ui.Get<TreeView>(editor, "tvFolder").Nodes, "a.四"));
        }
    }

    [Fact]
    public void SettingsChosenInOneWindowHoldInTheOtherAndAfterRestart()
    {
        Ui.FirstStart();
        Assert.Empty(CacheFileStore.SavedFolders);
        // On a first start, settings 1 to 5 are all 0, the same as Load gives when no files exist.
        Assert.Equal(new[] { 0, 0, 0, 0, 0 }, Enumerable.Range(1, 5).Select(i => CacheFileStore.Settings[i]));

        using (MainForm main = new MainForm())
        {
            Ui.Get<ToolStripMenuItem>(main, "topMostMenuItem").PerformClick();
            Assert.True(main.TopMost);
        }
        using (MemoryGameForm editor = new MemoryGameForm())
        {
            // The editor takes TopMost from the shared settings when it opens, so the main
            // window's choice carries over.
            Assert.True(editor.TopMost);
            Ui.Get<ToolStripMenuItem>(editor, "tsmiOrange").PerformClick();
        }
        // Orange is theme 3, stored at index 1, the Theme slot.
        Assert.Equal(3, CacheFileStore.Settings[1]);
        CacheFileStore.SavedFolders.Add("/somewhere");
        CacheFileStore.Save();

        // Clearing the values in memory first shows that after the restart they come back from the
        // saved files.
        CacheFileStore.Settings[4] = 0;
        CacheFileStore.SavedFolders.Clear();
        Ui.Restart();
        Assert.Equal(new[] { "/somewhere" }, CacheFileStore.SavedFolders);
        Assert.Equal(3, CacheFileStore.Settings["Theme"]);
        using (MainForm main = new MainForm())
        {
            Assert.True(main.TopMost);
            Ui.Get<ToolStripMenuItem>(main, "topMostMenuItem").PerformClick();
        }
        Assert.Equal(0, CacheFileStore.Settings["TopMost"]);

        // A second Load in the same run keeps what the windows changed.
        CacheFileStore.Load();
        // Load reads the files only on its first call in a run. Index 4 therefore keeps the 0 the
        // window just set, not the 1 saved earlier.
        Assert.Equal(0, CacheFileStore.Settings[4]);
    }
}
