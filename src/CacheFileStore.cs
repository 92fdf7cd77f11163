using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

/// <summary>
/// What both windows keep across runs: the dropped layout folders and the settings, as plain text
/// files in DataFolder.
/// </summary>
public static class CacheFileStore
{
    public static readonly string RootFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "四国军棋双控工具");
    public static readonly string DataFolder = Path.Combine(RootFolder, "Data");
    static readonly string FoldersFile = Path.Combine(DataFolder, "pages.txt");
    static readonly string SettingsFile = Path.Combine(DataFolder, "settings.txt");

    public static List<string> SavedFolders = new List<string>();
    /// <summary>
    /// The number of layout files the last tree build listed.
    /// </summary>
    public static int FileCount;
    public static readonly SettingTable Settings = new SettingTable();

    static bool loaded;

    /// <summary>
    /// Reads the files on the first call in a run only, so a window opened later keeps what an
    /// earlier one changed. With no files the list is empty and the settings 0.
    /// </summary>
    public static void Load()
    {
        if (loaded)
        {
            return;
        }
        loaded = true;
        SavedFolders = File.Exists(FoldersFile) ? File.ReadAllLines(FoldersFile).ToList() : new List<string>();
        Settings.SetAll(File.Exists(SettingsFile) ? File.ReadAllLines(SettingsFile).Select(int.Parse) : Enumerable.Empty<int>());
    }

    public static void Save()
    {
        File.WriteAllLines(FoldersFile, SavedFolders);
        File.WriteAllLines(SettingsFile, Settings.GetAll().Select(value => value.ToString()));
    }
}

/// <summary>
/// The settings, ints where 1 means on for a flag. The named ones can also be reached by index;
/// MainForm keeps its Top and Left at [2] and [3], which have no name.
/// </summary>
public sealed class SettingTable
{
    static readonly Dictionary<string, int> Indexes = new Dictionary<string, int> { { "Theme", 1 }, { "TopMost", 4 }, { "Sound", 5 } };

    readonly int[] values = new int[6];

    public int this[int index]
    {
        get { return values[index]; }
        set { values[index] = value; }
    }

    public int this[string name]
    {
        get { return values[Indexes[name]]; }
        set { values[Indexes[name]] = value; }
    }

    public void SetAll(IEnumerable<int> saved)
    {
        Array.Clear(values, 0, values.Length);
        saved.Take(values.Length).ToArray().CopyTo(values, 0);
    }

    public int[] GetAll()
    {
        return (int[])values.Clone();
    }
}
