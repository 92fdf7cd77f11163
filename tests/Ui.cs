using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share static state (the store, the session), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Reaches the forms' private controls and handlers the way a click would, and makes layout
/// folders in a temporary place.
/// </summary>
static class Ui
{
    public const string Layout = "1 2 3 3 4\n4 0 5 0 5\n6 6 0 7 7\n7 0 8 0 8\n8 9 9 9 11\n10 12 11 11 10";

    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    public static T Get<T>(object owner, string field)
    {
        return (T)owner.GetType().GetField(field, Private).GetValue(owner);
    }

    public static void Call(object owner, string method, params object[] args)
    {
        owner.GetType().GetMethod(method, Private).Invoke(owner, args);
    }

    /// <summary>
    /// A new folder holding the given files, each name followed by its text.
    /// </summary>
    public static string Folder(params string[] namesAndTexts)
    {
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        for (int i = 0; i < namesAndTexts.Length; i += 2)
        {
            File.WriteAllText(Path.Combine(folder, namesAndTexts[i]), namesAndTexts[i + 1]);
        }
        return folder;
    }

    /// <summary>
    /// A first start with one saved folder holding the given files: the window is shown and the
    /// first file clicked in its tree.
    /// </summary>
    public static T Opened<T>(string treeField, params string[] namesAndTexts) where T : Form, new()
    {
        FirstStart();
        CacheFileStore.SavedFolders.Add(Folder(namesAndTexts));
        T form = new T();
        form.Show();
        TreeView tree = Get<TreeView>(form, treeField);
        tree.SelectedNode = Find(tree.Nodes, namesAndTexts[0]);
        return form;
    }

    /// <summary>
    /// Makes the next Load read the files again, as a new run of the program would.
    /// </summary>
    public static void Restart()
    {
        typeof(CacheFileStore).GetField("loaded", Private).SetValue(null, false);
        CacheFileStore.Load();
    }

    /// <summary>
    /// A first start: no saved files, nothing loaded yet.
    /// </summary>
    public static void FirstStart()
    {
        Directory.CreateDirectory(CacheFileStore.DataFolder);
        foreach (string file in Directory.GetFiles(CacheFileStore.DataFolder))
        {
            File.Delete(file);
        }
        Restart();
    }

    /// <summary>
    /// Answers the next message box or file dialog with the given button once it is shown. Mono's
    /// file dialogs take OK only from their accept button.
    /// </summary>
    public static void Answer(DialogResult result)
    {
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (sender, e) =>
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.Modal)
                {
                    timer.Stop();
                    if (result == DialogResult.OK && form.AcceptButton != null)
                    {
                        form.AcceptButton.PerformClick();
                        return;
                    }
                    form.DialogResult = result;
                    return;
                }
            }
        };
        timer.Start();
    }

    public static TreeNode Find(TreeNodeCollection nodes, string text)
    {
        foreach (TreeNode node in nodes)
        {
            TreeNode found = node.Text == text ? node : Find(node.Nodes, text);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }
}
