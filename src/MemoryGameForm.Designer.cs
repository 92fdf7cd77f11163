public sealed partial class MemoryGameForm : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.TreeView tvFolder;
    private System.Windows.Forms.ImageList imlGraph;
    private System.Windows.Forms.Button btnTurnR;
    private System.Windows.Forms.Button btnTurnG;
    private System.Windows.Forms.Button btnTurnO;
    private System.Windows.Forms.Button btnReset;
    private System.Windows.Forms.Button btnExchange;
    private System.Windows.Forms.Button btnNotation;
    private System.Windows.Forms.FlowLayoutPanel tlpChess;
    private System.Windows.Forms.Timer tmrChess;
    private System.Windows.Forms.ContextMenuStrip cmsBoard;
    private System.Windows.Forms.ToolStripMenuItem tsmiDelBoard;
    private System.Windows.Forms.StatusStrip StatusBar;
    private System.Windows.Forms.ToolStripStatusLabel tsslFile;
    private System.Windows.Forms.MenuStrip MenuBar;
    private System.Windows.Forms.OpenFileDialog openFileDialog;
    private System.Windows.Forms.Button btnFocus;
    private System.Windows.Forms.ToolStripMenuItem 文件FToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem tsmnOpen;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
    private System.Windows.Forms.ToolStripMenuItem tsmnSave;
    private System.Windows.Forms.ToolStripMenuItem tsmnSaveTo;
    private System.Windows.Forms.ToolStripMenuItem tsmnCapture;
    private System.Windows.Forms.ToolStripMenuItem tsmnQuit;
    private System.Windows.Forms.ToolStripMenuItem 视图VToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem tsmiToTop;
    private System.Windows.Forms.ToolStripMenuItem 设置OToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem tsmiSkin;
    private System.Windows.Forms.ToolStripMenuItem tsmiBlue;
    private System.Windows.Forms.ToolStripMenuItem tsmiGreen;
    private System.Windows.Forms.ToolStripMenuItem tsmiOrange;
    private System.Windows.Forms.ToolStripMenuItem tsmiRed;
    private System.Windows.Forms.ToolStripMenuItem tsmiAbout;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem 帮助HToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem tsmiAboutBoard;
    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    private System.Windows.Forms.SaveFileDialog saveFileDialog;
    private System.Windows.Forms.ToolStripStatusLabel tsslText;
    private System.Windows.Forms.ToolStripStatusLabel tsslMove;
    private System.Windows.Forms.ToolStripMenuItem 操作OToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem tsmiNotation;
    private System.Windows.Forms.ToolStripMenuItem tsmiFlag;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
    private System.Windows.Forms.ToolStripMenuItem tsmiExchange;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
    private System.Windows.Forms.Button btnFlag;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
    private System.Windows.Forms.ToolStripMenuItem tsmiReload;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
    private System.Windows.Forms.ToolStripMenuItem tsmiOptions;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
    private System.Windows.Forms.Button btnReload;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemoryGameForm));
        this.tvFolder = new System.Windows.Forms.TreeView();
        this.imlGraph = new System.Windows.Forms.ImageList(this.components);
        this.btnTurnR = new System.Windows.Forms.Button();
        this.btnTurnG = new System.Windows.Forms.Button();
        this.btnTurnO = new System.Windows.Forms.Button();
        this.btnReset = new System.Windows.Forms.Button();
        this.btnExchange = new System.Windows.Forms.Button();
        this.btnNotation = new System.Windows.Forms.Button();
        this.btnFlag = new System.Windows.Forms.Button();
        this.tlpChess = new System.Windows.Forms.FlowLayoutPanel();
        this.tmrChess = new System.Windows.Forms.Timer(this.components);
        this.cmsBoard = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.tsmiDelBoard = new System.Windows.Forms.ToolStripMenuItem();
        this.StatusBar = new System.Windows.Forms.StatusStrip();
        this.tsslText = new System.Windows.Forms.ToolStripStatusLabel();
        this.tsslFile = new System.Windows.Forms.ToolStripStatusLabel();
        this.tsslMove = new System.Windows.Forms.ToolStripStatusLabel();
        this.MenuBar = new System.Windows.Forms.MenuStrip();
        this.文件FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.tsmnOpen = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
        this.tsmnSave = new System.Windows.Forms.ToolStripMenuItem();
        this.tsmnSaveTo = new System.Windows.Forms.ToolStripMenuItem();
        this.tsmnCapture = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
        this.tsmnQuit = new System.Windows.Forms.ToolStripMenuItem();
        this.操作OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.tsmiNotation = new System.Windows.Forms.ToolStripMenuItem();
        this.tsmiFlag = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
        this.tsmiExchange = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
        this.tsmiSkin = new System.Windows.Forms.ToolStripMenuItem();
        this.tsmiBlue = new System.Windows.Forms.ToolStripMenuItem();
        this.tsmiGreen = new System.Windows.Forms.ToolStripMenuItem();
        this.tsmiOrange = new System.Windows.Forms.ToolStripMenuItem();
        this.tsmiRed = new System.Windows.Forms.ToolStripMenuItem();
        this.视图VToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.tsmiToTop = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
        this.tsmiAboutBoard = new System.Windows.Forms.ToolStripMenuItem();
        this.设置OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.tsmiReload = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
        this.tsmiOptions = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
        this.tsmiAbout = new System.Windows.Forms.ToolStripMenuItem();
        this.帮助HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
        this.btnFocus = new System.Windows.Forms.Button();
        this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
        this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
        this.btnReload = new System.Windows.Forms.Button();
        this.cmsBoard.SuspendLayout();
        this.StatusBar.SuspendLayout();
        this.MenuBar.SuspendLayout();
        this.SuspendLayout();
        // 
        // tvFolder
        // 
        this.tvFolder.AllowDrop = true;
        this.tvFolder.BackColor = System.Drawing.Color.White;
        this.tvFolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tvFolder.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.tvFolder.ForeColor = System.Drawing.Color.Black;
        this.tvFolder.ImageIndex = 0;
        this.tvFolder.ImageList = this.imlGraph;
        this.tvFolder.Location = new System.Drawing.Point(214, 25);
        this.tvFolder.Margin = new System.Windows.Forms.Padding(0);
        this.tvFolder.Name = "tvFolder";
        this.tvFolder.SelectedImageIndex = 0;
        this.tvFolder.ShowNodeToolTips = true;
        this.tvFolder.Size = new System.Drawing.Size(242, 240);
        this.tvFolder.TabIndex = 1;
        this.tvFolder.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvFolder_AfterSelect);
        this.tvFolder.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvFolder_DragDrop);
        this.tvFolder.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvFolder_DragEnter);
        this.tvFolder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvFolder_MouseDown);
        // 
        // imlGraph
        // 
        this.imlGraph.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGraph.ImageStream")));
        this.imlGraph.TransparentColor = System.Drawing.Color.Transparent;
        this.imlGraph.Images.SetKeyName(0, "目录.bmp");
        this.imlGraph.Images.SetKeyName(1, "文件夹.bmp");
        this.imlGraph.Images.SetKeyName(2, "文件夹打开.bmp");
        this.imlGraph.Images.SetKeyName(3, "坑道工兵.bmp");
        this.imlGraph.Images.SetKeyName(4, "DXF.bmp");
        this.imlGraph.Images.SetKeyName(5, "DXF_Select.bmp");
        // 
        // btnTurnR
        // 
        this.btnTurnR.BackColor = System.Drawing.Color.OliveDrab;
        this.btnTurnR.FlatAppearance.BorderSize = 0;
        this.btnTurnR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnTurnR.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.btnTurnR.ForeColor = System.Drawing.Color.White;
        this.btnTurnR.Location = new System.Drawing.Point(816, 619);
        this.btnTurnR.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
        this.btnTurnR.Name = "btnTurnR";
        this.btnTurnR.Size = new System.Drawing.Size(68, 26);
        this.btnTurnR.TabIndex = 110;
        this.btnTurnR.TabStop = false;
        this.btnTurnR.Text = "红方";
        this.btnTurnR.UseVisualStyleBackColor = false;
        // 
        // btnTurnG
        // 
        this.btnTurnG.BackColor = System.Drawing.Color.OliveDrab;
        this.btnTurnG.FlatAppearance.BorderSize = 0;
        this.btnTurnG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnTurnG.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.btnTurnG.ForeColor = System.Drawing.Color.White;
        this.btnTurnG.Location = new System.Drawing.Point(672, 619);
        this.btnTurnG.Margin = new System.Windows.Forms.Padding(6, 2, 2, 2);
        this.btnTurnG.Name = "绿方";
        this.btnTurnG.Size = new System.Drawing.Size(68, 26);
        this.btnTurnG.TabIndex = 108;
        this.btnTurnG.TabStop = false;
        this.btnTurnG.Text = "绿方";
        this.btnTurnG.UseVisualStyleBackColor = false;
        // 
        // btnTurnO
        // 
        this.btnTurnO.BackColor = System.Drawing.Color.OliveDrab;
        this.btnTurnO.Enabled = false;
        this.btnTurnO.FlatAppearance.BorderSize = 0;
        this.btnTurnO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnTurnO.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.btnTurnO.ForeColor = System.Drawing.Color.White;
        this.btnTurnO.Location = new System.Drawing.Point(744, 619);
        this.btnTurnO.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
        this.btnTurnO.Name = "橙方";
        this.btnTurnO.Size = new System.Drawing.Size(68, 26);
        this.btnTurnO.TabIndex = 109;
        this.btnTurnO.TabStop = false;
        this.btnTurnO.Text = "橙方";
        this.btnTurnO.UseVisualStyleBackColor = false;
        // 
        // btnReset
        // 
        this.btnReset.BackColor = System.Drawing.Color.OliveDrab;
        this.btnReset.FlatAppearance.BorderSize = 0;
        this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnReset.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.btnReset.ForeColor = System.Drawing.Color.White;
        this.btnReset.Location = new System.Drawing.Point(784, 514);
        this.btnReset.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
        this.btnReset.Name = "刷  新";
        this.btnReset.Size = new System.Drawing.Size(50, 28);
        this.btnReset.TabIndex = 118;
        this.btnReset.TabStop = false;
        this.btnReset.Text = "复原";
        this.btnReset.UseVisualStyleBackColor = false;
        // 
        // btnExchange
        // 
        this.btnExchange.BackColor = System.Drawing.Color.DodgerBlue;
        this.btnExchange.FlatAppearance.BorderSize = 0;
        this.btnExchange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnExchange.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.btnExchange.ForeColor = System.Drawing.Color.White;
        this.btnExchange.Location = new System.Drawing.Point(145, 267);
        this.btnExchange.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
        this.btnExchange.Name = "交换";
        this.btnExchange.Size = new System.Drawing.Size(65, 26);
        this.btnExchange.TabIndex = 122;
        this.btnExchange.TabStop = false;
        this.btnExchange.Text = "交换";
        this.btnExchange.UseVisualStyleBackColor = false;
        this.btnExchange.Click += new System.EventHandler(this.ExchangeBoard);
        this.btnExchange.Enter += new System.EventHandler(this.KeyEnter);
        // 
        // btnNotation
        // 
        this.btnNotation.BackColor = System.Drawing.Color.DodgerBlue;
        this.btnNotation.FlatAppearance.BorderSize = 0;
        this.btnNotation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnNotation.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.btnNotation.ForeColor = System.Drawing.Color.White;
        this.btnNotation.Location = new System.Drawing.Point(5, 267);
        this.btnNotation.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
        this.btnNotation.Name = "指谱";
        this.btnNotation.Size = new System.Drawing.Size(65, 26);
        this.btnNotation.TabIndex = 120;
        this.btnNotation.TabStop = false;
        this.btnNotation.Text = "指谱";
        this.btnNotation.UseVisualStyleBackColor = false;
        this.btnNotation.Click += new System.EventHandler(this.btnNotation_Click);
        this.btnNotation.Enter += new System.EventHandler(this.KeyEnter);
        // 
        // btnFlag
        // 
        this.btnFlag.BackColor = System.Drawing.Color.DodgerBlue;
        this.btnFlag.FlatAppearance.BorderSize = 0;
        this.btnFlag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnFlag.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.btnFlag.ForeColor = System.Drawing.Color.White;
        this.btnFlag.Location = new System.Drawing.Point(75, 267);
        this.btnFlag.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
        this.btnFlag.Name = "插旗";
        this.btnFlag.Size = new System.Drawing.Size(65, 26);
        this.btnFlag.TabIndex = 121;
        this.btnFlag.TabStop = false;
        this.btnFlag.Text = "插旗";
        this.btnFlag.UseVisualStyleBackColor = false;
        this.btnFlag.Click += new System.EventHandler(this.btnFlag_Click);
        this.btnFlag.Enter += new System.EventHandler(this.KeyEnter);
        // 
        // tlpChess
        // 
        this.tlpChess.BackColor = System.Drawing.Color.Transparent;
        this.tlpChess.BackgroundImage = AppIcon.GetBoardImage();
        this.tlpChess.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.tlpChess.Enabled = false;
        this.tlpChess.Location = new System.Drawing.Point(2, 28);
        this.tlpChess.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.tlpChess.Name = "tlpChess";
        this.tlpChess.Padding = new System.Windows.Forms.Padding(8, 7, 0, 0);
        this.tlpChess.Size = new System.Drawing.Size(213, 237);
        this.tlpChess.TabIndex = 123;
        // 
        // tmrChess
        // 
        this.tmrChess.Interval = 333;
        this.tmrChess.Tick += new System.EventHandler(this.tmrChess_Tick);
        // 
        // cmsBoard
        // 
        this.cmsBoard.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tsmiDelBoard});
        this.cmsBoard.Name = "cmsBoard";
        this.cmsBoard.Size = new System.Drawing.Size(161, 26);
        // 
        // tsmiDelBoard
        // 
        this.tsmiDelBoard.Name = "tsmiDelBoard";
        this.tsmiDelBoard.Size = new System.Drawing.Size(160, 22);
        this.tsmiDelBoard.Text = "删除选择棋盘";
        this.tsmiDelBoard.Click += new System.EventHandler(this.tsmiDelBoard_Click);
        // 
        // StatusBar
        // 
        this.StatusBar.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.StatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tsslText,
        this.tsslFile,
        this.tsslMove});
        this.StatusBar.Location = new System.Drawing.Point(0, 299);
        this.StatusBar.Name = "StatusBar";
        this.StatusBar.Size = new System.Drawing.Size(456, 22);
        this.StatusBar.SizingGrip = false;
        this.StatusBar.TabIndex = 125;
        this.StatusBar.Text = "StatusBar";
        // 
        // tsslText
        // 
        this.tsslText.AutoSize = false;
        this.tsslText.BackColor = System.Drawing.Color.Transparent;
        this.tsslText.Name = "tsslText";
        this.tsslText.Size = new System.Drawing.Size(213, 17);
        this.tsslText.Text = "就绪";
        this.tsslText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // tsslFile
        // 
        this.tsslFile.AutoSize = false;
        this.tsslFile.BackColor = System.Drawing.Color.Transparent;
        this.tsslFile.Name = "tsslFile";
        this.tsslFile.Size = new System.Drawing.Size(120, 17);
        this.tsslFile.Text = "0文件";
        // 
        // tsslMove
        // 
        this.tsslMove.AutoSize = false;
        this.tsslMove.BackColor = System.Drawing.Color.Transparent;
        this.tsslMove.Name = "tsslMove";
        this.tsslMove.Size = new System.Drawing.Size(120, 17);
        this.tsslMove.Text = "着法选择未生效";
        // 
        // MenuBar
        // 
        this.MenuBar.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.MenuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.文件FToolStripMenuItem,
        this.操作OToolStripMenuItem,
        this.视图VToolStripMenuItem,
        this.设置OToolStripMenuItem,
        this.帮助HToolStripMenuItem});
        this.MenuBar.Location = new System.Drawing.Point(0, 0);
        this.MenuBar.Name = "MenuBar";
        this.MenuBar.Size = new System.Drawing.Size(456, 25);
        this.MenuBar.TabIndex = 126;
        this.MenuBar.Text = "MenuBar";
        // 
        // 文件FToolStripMenuItem
        // 
        this.文件FToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tsmnOpen,
        this.toolStripMenuItem2,
        this.tsmnSave,
        this.tsmnSaveTo,
        this.tsmnCapture,
        this.toolStripMenuItem1,
        this.tsmnQuit});
        this.文件FToolStripMenuItem.Name = "文件FToolStripMenuItem";
        this.文件FToolStripMenuItem.Size = new System.Drawing.Size(58, 21);
        this.文件FToolStripMenuItem.Text = "文件(&F)";
        // 
        // tsmnOpen
        // 
        this.tsmnOpen.Image = ((System.Drawing.Image)(resources.GetObject("tsmnOpen.Image")));
        this.tsmnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsmnOpen.Name = "tsmnOpen";
        this.tsmnOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
        this.tsmnOpen.Size = new System.Drawing.Size(207, 22);
        this.tsmnOpen.Text = "打开指定的棋局图谱";
        this.tsmnOpen.Click += new System.EventHandler(this.tsmnOpen_Click);
        // 
        // toolStripMenuItem2
        // 
        this.toolStripMenuItem2.Name = "toolStripMenuItem2";
        this.toolStripMenuItem2.Size = new System.Drawing.Size(204, 6);
        // 
        // tsmnSave
        // 
        this.tsmnSave.Image = ((System.Drawing.Image)(resources.GetObject("tsmnSave.Image")));
        this.tsmnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsmnSave.Name = "tsmnSave";
        this.tsmnSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
        this.tsmnSave.Size = new System.Drawing.Size(207, 22);
        this.tsmnSave.Text = "将图谱设置存储为...";
        this.tsmnSave.Click += new System.EventHandler(this.SaveBoard);
        // 
        // tsmnSaveTo
        // 
        this.tsmnSaveTo.Name = "tsmnSaveTo";
        this.tsmnSaveTo.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.S)));
        this.tsmnSaveTo.Size = new System.Drawing.Size(207, 22);
        this.tsmnSaveTo.Text = "另存图谱设置为...";
        this.tsmnSaveTo.Click += new System.EventHandler(this.SaveBoardTo);
        // 
        // tsmnCapture
        // 
        this.tsmnCapture.Name = "tsmnCapture";
        this.tsmnCapture.Size = new System.Drawing.Size(207, 22);
        this.tsmnCapture.Text = "保存整个图谱为...";
        this.tsmnCapture.Click += new System.EventHandler(this.tsmnSaveCapture_Click);
        // 
        // toolStripMenuItem1
        // 
        this.toolStripMenuItem1.Name = "toolStripMenuItem1";
        this.toolStripMenuItem1.Size = new System.Drawing.Size(204, 6);
        // 
        // tsmnQuit
        // 
        this.tsmnQuit.Name = "tsmnQuit";
        this.tsmnQuit.Size = new System.Drawing.Size(207, 22);
        this.tsmnQuit.Text = "退出";
        this.tsmnQuit.Click += new System.EventHandler(this.tsmnQuit_Click);
        // 
        // 操作OToolStripMenuItem
        // 
        this.操作OToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tsmiNotation,
        this.tsmiFlag,
        this.toolStripMenuItem3,
        this.tsmiExchange,
        this.toolStripMenuItem5,
        this.tsmiSkin});
        this.操作OToolStripMenuItem.Name = "操作OToolStripMenuItem";
        this.操作OToolStripMenuItem.Size = new System.Drawing.Size(59, 21);
        this.操作OToolStripMenuItem.Text = "操作(&O)";
        // 
        // tsmiNotation
        // 
        this.tsmiNotation.Name = "tsmiNotation";
        this.tsmiNotation.Size = new System.Drawing.Size(184, 22);
        this.tsmiNotation.Text = "摆放选定的图谱";
        this.tsmiNotation.Click += new System.EventHandler(this.btnNotation_Click);
        // 
        // tsmiFlag
        // 
        this.tsmiFlag.Name = "tsmiFlag";
        this.tsmiFlag.Size = new System.Drawing.Size(184, 22);
        this.tsmiFlag.Text = "摆放军旗位置";
        this.tsmiFlag.Click += new System.EventHandler(this.btnFlag_Click);
        // 
        // toolStripMenuItem3
        // 
        this.toolStripMenuItem3.Name = "toolStripMenuItem3";
        this.toolStripMenuItem3.Size = new System.Drawing.Size(181, 6);
        // 
        // tsmiExchange
        // 
        this.tsmiExchange.Name = "tsmiExchange";
        this.tsmiExchange.Size = new System.Drawing.Size(184, 22);
        this.tsmiExchange.Text = "交换棋局图谱";
        this.tsmiExchange.Click += new System.EventHandler(this.ExchangeBoard);
        // 
        // toolStripMenuItem5
        // 
        this.toolStripMenuItem5.Name = "toolStripMenuItem5";
        this.toolStripMenuItem5.Size = new System.Drawing.Size(181, 6);
        // 
        // tsmiSkin
        // 
        this.tsmiSkin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tsmiBlue,
        this.tsmiGreen,
        this.tsmiOrange,
        this.tsmiRed});
        this.tsmiSkin.Name = "tsmiSkin";
        this.tsmiSkin.Size = new System.Drawing.Size(184, 22);
        this.tsmiSkin.Text = "外观颜色";
        // 
        // tsmiBlue
        // 
        this.tsmiBlue.BackColor = System.Drawing.Color.SteelBlue;
        this.tsmiBlue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.tsmiBlue.ForeColor = System.Drawing.Color.White;
        this.tsmiBlue.Name = "tsmiBlue";
        this.tsmiBlue.Size = new System.Drawing.Size(100, 22);
        this.tsmiBlue.Tag = "1";
        this.tsmiBlue.Text = "经典蓝";
        this.tsmiBlue.Click += new System.EventHandler(this.SetTheme);
        // 
        // tsmiGreen
        // 
        this.tsmiGreen.BackColor = System.Drawing.Color.MediumSeaGreen;
        this.tsmiGreen.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.tsmiGreen.ForeColor = System.Drawing.Color.White;
        this.tsmiGreen.Name = "tsmiGreen";
        this.tsmiGreen.Size = new System.Drawing.Size(100, 22);
        this.tsmiGreen.Tag = "2";
        this.tsmiGreen.Text = "绿土绿";
        this.tsmiGreen.Click += new System.EventHandler(this.SetTheme);
        // 
        // tsmiOrange
        // 
        this.tsmiOrange.BackColor = System.Drawing.Color.Orange;
        this.tsmiOrange.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.tsmiOrange.ForeColor = System.Drawing.Color.White;
        this.tsmiOrange.Name = "tsmiOrange";
        this.tsmiOrange.Size = new System.Drawing.Size(100, 22);
        this.tsmiOrange.Tag = "3";
        this.tsmiOrange.Text = "摩登橙";
        this.tsmiOrange.Click += new System.EventHandler(this.SetTheme);
        // 
        // tsmiRed
        // 
        this.tsmiRed.BackColor = System.Drawing.Color.Orchid;
        this.tsmiRed.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.tsmiRed.ForeColor = System.Drawing.Color.White;
        this.tsmiRed.Name = "tsmiRed";
        this.tsmiRed.Size = new System.Drawing.Size(100, 22);
        this.tsmiRed.Tag = "6";
        this.tsmiRed.Text = "浪漫红";
        this.tsmiRed.Click += new System.EventHandler(this.SetTheme);
        // 
        // 视图VToolStripMenuItem
        // 
        this.视图VToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tsmiToTop,
        this.toolStripMenuItem4,
        this.tsmiAboutBoard});
        this.视图VToolStripMenuItem.Name = "视图VToolStripMenuItem";
        this.视图VToolStripMenuItem.Size = new System.Drawing.Size(59, 21);
        this.视图VToolStripMenuItem.Text = "视图(&V)";
        // 
        // tsmiToTop
        // 
        this.tsmiToTop.Name = "tsmiToTop";
        this.tsmiToTop.Size = new System.Drawing.Size(144, 22);
        this.tsmiToTop.Text = "显示界面在最顶层";
        this.tsmiToTop.Click += new System.EventHandler(this.tsmiToTop_Click);
        // 
        // toolStripMenuItem4
        // 
        this.toolStripMenuItem4.Name = "toolStripMenuItem4";
        this.toolStripMenuItem4.Size = new System.Drawing.Size(141, 6);
        // 
        // tsmiAboutBoard
        // 
        this.tsmiAboutBoard.Name = "tsmiAboutBoard";
        this.tsmiAboutBoard.Size = new System.Drawing.Size(144, 22);
        this.tsmiAboutBoard.Text = "关于四国双控板";
        this.tsmiAboutBoard.Click += new System.EventHandler(this.tsmiAbout_Click);
        // 
        // 设置OToolStripMenuItem
        // 
        this.设置OToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tsmiReload,
        this.toolStripMenuItem6,
        this.tsmiOptions,
        this.toolStripMenuItem7,
        this.tsmiAbout});
        this.设置OToolStripMenuItem.Name = "设置OToolStripMenuItem";
        this.设置OToolStripMenuItem.Size = new System.Drawing.Size(58, 21);
        this.设置OToolStripMenuItem.Text = "设置(&O)";
        // 
        // tsmiReload
        // 
        this.tsmiReload.Name = "tsmiReload";
        this.tsmiReload.Size = new System.Drawing.Size(216, 22);
        this.tsmiReload.Text = "刷新棋局图谱目录";
        this.tsmiReload.Click += new System.EventHandler(this.tsmiReload_Click);
        // 
        // toolStripMenuItem6
        // 
        this.toolStripMenuItem6.Name = "toolStripMenuItem6";
        this.toolStripMenuItem6.Size = new System.Drawing.Size(213, 6);
        // 
        // tsmiOptions
        // 
        this.tsmiOptions.Name = "tsmiOptions";
        this.tsmiOptions.Size = new System.Drawing.Size(216, 22);
        this.tsmiOptions.Text = "选项设置...";
        this.tsmiOptions.Click += new System.EventHandler(this.tsmiOptions_Click);
        // 
        // toolStripMenuItem7
        // 
        this.toolStripMenuItem7.Name = "toolStripMenuItem7";
        this.toolStripMenuItem7.Size = new System.Drawing.Size(213, 6);
        // 
        // tsmiAbout
        // 
        this.tsmiAbout.Name = "tsmiAbout";
        this.tsmiAbout.Size = new System.Drawing.Size(216, 22);
        this.tsmiAbout.Text = "关于本软件";
        this.tsmiAbout.Click += new System.EventHandler(this.tsmiAbout_Click);
        // 
        // 帮助HToolStripMenuItem
        // 
        this.帮助HToolStripMenuItem.Name = "帮助HToolStripMenuItem";
        this.帮助HToolStripMenuItem.Size = new System.Drawing.Size(84, 21);
        this.帮助HToolStripMenuItem.Text = "帮助(&H)";
        this.帮助HToolStripMenuItem.Click += new System.EventHandler(this.tsmiAbout_Click);
        // 
        // openFileDialog
        // 
        this.openFileDialog.FileName = "openFileDialog";
        // 
        // btnFocus
        // 
        this.btnFocus.Location = new System.Drawing.Point(717, 370);
        this.btnFocus.Name = "btnFocus";
        this.btnFocus.Size = new System.Drawing.Size(75, 23);
        this.btnFocus.TabIndex = 127;
        this.btnFocus.Text = "btnFocus";
        this.btnFocus.UseVisualStyleBackColor = true;
        // 
        // saveFileDialog
        // 
        this.saveFileDialog.Filter = "单个局面图谱(*.四)|*.四";
        // 
        // btnReload
        // 
        this.btnReload.BackColor = System.Drawing.Color.SkyBlue;
        this.btnReload.FlatAppearance.BorderSize = 0;
        this.btnReload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnReload.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.btnReload.ForeColor = System.Drawing.Color.White;
        this.btnReload.Location = new System.Drawing.Point(215, 265);
        this.btnReload.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
        this.btnReload.Name = "btnReload";
        this.btnReload.Size = new System.Drawing.Size(240, 34);
        this.btnReload.TabIndex = 128;
        this.btnReload.TabStop = false;
        this.btnReload.Text = "刷  新";
        this.btnReload.UseVisualStyleBackColor = false;
        this.btnReload.Click += new System.EventHandler(this.tsmiReload_Click);
        this.btnReload.Enter += new System.EventHandler(this.KeyEnter);
        // 
        // MemoryGameForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.DarkSlateGray;
        this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
        this.ClientSize = new System.Drawing.Size(456, 321);
        this.Controls.Add(this.btnReload);
        this.Controls.Add(this.btnFocus);
        this.Controls.Add(this.StatusBar);
        this.Controls.Add(this.MenuBar);
        this.Controls.Add(this.tlpChess);
        this.Controls.Add(this.btnExchange);
        this.Controls.Add(this.btnNotation);
        this.Controls.Add(this.btnFlag);
        this.Controls.Add(this.btnReset);
        this.Controls.Add(this.btnTurnR);
        this.Controls.Add(this.btnTurnG);
        this.Controls.Add(this.btnTurnO);
        this.Controls.Add(this.tvFolder);
        this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MainMenuStrip = this.MenuBar;
        this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.MaximizeBox = false;
        this.Name = "控制端";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "四国军棋双控工具";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.窗体Closing);
        this.Load += new System.EventHandler(this.窗体Load);
        this.Enter += new System.EventHandler(this.KeyEnter);
        this.cmsBoard.ResumeLayout(false);
        this.StatusBar.ResumeLayout(false);
        this.StatusBar.PerformLayout();
        this.MenuBar.ResumeLayout(false);
        this.MenuBar.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
