using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Main window: a folder tree of saved layout files, a 30-cell preview board and two buttons that
/// send the shown layout to the first or second game client. Settings live in
/// CacheFileStore.Settings: "Theme" piece colour, [2] Top, [3] Left, "TopMost" flag (1 or 0).
/// </summary>
public sealed class MainForm : Form
{
    public MainForm ()
    {
        InitializeComponent();
        
        Icon = AppIcon.GetIcon ();
        CreatePieceBoxes ();

        // Both folders must exist before Load runs, so a first start with no saved data still
        // works.
        Directory.CreateDirectory(CacheFileStore.RootFolder);
        Directory.CreateDirectory(CacheFileStore.DataFolder);
        CacheFileStore.Load ();
              
        // Runs only after Load, because the tree is built from CacheFileStore.SavedFolders.
        // PerformClick calls the handler straight away.
        refreshMenuItem.PerformClick ();
        
        // Only the exact value 1 turns always-on-top on. Anything else leaves it off.
        if (CacheFileStore.Settings [ "TopMost" ] == 1)
        {
            topMostMenuItem.Checked = true;
            TopMost = true;
        }
    }

    void MainForm_Load (Object sender,EventArgs e)
    {
        // Only positive saved values are applied. A value of 0 or less keeps the centred start
        // position. Mono centres the window after Load, so an applied value also turns that off.
        if (CacheFileStore.Settings [ 3 ] > 0)
        {
            StartPosition = FormStartPosition.Manual;
            Left = CacheFileStore.Settings [ 3 ];
        }

        if (CacheFileStore.Settings [ 2 ] > 0)
        {
            StartPosition = FormStartPosition.Manual;
            Top = CacheFileStore.Settings [ 2 ];
        }
    }

    void ColorMenuItem_Click (Object sender,EventArgs e)
    {
        ToolStripMenuItem item = (ToolStripMenuItem) sender;

        // The colour menu items store their index in Tag as a string, so it is parsed here. The
        // result is the colour argument passed to GetPieceImage.
        CacheFileStore.Settings [ "Theme" ] = Convert.ToInt32 (item.Tag);

        // boardPanel is only enabled once a file has loaded, so there is nothing to redraw before
        // that.
        if (boardPanel.Enabled)
        {
            ShowPieces ();
        }
    }

    void MainForm_FormClosing (object sender,FormClosingEventArgs e)
    {
        // Closing the window only hides it unless the whole program is exiting. The window
        // position is saved only on a real exit.
        if (Session.IsExiting)
        {
            CacheFileStore.Settings [ 3 ] = Left;
            CacheFileStore.Settings [ 2 ] = Top;

            Session.MainWindow = null;
            Dispose ();
        }
        else
        {
            e.Cancel = true;
            Hide ();
        }
    }

    PictureBox [] pieceBoxes = new PictureBox [ 30 ];
    /// <summary>
    /// Fills boardPanel with 30 cells and stores each cell's index in Tag. Each cell takes 36+4 by
    /// 27+12 = 40x39 pixels. In the 209-wide panel with 8 left padding, 8 + 5*40 = 208 fits, so the
    /// cells flow as 6 rows of 5.
    /// </summary>
    void CreatePieceBoxes ()
    {
        for (int i = 0; i < pieceBoxes.Length; i++)
        {
            pieceBoxes [ i ] = new PictureBox
            {
                Tag = i,
                Size = new Size (36,27),
                Margin = new Padding (0,0,4,12),
                BackColor = Color.FromArgb (0,0,0,0)
            };

            // These five cells are disabled. They are still drawn, and ShowPieces fills them like
            // every other cell.
            if (new int [] { 6,8,12,16,18 }.Contains (i))
            {
                pieceBoxes [ i ].Enabled = false;
            }

            boardPanel.Controls.Add (pieceBoxes [ i ]);
        }
    }

    /// <summary>
    /// Rebuilds the whole tree from SavedFolders and recounts the layout files into FileCount. The
    /// count is reset first so it is not added to the previous total.
    /// </summary>
    void RefreshMenuItem_Click (object sender,EventArgs e)
    {
        fileTree.Nodes.Clear ();
        CacheFileStore.FileCount = 0;

        if (CacheFileStore.SavedFolders.Count > 0)
        {
            foreach (string folder in CacheFileStore.SavedFolders)
            {
                TreeNode node = BuildDirectoryNode (folder);
                // A saved folder that no longer exists is skipped. It stays in SavedFolders.
                if (node != null)
                {
                    fileTree.Nodes.Add (node);
                }
            }
        }

        if (fileTree.Nodes.Count == 0)
        {
            // These placeholder nodes have no Tag, so FileTree_AfterSelect ignores them.
            fileTree.Nodes.Add ( "清空" );
            fileTree.Nodes.Add ( "建议" );
        }
    }

    /// <summary>
    /// Builds the node for one folder, with its subfolders first and then its *.4chardp files.
    /// Returns null if the folder is missing. Folder nodes hold the folder path in Tag, and file
    /// nodes hold the file path.
    /// </summary>
    TreeNode BuildDirectoryNode (string path)
    {
        if (!Directory.Exists (path))
        {
            return null;
        }

        DirectoryInfo directory = new DirectoryInfo (path);

        TreeNode folderNode = new TreeNode
        {
            Text = directory.Name,
            Tag = directory.FullName,
            ToolTipText = directory.FullName,
            ImageKey = "transfer300.png",
            SelectedImageKey = "bag300.png"
        };

        FileInfo file;

        string [] subFolders = Directory.GetDirectories (path);

        if (subFolders.Length > 0)
        {
            foreach ( string subFolder in subFolders )
            {
                folderNode.Nodes.Add (BuildDirectoryNode (subFolder));
            }
        }

        // Only *.4chardp files are listed. Each one adds 1 to FileCount. Folders are not counted.
        foreach (string filePath in Directory.GetFiles (path , "*.4chardp"))
        {
            file = new FileInfo (filePath);

            TreeNode fileNode = new TreeNode
            {
                Text = file.Name,
                Tag = file.FullName,
                ToolTipText = file.FullName,
                ImageIndex = 4,
                SelectedImageIndex = 5,
            };

            folderNode.Nodes.Add (fileNode);
            CacheFileStore.FileCount += 1;
        }

        return folderNode;
    }
    
    void OptionsMenuItem_Click (object sender,EventArgs e)
    {
        using (OptionsForm form = new OptionsForm ())
        {
            form.ShowDialog ();
        }
    }

    void FileTree_AfterSelect (object sender,TreeViewEventArgs e)
    {
        // Folder nodes also carry a path in Tag. File.Exists is false for a directory, so only
        // file nodes load a layout.
        if (e.Node.Tag != null)
        {
            string path = e.Node.Tag.ToString ();
                if (File.Exists (path))
                {
                    OpenLayoutFile (path);
                }
        }
    }

    private void FileTree_DragDrop (object sender,DragEventArgs e)
    {
        try
        {
            // For anything other than a file drop, GetData returns null. The Length check then
            // throws and the catch ends the handler quietly.
            string [] paths = ( string [] ) e.Data.GetData (DataFormats.FileDrop);

            if (paths.Length > 0)
            {
                foreach (string path in paths)
                {
                    // Only folders not already saved are accepted. Dropped files are ignored.
                    if (Directory.Exists (path) && !CacheFileStore.SavedFolders.Contains (path))
                    {
                        fileTree.Nodes.Add (BuildDirectoryNode (path));
                        CacheFileStore.SavedFolders.Add (path);
                    }
                }

                // The refresh rebuilds the tree from SavedFolders, so the node added above is
                // replaced by the fresh build.
                refreshMenuItem.PerformClick ();
            }
        }
        catch (UnauthorizedAccessException ex)
        {
            MessageBox.Show (ex.Message);
        }
        catch (Exception)
        {
            return;
        }
    }

    void FileTree_DragEnter(object sender, DragEventArgs e)
    {
        // Link is offered for any dragged data. The filtering happens in FileTree_DragDrop.
        e.Effect = DragDropEffects.Link;
    }

    void OpenLayoutFile (string path)
    {
        // The apply buttons are enabled only after a successful load. After a failed load the
        // preview keeps whatever it showed before, but both apply buttons are disabled.
        if (board.LoadFile (path))
        {
            ShowPieces ();
            boardPanel.Enabled = true;
            statusLabel.Text = Path.GetFileName(path);
            applyFirstButton.Enabled = true;
            applySecondButton.Enabled = true;
        }
        else
        {
            applyFirstButton.Enabled = false;
            applySecondButton.Enabled = false;
            statusLabel.Text = "文件异常";
        }
    }

    GameBoard board = new GameBoard ();
    /// <summary>
    /// Redraws all 30 cells from board.Pieces in the current colour. board.Pieces must hold at
    /// least 30 entries.
    /// </summary>
    void ShowPieces ()
    {
        for (int i = 0; i < pieceBoxes.Length; i++)
        {
            pieceBoxes [ i ].InitialImage = board.GetPieceImage ( CacheFileStore.Settings [ "Theme" ] , (int) board.Pieces [ i ] );
            pieceBoxes [ i ].Image = pieceBoxes [ i ].InitialImage;    // 需要逐个赋值
        }
    }

    void RefreshButton_Click (object sender,EventArgs e)
    {
        refreshMenuItem.PerformClick ();
    }

    void TopMostMenuItem_Click (object sender,EventArgs e)
    {
        topMostMenuItem.Checked = !topMostMenuItem.Checked;
        TopMost = topMostMenuItem.Checked;
        if (topMostMenuItem.Checked)
        {
            // Stored as 1 or 0, matching the check in the constructor.
            CacheFileStore.Settings [ "TopMost" ] = 1;
        }
        else
        {
            CacheFileStore.Settings [ "TopMost" ] = 0;
        }
    }

    void AboutMenuItem_Click (object sender,EventArgs e)
    {
        using (AboutDialog form = new AboutDialog ())
        {
            form.ShowDialog ();
        }
    }

    private void ApplyFirstButton_Click(object sender, EventArgs e)
    {
        ApplyLayout (Session.FirstProcessId);
    }

    private void ApplySecondButton_Click(object sender, EventArgs e)
    {
        ApplyLayout (Session.SecondProcessId);
    }

    void ApplyLayout (int processId)
    {
        // Nothing is sent unless DualControl is exactly 1. The id is checked next.
        if (SessionConfig.Instance.DualControl != 1)
        {
            statusLabel.Text = "未开启双控";
            return;
        }

        // 0 means no process id has been recorded for this client.
        if (processId == 0)
        {
            statusLabel.Text = "未检测到本机进程";
            return;
        }

        try
        {
            // GetProcessById throws if no process has this id. The catch reports that on the
            // status bar.
            Process process = Process.GetProcessById (processId);
            int state = KeyMapper.GetState (process.Id);

            // The layout is written only for state 1. Every other result just sets a status
            // message.
            switch (state)
            {
                case 1:
                    int seat = KeyMapper.GetSeat (process.Id);
                    KeyMapper.WriteLayout (process.Id , seat , board.Pieces);
                    statusLabel.Text = "同步成功";
                    break;
                case 2:
                    statusLabel.Text = "对端未开启";
                    break;
                case 3:
                    statusLabel.Text = "未对选方";
                    break;

                default:
                    statusLabel.Text = "对方在线";
                    break;
            }
        }
        catch (Exception)
        {
            statusLabel.Text = "请先进军棋";
        }
    }

    /// <summary>
    /// Moves focus to focusSinkButton whenever a visible button is entered. That button sits at
    /// (623,436), outside the 444x317 client area, so it is never seen. This keeps the visible
    /// buttons from holding focus.
    /// </summary>
    private void Button_Enter(object sender, EventArgs e)
    {
        focusSinkButton.Focus ();
    }

    /// <summary>
    /// Picks a random root node, then a random leaf below it. Setting SelectedNode fires
    /// FileTree_AfterSelect, so a file leaf loads at once. An empty folder or a placeholder loads
    /// nothing.
    /// </summary>
    void RandomButton_Click (object sender,EventArgs e)
    {
        if (fileTree.Nodes.Count < 1)
        {
            statusLabel.Text = "节点需大于0";
            return;
        }

        try
        {
            fileTree.SelectedNode = PickRandomLeaf (fileTree.Nodes [ random.Next (0 , fileTree.Nodes.Count) ]);
        }
        catch (Exception)
        {
            return;
        }
    }

    // One generator for the whole walk: generators made in the same moment share a seed.
    Random random = new Random ();

    /// <summary>
    /// Walks down one random child per level until it reaches a node with no children. The
    /// recursion depth equals the folder depth.
    /// </summary>
    TreeNode PickRandomLeaf (TreeNode node)
    {
        TreeNode leaf = null;

        if (node.Nodes.Count > 0)
        {
            leaf = PickRandomLeaf ( node.Nodes [ random.Next ( 0 , node.Nodes.Count ) ] );
        }
        else
        {
            leaf = node;
        }
        return leaf;
    }

    void ExpandAllMenuItem_Click (object sender,EventArgs e)
    {
        fileTree.ExpandAll ();
    }

    void CollapseAllMenuItem_Click (object sender,EventArgs e)
    {
        fileTree.CollapseAll ();
    }

    void MenuStrip_ItemClicked (object sender, ToolStripItemClickedEventArgs e)
    {

    }

    protected override void Dispose (bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose ();
        }
        base.Dispose (disposing);
    }

    IContainer components;
    FlowLayoutPanel boardPanel;
    TreeView fileTree;
    Button refreshButton;
    Button applyFirstButton;
    MenuStrip menuStrip;
    ToolStripMenuItem settingsMenu;
    ToolStripMenuItem topMostMenuItem;
    ToolStripMenuItem fileMenu;
    ToolStripMenuItem refreshMenuItem;
    ToolStripSeparator separator1;
    ToolStripMenuItem optionsMenuItem;
    ToolStripSeparator separator2;
    ToolStripMenuItem aboutMenuItem;
    ImageList treeImages;
    ToolStripMenuItem helpMenuItem;
    StatusStrip statusStrip;
    ToolStripStatusLabel statusLabel;
    ToolStripSeparator separator3;
    ToolStripMenuItem colorMenu;
    ToolStripMenuItem orangeMenuItem;
    ToolStripMenuItem blueMenuItem;
    ToolStripMenuItem greenMenuItem;
    ToolStripMenuItem purpleMenuItem;
    Button focusSinkButton;
    Button randomButton;
    ToolStripMenuItem expandAllMenuItem;
    ToolStripMenuItem collapseAllMenuItem;
    Button applySecondButton;

    void InitializeComponent ()
    {
        components = new Container ();
        ComponentResourceManager resources = new ComponentResourceManager (typeof (MainForm));
        boardPanel = new FlowLayoutPanel ();
        fileTree = new TreeView ();
        treeImages = new ImageList (components);
        refreshButton = new Button ();
        applyFirstButton = new Button ();
        menuStrip = new MenuStrip ();
        settingsMenu = new ToolStripMenuItem ();
        topMostMenuItem = new ToolStripMenuItem ();
        separator3 = new ToolStripSeparator ();
        colorMenu = new ToolStripMenuItem ();
        orangeMenuItem = new ToolStripMenuItem ();
        blueMenuItem = new ToolStripMenuItem ();
        greenMenuItem = new ToolStripMenuItem ();
        purpleMenuItem = new ToolStripMenuItem ();
        fileMenu = new ToolStripMenuItem ();
        refreshMenuItem = new ToolStripMenuItem ();
        separator1 = new ToolStripSeparator ();
        optionsMenuItem = new ToolStripMenuItem ();
        separator2 = new ToolStripSeparator ();
        aboutMenuItem = new ToolStripMenuItem ();
        helpMenuItem = new ToolStripMenuItem ();
        expandAllMenuItem = new ToolStripMenuItem ();
        collapseAllMenuItem = new ToolStripMenuItem ();
        statusStrip = new StatusStrip ();
        statusLabel = new ToolStripStatusLabel ();
        focusSinkButton = new Button ();
        randomButton = new Button ();
        applySecondButton = new Button ();
        menuStrip.SuspendLayout ();
        statusStrip.SuspendLayout ();
        SuspendLayout ();

        boardPanel.BackColor = Color.Transparent;
        boardPanel.BackgroundImage = AppIcon.GetBoardBackground ();
        boardPanel.BackgroundImageLayout = ImageLayout.None;
        // Starts disabled. ColorMenuItem_Click treats Enabled as "a layout has been shown".
        boardPanel.Enabled = false;
        boardPanel.Location = new Point (-4,24);
        boardPanel.Margin = new Padding (0);
        boardPanel.Name = StringTable.Get (-378874964);
        boardPanel.Padding = new Padding (8,7,0,0);
        boardPanel.Size = new Size (209,231);
        boardPanel.TabIndex = 125;

        fileTree.AllowDrop = true;
        fileTree.BackColor = Color.White;
        fileTree.BorderStyle = BorderStyle.FixedSingle;
        // The last argument, 134, is the GDI GB2312 character set, used by every font on this
        // form.
        fileTree.Font = new Font (StringTable.Get (-378874712),9F,FontStyle.Regular,GraphicsUnit.Point,((byte)(134)));
        fileTree.ForeColor = Color.Black;
        fileTree.FullRowSelect = true;
        fileTree.HideSelection = false;
        // Index 0 is the icon for nodes that set no image of their own, such as the placeholders.
        fileTree.ImageIndex = 0;
        fileTree.ImageList = treeImages;
        fileTree.Location = new Point (202,25);
        fileTree.Margin = new Padding (0);
        fileTree.Name = StringTable.Get (-378875219);
        fileTree.SelectedImageIndex = 0;
        fileTree.ShowNodeToolTips = true;
        fileTree.Size = new Size (242,231);
        fileTree.TabIndex = 124;
        fileTree.AfterSelect += new TreeViewEventHandler (FileTree_AfterSelect);
        fileTree.DragDrop += new DragEventHandler (FileTree_DragDrop);
        fileTree.DragEnter += new DragEventHandler (FileTree_DragEnter);

        treeImages.ImageStream = (ImageListStreamer) resources.GetObject (StringTable.Get (-378875324));
        treeImages.TransparentColor = Color.Transparent;
        treeImages.Images.SetKeyName (0,StringTable.Get (-378875272));
        treeImages.Images.SetKeyName (1,"transfer300.png");
        treeImages.Images.SetKeyName (2,"bag300.png");
        treeImages.Images.SetKeyName (3,StringTable.Get (-378875375));
        treeImages.Images.SetKeyName (4,StringTable.Get (-378875381));
        treeImages.Images.SetKeyName (5,StringTable.Get (-378875357));

        refreshButton.BackColor = Color.SteelBlue;
        refreshButton.FlatAppearance.BorderSize = 0;
        refreshButton.FlatStyle = FlatStyle.Flat;
        refreshButton.Font = new Font (StringTable.Get (-378874712),9F,FontStyle.Bold,GraphicsUnit.Point,((byte)(134)));
        refreshButton.ForeColor = Color.White;
        refreshButton.Location = new Point (324,256);
        refreshButton.Margin = new Padding (2);
        refreshButton.Name = StringTable.Get (-378873639);
        refreshButton.Size = new Size (119,38);
        refreshButton.TabIndex = 130;
        refreshButton.TabStop = false;
        refreshButton.Text = StringTable.Get (-378874988);
        refreshButton.UseVisualStyleBackColor = false;
        refreshButton.Click += new EventHandler (RefreshButton_Click);
        refreshButton.Enter += new EventHandler (Button_Enter);

        applyFirstButton.BackColor = Color.DodgerBlue;
        // Both apply buttons start disabled until OpenLayoutFile loads a file.
        applyFirstButton.Enabled = false;
        applyFirstButton.FlatAppearance.BorderSize = 0;
        applyFirstButton.FlatStyle = FlatStyle.Flat;
        applyFirstButton.Font = new Font (StringTable.Get (-378874712),9F,FontStyle.Bold,GraphicsUnit.Point,((byte)(134)));
        applyFirstButton.ForeColor = Color.White;
        applyFirstButton.Location = new Point (1,255);
        applyFirstButton.Margin = new Padding (2);
        applyFirstButton.Name = StringTable.Get (-378878017);
        applyFirstButton.Size = new Size (98,39);
        applyFirstButton.TabIndex = 129;
        applyFirstButton.TabStop = false;
        applyFirstButton.Text = StringTable.Get (-378878040);
        applyFirstButton.UseVisualStyleBackColor = false;
        applyFirstButton.Click += new EventHandler (ApplyFirstButton_Click);
        applyFirstButton.Enter += new EventHandler (Button_Enter);

        menuStrip.Font = new Font (StringTable.Get (-378874712),9F,FontStyle.Regular,GraphicsUnit.Point,((byte)(134)));
        menuStrip.Items.AddRange (new ToolStripItem [] { settingsMenu,fileMenu,helpMenuItem,expandAllMenuItem,collapseAllMenuItem });
        menuStrip.Location = new Point (0,0);
        menuStrip.Name = StringTable.Get (-378875770);
        menuStrip.Size = new Size (444,25);
        menuStrip.TabIndex = 131;
        menuStrip.Text = StringTable.Get (-378875770);
        menuStrip.ItemClicked += new ToolStripItemClickedEventHandler (MenuStrip_ItemClicked);

        settingsMenu.DropDownItems.AddRange (new ToolStripItem [] { topMostMenuItem,separator3,colorMenu });
        settingsMenu.Name = StringTable.Get (-378872436);
        settingsMenu.Size = new Size (59,21);
        settingsMenu.Text = StringTable.Get (-378872493);

        topMostMenuItem.Name = StringTable.Get (-378872498);
        topMostMenuItem.Size = new Size (148,22);
        topMostMenuItem.Text = StringTable.Get (-378872551);
        topMostMenuItem.Click += new EventHandler (TopMostMenuItem_Click);

        separator3.Name = StringTable.Get (-378872186);
        separator3.Size = new Size (145,6);

        colorMenu.DropDownItems.AddRange (new ToolStripItem [] { orangeMenuItem,blueMenuItem,greenMenuItem,purpleMenuItem });
        colorMenu.Name = StringTable.Get (-378872640);
        colorMenu.Size = new Size (148,22);
        colorMenu.Text = StringTable.Get (-378872687);

        orangeMenuItem.BackColor = Color.Orange;
        orangeMenuItem.Font = new Font (StringTable.Get (-378874712),9F,FontStyle.Bold,GraphicsUnit.Point,((byte)(134)));
        orangeMenuItem.ForeColor = Color.White;
        orangeMenuItem.Name = StringTable.Get (-378872692);
        orangeMenuItem.Size = new Size (100,22);
        orangeMenuItem.Tag = StringTable.Get (-378872751);
        orangeMenuItem.Text = StringTable.Get (-378872743);
        orangeMenuItem.Click += new EventHandler (ColorMenuItem_Click);

        blueMenuItem.BackColor = Color.SteelBlue;
        blueMenuItem.Font = new Font (StringTable.Get (-378874712),9F,FontStyle.Bold,GraphicsUnit.Point,((byte)(134)));
        blueMenuItem.ForeColor = Color.White;
        blueMenuItem.Name = StringTable.Get (-378872756);
        blueMenuItem.Size = new Size (100,22);
        blueMenuItem.Tag = StringTable.Get (-378872815);
        blueMenuItem.Text = StringTable.Get (-378872807);
        blueMenuItem.Click += new EventHandler (ColorMenuItem_Click);

        greenMenuItem.BackColor = Color.MediumSeaGreen;
        greenMenuItem.Font = new Font (StringTable.Get (-378874712),9F,FontStyle.Bold,GraphicsUnit.Point,((byte)(134)));
        greenMenuItem.ForeColor = Color.White;
        greenMenuItem.Name = StringTable.Get (-378872820);
        greenMenuItem.Size = new Size (100,22);
        greenMenuItem.Tag = StringTable.Get (-378872367);
        greenMenuItem.Text = StringTable.Get (-378872359);
        greenMenuItem.Click += new EventHandler (ColorMenuItem_Click);

        purpleMenuItem.BackColor = Color.Orchid;
        purpleMenuItem.Font = new Font (StringTable.Get (-378874712),9F,FontStyle.Bold,GraphicsUnit.Point,((byte)(134)));
        purpleMenuItem.ForeColor = Color.White;
        purpleMenuItem.Name = StringTable.Get (-378872372);
        purpleMenuItem.Size = new Size (100,22);
        purpleMenuItem.Tag = StringTable.Get (-378872431);
        purpleMenuItem.Text = StringTable.Get (-378872423);
        purpleMenuItem.Click += new EventHandler (ColorMenuItem_Click);

        fileMenu.DropDownItems.AddRange (new ToolStripItem [] { refreshMenuItem,separator1,optionsMenuItem,separator2,aboutMenuItem });
        fileMenu.Name = StringTable.Get (-378873200);
        fileMenu.Size = new Size (58,21);
        fileMenu.Text = StringTable.Get (-378873177);

        refreshMenuItem.Name = StringTable.Get (-378873262);
        refreshMenuItem.Size = new Size (216,22);
        refreshMenuItem.Text = StringTable.Get (-378873245);
        refreshMenuItem.Click += new EventHandler (RefreshMenuItem_Click);

        separator1.Name = StringTable.Get (-378873318);
        separator1.Size = new Size (213,6);

        optionsMenuItem.Name = StringTable.Get (-378873284);
        optionsMenuItem.Size = new Size (216,22);
        optionsMenuItem.Text = StringTable.Get (-378872847);
        optionsMenuItem.Click += new EventHandler (OptionsMenuItem_Click);

        separator2.Name = StringTable.Get (-378872932);
        separator2.Size = new Size (213,6);

        aboutMenuItem.Name = StringTable.Get (-378872906);
        aboutMenuItem.Size = new Size (216,22);
        aboutMenuItem.Text = StringTable.Get (-378873017);
        aboutMenuItem.Click += new EventHandler (AboutMenuItem_Click);

        helpMenuItem.Name = StringTable.Get (-378872970);
        helpMenuItem.Size = new Size (84,21);
        helpMenuItem.Text = StringTable.Get (-378873087);
        // The help item opens the same About dialog as aboutMenuItem.
        helpMenuItem.Click += new EventHandler (AboutMenuItem_Click);

        expandAllMenuItem.Name = StringTable.Get (-378878117);
        expandAllMenuItem.Size = new Size (83,21);
        expandAllMenuItem.Text = StringTable.Get (-378878188);
        expandAllMenuItem.Click += new EventHandler (ExpandAllMenuItem_Click);

        collapseAllMenuItem.Name = StringTable.Get (-378878205);
        collapseAllMenuItem.Size = new Size (83,21);
        collapseAllMenuItem.Text = StringTable.Get (-378878754);
        collapseAllMenuItem.Click += new EventHandler (CollapseAllMenuItem_Click);

        statusStrip.Font = new Font (StringTable.Get (-378874712),9F,FontStyle.Regular,GraphicsUnit.Point,((byte)(134)));
        statusStrip.Items.AddRange (new ToolStripItem [] { statusLabel });
        statusStrip.Location = new Point (0,295);
        statusStrip.Name = StringTable.Get (-378874722);
        statusStrip.Size = new Size (444,22);
        statusStrip.SizingGrip = false;
        statusStrip.TabIndex = 132;
        statusStrip.Text = StringTable.Get (-378874722);

        statusLabel.BackColor = Color.Transparent;
        statusLabel.Font = new Font (StringTable.Get (-378874712),9F,FontStyle.Bold,GraphicsUnit.Point,((byte)(134)));
        statusLabel.Name = StringTable.Get (-378875129);
        statusLabel.Size = new Size (116,17);
        statusLabel.Text = StringTable.Get (-378875088);
        statusLabel.TextAlign = ContentAlignment.MiddleLeft;

        // Deliberately placed outside ClientSize so it can take focus without being seen.
        // Button_Enter depends on it.
        focusSinkButton.Location = new Point (623,436);
        focusSinkButton.Name = StringTable.Get (-378873047);
        focusSinkButton.Size = new Size (76,55);
        focusSinkButton.TabIndex = 133;
        focusSinkButton.Text = StringTable.Get (-378878731);
        focusSinkButton.UseVisualStyleBackColor = true;

        randomButton.BackColor = Color.Teal;
        randomButton.FlatAppearance.BorderSize = 0;
        randomButton.FlatStyle = FlatStyle.Flat;
        randomButton.Font = new Font (StringTable.Get (-378874712),9F,FontStyle.Bold,GraphicsUnit.Point,((byte)(134)));
        randomButton.ForeColor = Color.White;
        randomButton.Location = new Point (203,256);
        randomButton.Margin = new Padding (2);
        randomButton.Name = StringTable.Get (-378878727);
        randomButton.Size = new Size (120,38);
        randomButton.TabIndex = 134;
        randomButton.TabStop = false;
        randomButton.Text = StringTable.Get (-378878831);
        randomButton.UseVisualStyleBackColor = false;
        randomButton.Click += new EventHandler (RandomButton_Click);
        randomButton.Enter += new EventHandler (Button_Enter);

        applySecondButton.BackColor = Color.DodgerBlue;
        applySecondButton.Enabled = false;
        applySecondButton.FlatAppearance.BorderSize = 0;
        applySecondButton.FlatStyle = FlatStyle.Flat;
        applySecondButton.Font = new Font (StringTable.Get (-378874712),9F,FontStyle.Bold,GraphicsUnit.Point,((byte)(134)));
        applySecondButton.ForeColor = Color.White;
        applySecondButton.Location = new Point (101,255);
        applySecondButton.Margin = new Padding (2);
        applySecondButton.Name = StringTable.Get (-378878848);
        applySecondButton.Size = new Size (99,39);
        applySecondButton.TabIndex = 135;
        applySecondButton.TabStop = false;
        applySecondButton.Text = StringTable.Get (-378878799);
        applySecondButton.UseVisualStyleBackColor = false;
        applySecondButton.Click += new EventHandler (ApplySecondButton_Click);
        applySecondButton.Enter += new EventHandler (Button_Enter);

        AutoScaleDimensions = new SizeF (7F,17F);
        AutoScaleMode = AutoScaleMode.Font;
        BackgroundImage = AppIcon.GetFormBackground ();
        // The 444-pixel width matches menuStrip and statusStrip, and the 317-pixel height ends
        // where statusStrip does (295+22).
        ClientSize = new Size (444,317);
        Controls.Add (applySecondButton);
        Controls.Add (randomButton);
        Controls.Add (refreshButton);
        Controls.Add (fileTree);
        Controls.Add (focusSinkButton);
        Controls.Add (statusStrip);
        Controls.Add (menuStrip);
        Controls.Add (applyFirstButton);
        Controls.Add (boardPanel);
        Font = new Font (StringTable.Get (-378874712),9F,FontStyle.Regular,GraphicsUnit.Point,((byte)(134)));
        FormBorderStyle = FormBorderStyle.FixedSingle;
        Margin = new Padding (3,4,3,4);
        MaximizeBox = false;
        Name = StringTable.Get (-378878804);
        StartPosition = FormStartPosition.CenterScreen;
        Text = StringTable.Get (-378878911);
        FormClosing += new FormClosingEventHandler (MainForm_FormClosing);
        Load += new EventHandler (MainForm_Load);
        menuStrip.ResumeLayout (false);
        menuStrip.PerformLayout ();
        statusStrip.ResumeLayout (false);
        statusStrip.PerformLayout ();
        ResumeLayout (false);
        PerformLayout ();
    }
}
