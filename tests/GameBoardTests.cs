/*
 * Checks GameBoard directly and through both windows, using the shared layout. In that layout the
 * front row is 1 2 3 3 4, position 5 holds a brigadier, and the back row is 10 12 11 11 10, with
 * the flag at 26. The window tests click cells and menu items, then read the cell images, the
 * status text and the files written. The direct tests pin the swap rules, the load failures, the
 * mirror, the flag move and the piece colours.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class GameBoardTests
{
    /// <summary>
    /// Loads the shared layout from a fresh folder and fails the test if it does not parse.
    /// </summary>
    static GameBoard Loaded()
    {
        GameBoard board = new GameBoard();
        Assert.True(board.LoadFile(Path.Combine(Ui.Folder("a.四", Ui.Layout), "a.四")));
        return board;
    }

    /// <summary>
    /// Turns the pieces into int codes so the arrays compare by value with the numbers in the
    /// layout file.
    /// </summary>
    static int[] Codes(GameBoard board)
    {
        return board.Pieces.Select(piece => (int)piece).ToArray();
    }

    [Fact]
    public void MainWindowShowsClickedFileAndRejectsMalformedOne()
    {
        using (MainForm main = Ui.Opened<MainForm>("fileTree", "good.4chardp", Ui.Layout, "bad.4chardp", "1 2 3"))
        {
            TreeView tree = Ui.Get<TreeView>(main, "fileTree");
            PictureBox[] cells = Ui.Get<PictureBox[]>(main, "pieceBoxes");
            // Only the five camps (6, 8, 12, 16, 18) are empty, so 25 of the 30 cells have an
            // image and cell 6 has none.
            Assert.Equal(25, cells.Count(cell => cell.Image != null));
            Assert.Null(cells[6].Image);
            Assert.Equal("good.4chardp", Ui.Get<ToolStripStatusLabel>(main, "statusLabel").Text);
            Assert.True(Ui.Get<Button>(main, "applyFirstButton").Enabled && Ui.Get<Button>(main, "applySecondButton").Enabled);

            // Selecting the node loads the file. "1 2 3" holds 3 codes instead of 30, so LoadFile
            // fails and both apply buttons turn off.
            tree.SelectedNode = Ui.Find(tree.Nodes, "bad.4chardp");
            Assert.Equal("文件异常", Ui.Get<ToolStripStatusLabel>(main, "statusLabel").Text);
            Assert.False(Ui.Get<Button>(main, "applyFirstButton").Enabled || Ui.Get<Button>(main, "applySecondButton").Enabled);

            // The random button walks down to a leaf; the only other leaf is the good file.
            File.Delete(Path.Combine(CacheFileStore.SavedFolders[0], "bad.4chardp"));
            // Refreshing drops the deleted file's node, so the random walk can only end on the
            // good file.
            Ui.Call(main, "RefreshMenuItem_Click", null, EventArgs.Empty);
            Ui.Call(main, "RandomButton_Click", null, EventArgs.Empty);
            Assert.Equal("good.4chardp", Ui.Get<ToolStripStatusLabel>(main, "statusLabel").Text);
        }
    }

    [Fact]
    public void EditorSwapsClickedPiecesAndSavesFile()
    {
        using (MemoryGameForm editor = Ui.Opened<MemoryGameForm>("tvFolder", "a.四", Ui.Layout))
        {
            CacheFileStore.Settings["Sound"] = 1;
            PictureBox[] cells = Ui.Get<PictureBox[]>(editor, "cells");
            Image commander = cells[0].Image;
            // The first click selects cell 0, the commander; a later click on another cell asks
            // the board to swap the two.
            Ui.Call(editor, "Cell_Click", cells[0], EventArgs.Empty);
            // A refused swap keeps the first cell selected: the bomb may not go to the front row.
            Ui.Call(editor, "Cell_Click", cells[25], EventArgs.Empty);
            // Cells 0 and 1 swap the commander and the general, so the saved front row starts 2 1
            // instead of 1 2.
            Ui.Call(editor, "Cell_Click", cells[1], EventArgs.Empty);
            Assert.NotSame(commander, cells[0].Image);
            Assert.NotNull(cells[1].Image);
            Ui.Get<ToolStripMenuItem>(editor, "tsmnSave").PerformClick();
            Assert.StartsWith("2 1 3 3 4", File.ReadAllText(Path.Combine(CacheFileStore.SavedFolders[0], "a.四")));
        }
    }

    [Fact]
    public void EditorButtonsAskToSaveAndRedraw()
    {
        using (MemoryGameForm editor = Ui.Opened<MemoryGameForm>("tvFolder", "a.四", Ui.Layout))
        {
            GameBoard board = Ui.Get<GameBoard>(editor, "board");
            PictureBox[] cells = Ui.Get<PictureBox[]>(editor, "cells");

            // Flag swaps the two headquarters, moving the flag from 26 to 28. Notation reloads the
            // file, which puts it back at 26.
            Ui.Get<ToolStripMenuItem>(editor, "tsmiFlag").PerformClick();
            Assert.Equal(Piece.Flag, board.Pieces[28]);
            Ui.Get<ToolStripMenuItem>(editor, "tsmiNotation").PerformClick();
            Assert.Equal(Piece.Flag, board.Pieces[26]);

            // Exchange with unsaved changes asks first; Yes saves the file in place.
            Ui.Get<ToolStripMenuItem>(editor, "tsmiFlag").PerformClick();
            Ui.Answer(DialogResult.Yes);
            Ui.Get<ToolStripMenuItem>(editor, "tsmiExchange").PerformClick();
            // Yes saves before the mirror, so the file keeps the flag-moved back row 10 11 11 12
            // 10. The mirror then brings the flag back to 26 on the board.
            Assert.EndsWith("10 11 11 12 10", File.ReadAllText(Path.Combine(CacheFileStore.SavedFolders[0], "a.四")).Trim());
            Assert.Equal(Piece.Flag, board.Pieces[26]);
            Assert.StartsWith("交换", Ui.Get<ToolStripStatusLabel>(editor, "tsslText").Text);

            // A cell's top-left pixel is its theme colour; choosing red must redraw cell 0 in
            // another colour.
            Color blue = ((Bitmap)cells[0].Image).GetPixel(0, 0);
            Ui.Get<ToolStripMenuItem>(editor, "tsmiRed").PerformClick();
            Assert.NotEqual(blue, ((Bitmap)cells[0].Image).GetPixel(0, 0));
        }
    }

    [Fact]
    public void EditorCaptureHoldsThePieces()
    {
        using (MemoryGameForm editor = Ui.Opened<MemoryGameForm>("tvFolder", "a.四", Ui.Layout))
        {
            PictureBox[] cells = Ui.Get<PictureBox[]>(editor, "cells");
            string file = Path.Combine(CacheFileStore.SavedFolders[0], "cap.png");
            Ui.Get<SaveFileDialog>(editor, "saveFileDialog").FileName = file;
            Ui.Answer(DialogResult.OK);
            Ui.Get<ToolStripMenuItem>(editor, "tsmnCapture").PerformClick();
            using (Bitmap capture = new Bitmap(file))
            {
                // Cell positions are panel coordinates, so each cell's pixel shows up at the same
                // point in the capture.
                Assert.Equal(((Bitmap)cells[0].Image).GetPixel(0, 0), capture.GetPixel(cells[0].Left, cells[0].Top));
                // Camp cell 6 has no piece image, so it shows the same panel background as the
                // capture's corner.
                Assert.Equal(capture.GetPixel(1, 1), capture.GetPixel(cells[6].Left, cells[6].Top));
            }
        }
    }

    [Fact]
    public void TrySwapKeepsTheRules()
    {
        GameBoard board = Loaded();
        int[] before = Codes(board);
        Assert.False(board.TrySwap(0, 6), "no piece in a camp");
        Assert.False(board.TrySwap(26, 27), "the flag only in a headquarters");
        Assert.False(board.TrySwap(24, 19), "mines only in the last two rows");
        Assert.False(board.TrySwap(25, 0), "no bomb in the front row");
        // TrySwap checks a copy before it replaces Pieces, so each refused swap leaves both the
        // board and the modified flag as they were.
        Assert.Equal(before, Codes(board));
        Assert.False(board.IsModified());

        // Position 5 is in row 1, not the front row, so the bomb may move there while the
        // brigadier goes to 25.
        Assert.True(board.TrySwap(25, 5));
        Assert.Equal(Piece.Bomb, board.Pieces[5]);
        Assert.Equal(Piece.Brigadier, board.Pieces[25]);
        Assert.True(board.IsModified());
    }

    [Fact]
    public void LoadFileRejectsBadFilesAndKeepsBoard()
    {
        GameBoard board = Loaded();
        string path = board.FilePath;
        // Replacing the flag's 12 gives 13, which is outside 0 to 12, and x, which does not parse.
        // Each file fails a different check.
        string folder = Ui.Folder("short.四", "1 2 3", "code.四", Ui.Layout.Replace("12", "13"), "word.四", Ui.Layout.Replace("12", "x"));
        Assert.False(board.LoadFile(Path.Combine(folder, "missing.四")));
        Assert.False(board.LoadFile(Path.Combine(folder, "short.四")));
        Assert.False(board.LoadFile(Path.Combine(folder, "code.四")));
        Assert.False(board.LoadFile(Path.Combine(folder, "word.四")));
        // After four failed loads, the board still holds the first file, with the flag at 26.
        Assert.Equal(path, board.FilePath);
        Assert.Equal(Piece.Flag, board.Pieces[26]);

        // Commas work as separators, the same as spaces.
        Assert.True(board.LoadFile(Path.Combine(Ui.Folder("commas.四", Ui.Layout.Replace(" ", ",")), "commas.四")));
        // Writing into a folder that does not exist throws, and SaveFile turns that into false.
        Assert.False(board.SaveFile(Path.Combine(folder, "no", "such", "folder.四")));
    }

    [Fact]
    public void ExchangeMirrorsAndPlaceFlagMovesFlag()
    {
        // A board that has never loaded or saved a file refuses to mirror.
        Assert.False(new GameBoard().Exchange());

        GameBoard board = Loaded();
        Assert.True(board.Exchange());
        // Each row is reversed: 1 2 3 3 4 becomes 4 3 3 2 1, and 10 12 11 11 10 becomes 10 11 11
        // 12 10, which moves the flag from 26 to 28.
        Assert.Equal(new[] { 4, 3, 3, 2, 1 }, Codes(board).Take(5));
        Assert.Equal(new[] { 10, 11, 11, 12, 10 }, Codes(board).Skip(25));
        Assert.True(board.IsModified());

        // PlaceFlag swaps 26 and 28 again, which returns the flag to 26 and the mine to 28.
        board.PlaceFlag();
        Assert.Equal(Piece.Flag, board.Pieces[26]);
        Assert.Equal(Piece.Mine, board.Pieces[28]);
    }

    [Fact]
    public void PieceImageTakesThemeColour()
    {
        GameBoard board = new GameBoard();
        // Code 0 is an empty position and has no image.
        Assert.Null(board.GetPieceImage(1, 0));
        Bitmap blue = (Bitmap)board.GetPieceImage(1, 12);
        Assert.Equal(new Size(36, 27), blue.Size);
        // Any theme other than 2, 3 or 6 draws in theme 1's blue.
        Assert.Equal(blue.GetPixel(0, 0), ((Bitmap)board.GetPieceImage(-378872751, 12)).GetPixel(0, 0));
        Assert.NotEqual(blue.GetPixel(0, 0), ((Bitmap)board.GetPieceImage(6, 12)).GetPixel(0, 0));
    }
}
