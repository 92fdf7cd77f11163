using System.Drawing;
using System.IO;

/// <summary>
/// Stand-in for the program's art, which is missing: the icon, the backgrounds and the board image
/// are blank placeholders of the size they fill, and the click sound is a short silent WAV.
/// </summary>
public static class AppIcon
{
    public static Icon GetIcon()
    {
        return Icon.FromHandle(new Bitmap(16, 16).GetHicon());
    }

    /// <summary>
    /// Fills MainForm's board panel.
    /// </summary>
    public static Image GetBoardBackground()
    {
        return new Bitmap(209, 231);
    }

    /// <summary>
    /// Fills MainForm's client area.
    /// </summary>
    public static Image GetFormBackground()
    {
        return new Bitmap(444, 317);
    }

    /// <summary>
    /// Fills the editor's board panel.
    /// </summary>
    public static Image GetBoardImage()
    {
        return new Bitmap(213, 237);
    }

    /// <summary>
    /// A tenth of a second of silence: 8-bit mono PCM at 8000 Hz, where 128 is the zero level.
    /// </summary>
    public static Stream GetClickSound()
    {
        const int samples = 800;
        MemoryStream stream = new MemoryStream();
        BinaryWriter writer = new BinaryWriter(stream);
        writer.Write("RIFF".ToCharArray());
        writer.Write(36 + samples);
        writer.Write("WAVEfmt ".ToCharArray());
        writer.Write(16);
        writer.Write((short)1);
        writer.Write((short)1);
        writer.Write(8000);
        writer.Write(8000);
        writer.Write((short)1);
        writer.Write((short)8);
        writer.Write("data".ToCharArray());
        writer.Write(samples);
        for (int i = 0; i < samples; i++)
        {
            writer.Write((byte)128);
        }
        stream.Position = 0;
        return stream;
    }
}
