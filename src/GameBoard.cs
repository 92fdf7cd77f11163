using System;
using System.Drawing;
using System.IO;
using System.Linq;

/// <summary>
/// Piece codes as they stand in layout files and in the game client's memory.
/// </summary>
public enum Piece
{
    Empty,
    Commander,
    General,
    DivisionCommander,
    Brigadier,
    Colonel,
    Major,
    Captain,
    Lieutenant,
    Engineer,
    Bomb,
    Mine,
    Flag
}

/// <summary>
/// One side's layout: 30 positions in 6 rows of 5, index = row * 5 + column, row 0 at the front.
/// Layout files are plain text, 30 piece codes separated by white space or commas.
/// </summary>
public sealed class GameBoard
{
    static readonly string[] Names = { "", "司令", "军长", "师长", "旅长", "团长", "营长", "连长", "排长", "工兵", "炸弹", "地雷", "军旗" };
    static readonly int[] Camps = { 6, 8, 12, 16, 18 };
    const int FirstHeadquarters = 26;
    const int SecondHeadquarters = 28;

    bool modified;

    /// <summary>
    /// Always 30 entries, all empty until a file is loaded.
    /// </summary>
    public Piece[] Pieces { get; private set; } = new Piece[30];

    /// <summary>
    /// The file last loaded or saved, null before that.
    /// </summary>
    public string FilePath { get; private set; }

    /// <summary>
    /// False, with the board unchanged, for a missing or unreadable file, a count other than 30
    /// or a code outside 0 to 12.
    /// </summary>
    public bool LoadFile(string path)
    {
        string[] codes;
        try
        {
            codes = File.ReadAllText(path).Split(new[] { ' ', '\t', '\r', '\n', ',' }, StringSplitOptions.RemoveEmptyEntries);
        }
        catch (Exception)
        {
            return false;
        }
        if (codes.Length != Pieces.Length)
        {
            return false;
        }
        Piece[] layout = new Piece[codes.Length];
        for (int i = 0; i < codes.Length; i++)
        {
            int code;
            if (!int.TryParse(codes[i], out code) || code < 0 || code > (int)Piece.Flag)
            {
                return false;
            }
            layout[i] = (Piece)code;
        }
        Pieces = layout;
        FilePath = path;
        modified = false;
        return true;
    }

    /// <summary>
    /// Writes 6 lines of 5 codes. False when the file cannot be written.
    /// </summary>
    public bool SaveFile(string path)
    {
        string[] rows = new string[Pieces.Length / 5];
        for (int row = 0; row < rows.Length; row++)
        {
            rows[row] = string.Join(" ", Pieces.Skip(row * 5).Take(5).Select(piece => (int)piece));
        }
        try
        {
            File.WriteAllLines(path, rows);
        }
        catch (Exception)
        {
            return false;
        }
        FilePath = path;
        modified = false;
        return true;
    }

    public bool IsModified()
    {
        return modified;
    }

    /// <summary>
    /// Swaps two positions only if the layout still keeps the rules afterwards: no piece in a
    /// camp, the flag only in a headquarters, mines only in the last two rows and bombs not in the
    /// front row.
    /// </summary>
    public bool TrySwap(int first, int second)
    {
        Piece[] layout = (Piece[])Pieces.Clone();
        layout[first] = Pieces[second];
        layout[second] = Pieces[first];
        if (!Allowed(layout[first], first) || !Allowed(layout[second], second))
        {
            return false;
        }
        Pieces = layout;
        modified = true;
        return true;
    }

    static bool Allowed(Piece piece, int position)
    {
        if (piece == Piece.Empty)
        {
            return true;
        }
        if (Camps.Contains(position))
        {
            return false;
        }
        switch (piece)
        {
            case Piece.Flag:
                return position == FirstHeadquarters || position == SecondHeadquarters;
            case Piece.Mine:
                return position >= 20;
            case Piece.Bomb:
                return position >= 5;
            default:
                return true;
        }
    }

    /// <summary>
    /// Swaps the two headquarters, so the flag moves to the other one.
    /// </summary>
    public void PlaceFlag()
    {
        Piece piece = Pieces[FirstHeadquarters];
        Pieces[FirstHeadquarters] = Pieces[SecondHeadquarters];
        Pieces[SecondHeadquarters] = piece;
        modified = true;
    }

    /// <summary>
    /// Lays the loaded file's layout on the board again, dropping unsaved swaps.
    /// </summary>
    public void ApplyNotation()
    {
        if (FilePath != null)
        {
            LoadFile(FilePath);
        }
    }

    /// <summary>
    /// Mirrors the layout left to right. False when no layout has been loaded or saved.
    /// </summary>
    public bool Exchange()
    {
        if (FilePath == null)
        {
            return false;
        }
        for (int row = 0; row < Pieces.Length; row += 5)
        {
            for (int column = 0; column < 2; column++)
            {
                Piece piece = Pieces[row + column];
                Pieces[row + column] = Pieces[row + 4 - column];
                Pieces[row + 4 - column] = piece;
            }
        }
        modified = true;
        return true;
    }

    /// <summary>
    /// A 36x27 tile in the theme's colour with the piece's name in white, or null for an empty
    /// position. Themes: 1 blue, 2 green, 3 orange, 6 red; any other value draws as 1.
    /// </summary>
    public Image GetPieceImage(int theme, int code)
    {
        if (code == (int)Piece.Empty)
        {
            return null;
        }
        Color color;
        switch (theme)
        {
            case 2:
                color = Color.SeaGreen;
                break;
            case 3:
                color = Color.DarkOrange;
                break;
            case 6:
                color = Color.Crimson;
                break;
            default:
                color = Color.RoyalBlue;
                break;
        }
        Bitmap image = new Bitmap(36, 27);
        using (Graphics graphics = Graphics.FromImage(image))
        using (Font font = new Font("微软雅黑", 9F, FontStyle.Bold))
        using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
        {
            graphics.Clear(color);
            graphics.DrawString(Names[code], font, Brushes.White, new RectangleF(0, 0, image.Width, image.Height), format);
        }
        return image;
    }
}
