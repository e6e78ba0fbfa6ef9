using System.Drawing;
using System.Windows.Forms;
using TileSetMaker2.Properties;

namespace TileSetMaker2
{
    partial class FMain
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // ReSharper disable once InconsistentNaming
        private SplitContainer splitContainer1;
        private Label label1;
        private ListView LvTileLibrary;
        private SaveFileDialog Sfd;
        private TabControl TcProj;
        private OpenFileDialog Ofd;
        private StatusStrip statusStrip1;
        private ToolStrip toolStrip1;
        private ToolStripButton TsBtShowGrid;
        private ToolStripButton TsBtZoomIn;
        private ToolStripButton TsBtZoomOut;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton TsBtSelect;
        private ToolStripStatusLabel tsmousecord;
        private ToolStripButton TsBtWipe;
        private ToolStripButton TsBtFill;
        private ColorDialog ColorDlg;
        private ImageList IlTiles;
        private ToolStripButton TsBtSubdivide;
        private ToolStripButton TsBtUndo;
        // ReSharper disable once InconsistentNaming
        private ContextMenuStrip MnTab;
        private ToolStripMenuItem MiCloseTab;
        private MenuStrip MnMainBar;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem newTileToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem imageToolStripMenuItem;
        private ToolStripMenuItem tileLibraryToolStripMenuItem;
        private ToolStripMenuItem TsMnReplaceTile;
        private ToolStripMenuItem TmBtClearTileLib;
        private ToolStripMenuItem TbAbout;
        private ToolStripMenuItem TmBtImgResize;
        private ToolStripMenuItem TmBtCanvasResize;
        private ToolStripMenuItem TmBtSubdivideInTiles;
        private ContextMenuStrip CmTileLib;
        private ToolStripMenuItem TmDeleteTile;
        private ToolStripMenuItem TmRenameTile;
        private ToolStripMenuItem TbSaveTileLib;
        private ToolStripMenuItem TbLoadTileLib;
        private ToolStripSeparator toolStripSeparator2;
        private FolderBrowserDialog FolderDialog;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tbCut;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton tbPaste;
        private ToolStripButton tbCopy;

        public static bool ShowGrid = false;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMain));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsmousecord = new System.Windows.Forms.ToolStripStatusLabel();
            this.TcProj = new System.Windows.Forms.TabControl();
            this.MnTab = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MiCloseTab = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.CmTileLib = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TmDeleteTile = new System.Windows.Forms.ToolStripMenuItem();
            this.TmRenameTile = new System.Windows.Forms.ToolStripMenuItem();
            this.IlTiles = new System.Windows.Forms.ImageList(this.components);
            this.Ofd = new System.Windows.Forms.OpenFileDialog();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ColorDlg = new System.Windows.Forms.ColorDialog();
            this.Sfd = new System.Windows.Forms.SaveFileDialog();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MnMainBar = new System.Windows.Forms.MenuStrip();
            this.FolderDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.TsBtShowGrid = new System.Windows.Forms.ToolStripButton();
            this.TsBtZoomIn = new System.Windows.Forms.ToolStripButton();
            this.TsBtZoomOut = new System.Windows.Forms.ToolStripButton();
            this.TsBtSelect = new System.Windows.Forms.ToolStripButton();
            this.TsBtWipe = new System.Windows.Forms.ToolStripButton();
            this.TsBtFill = new System.Windows.Forms.ToolStripButton();
            this.TsBtSubdivide = new System.Windows.Forms.ToolStripButton();
            this.tbCopy = new System.Windows.Forms.ToolStripButton();
            this.tbCut = new System.Windows.Forms.ToolStripButton();
            this.tbPaste = new System.Windows.Forms.ToolStripButton();
            this.TsBtUndo = new System.Windows.Forms.ToolStripButton();
            this.LvTileLibrary = new System.Windows.Forms.ListView();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newTileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TmBtSubdivideInTiles = new System.Windows.Forms.ToolStripMenuItem();
            this.TmBtCanvasResize = new System.Windows.Forms.ToolStripMenuItem();
            this.TmBtImgResize = new System.Windows.Forms.ToolStripMenuItem();
            this.tileLibraryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TsMnReplaceTile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TbSaveTileLib = new System.Windows.Forms.ToolStripMenuItem();
            this.TbLoadTileLib = new System.Windows.Forms.ToolStripMenuItem();
            this.TmBtClearTileLib = new System.Windows.Forms.ToolStripMenuItem();
            this.TbAbout = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.MnTab.SuspendLayout();
            this.CmTileLib.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.MnMainBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 52);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.statusStrip1);
            this.splitContainer1.Panel1.Controls.Add(this.TcProj);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.LvTileLibrary);
            this.splitContainer1.Size = new System.Drawing.Size(756, 453);
            this.splitContainer1.SplitterDistance = 458;
            this.splitContainer1.TabIndex = 1;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmousecord});
            this.statusStrip1.Location = new System.Drawing.Point(0, 431);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(458, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsmousecord
            // 
            this.tsmousecord.Name = "tsmousecord";
            this.tsmousecord.Size = new System.Drawing.Size(39, 17);
            this.tsmousecord.Text = "{ 0, 0 }";
            // 
            // TcProj
            // 
            this.TcProj.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TcProj.ContextMenuStrip = this.MnTab;
            this.TcProj.Location = new System.Drawing.Point(3, 3);
            this.TcProj.Name = "TcProj";
            this.TcProj.SelectedIndex = 0;
            this.TcProj.Size = new System.Drawing.Size(452, 425);
            this.TcProj.TabIndex = 0;
            // 
            // MnTab
            // 
            this.MnTab.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MiCloseTab});
            this.MnTab.Name = "MnTab";
            this.MnTab.Size = new System.Drawing.Size(104, 26);
            // 
            // MiCloseTab
            // 
            this.MiCloseTab.Name = "MiCloseTab";
            this.MiCloseTab.Size = new System.Drawing.Size(103, 22);
            this.MiCloseTab.Text = "Close";
            this.MiCloseTab.Click += new System.EventHandler(this.MiCloseTab_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Tile Library";
            // 
            // CmTileLib
            // 
            this.CmTileLib.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TmDeleteTile,
            this.TmRenameTile});
            this.CmTileLib.Name = "CmTileLib";
            this.CmTileLib.Size = new System.Drawing.Size(118, 48);
            // 
            // TmDeleteTile
            // 
            this.TmDeleteTile.Name = "TmDeleteTile";
            this.TmDeleteTile.Size = new System.Drawing.Size(117, 22);
            this.TmDeleteTile.Text = "Delete";
            this.TmDeleteTile.Click += new System.EventHandler(this.TmDeleteTile_Click);
            // 
            // TmRenameTile
            // 
            this.TmRenameTile.Name = "TmRenameTile";
            this.TmRenameTile.Size = new System.Drawing.Size(117, 22);
            this.TmRenameTile.Text = "Rename";
            this.TmRenameTile.Click += new System.EventHandler(this.TmRenameTile_Click);
            // 
            // IlTiles
            // 
            this.IlTiles.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.IlTiles.ImageSize = new System.Drawing.Size(32, 32);
            this.IlTiles.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // Ofd
            // 
            this.Ofd.Filter = "PNG Image|*.png|JPG Image|*.jpg|BMP Image|*.bmp";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtShowGrid,
            this.TsBtZoomIn,
            this.TsBtZoomOut,
            this.toolStripSeparator1,
            this.TsBtSelect,
            this.TsBtWipe,
            this.TsBtFill,
            this.TsBtSubdivide,
            this.toolStripSeparator4,
            this.tbCopy,
            this.tbCut,
            this.tbPaste,
            this.toolStripSeparator3,
            this.TsBtUndo});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(756, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // ColorDlg
            // 
            this.ColorDlg.AnyColor = true;
            this.ColorDlg.Color = System.Drawing.Color.White;
            // 
            // Sfd
            // 
            this.Sfd.DefaultExt = "png";
            this.Sfd.Filter = "PNG Image|*.png|JPG Image|*.jpg|BMP Image|*.bmp";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.openToolStripMenuItem,
            this.newTileToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // MnMainBar
            // 
            this.MnMainBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.imageToolStripMenuItem,
            this.tileLibraryToolStripMenuItem,
            this.TbAbout});
            this.MnMainBar.Location = new System.Drawing.Point(0, 0);
            this.MnMainBar.Name = "MnMainBar";
            this.MnMainBar.Size = new System.Drawing.Size(756, 24);
            this.MnMainBar.TabIndex = 0;
            this.MnMainBar.Text = "menuStrip1";
            // 
            // TsBtShowGrid
            // 
            this.TsBtShowGrid.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TsBtShowGrid.Image = global::TileSetMaker2.Properties.Resources.grid_icon;
            this.TsBtShowGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtShowGrid.Name = "TsBtShowGrid";
            this.TsBtShowGrid.Size = new System.Drawing.Size(23, 22);
            this.TsBtShowGrid.Text = "Grid On/Off";
            this.TsBtShowGrid.ToolTipText = "ShowGrid";
            this.TsBtShowGrid.Click += new System.EventHandler(this.TsBtShowGrid_Click);
            // 
            // TsBtZoomIn
            // 
            this.TsBtZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TsBtZoomIn.Image = global::TileSetMaker2.Properties.Resources.Zoom_In_icon;
            this.TsBtZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtZoomIn.Name = "TsBtZoomIn";
            this.TsBtZoomIn.Size = new System.Drawing.Size(23, 22);
            this.TsBtZoomIn.Text = "Zoom In";
            this.TsBtZoomIn.Click += new System.EventHandler(this.TsbZoomIn_Click);
            // 
            // TsBtZoomOut
            // 
            this.TsBtZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TsBtZoomOut.Image = global::TileSetMaker2.Properties.Resources.Zoom_Out_icon;
            this.TsBtZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtZoomOut.Name = "TsBtZoomOut";
            this.TsBtZoomOut.Size = new System.Drawing.Size(23, 22);
            this.TsBtZoomOut.Text = "Zoom Out";
            this.TsBtZoomOut.Click += new System.EventHandler(this.TsBtZoomOut_Click);
            // 
            // TsBtSelect
            // 
            this.TsBtSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TsBtSelect.Image = global::TileSetMaker2.Properties.Resources.cursor_arrow;
            this.TsBtSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtSelect.Name = "TsBtSelect";
            this.TsBtSelect.Size = new System.Drawing.Size(23, 22);
            this.TsBtSelect.Text = "Selection";
            this.TsBtSelect.Click += new System.EventHandler(this.TsBtSelect_Click);
            // 
            // TsBtWipe
            // 
            this.TsBtWipe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TsBtWipe.Image = global::TileSetMaker2.Properties.Resources.Eraser_icon;
            this.TsBtWipe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtWipe.Name = "TsBtWipe";
            this.TsBtWipe.Size = new System.Drawing.Size(23, 22);
            this.TsBtWipe.Text = "Wipe";
            this.TsBtWipe.Click += new System.EventHandler(this.TsBtWipe_Click);
            // 
            // TsBtFill
            // 
            this.TsBtFill.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TsBtFill.Image = global::TileSetMaker2.Properties.Resources.Bucket_icon;
            this.TsBtFill.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtFill.Name = "TsBtFill";
            this.TsBtFill.Size = new System.Drawing.Size(23, 22);
            this.TsBtFill.Text = "Fill";
            this.TsBtFill.Click += new System.EventHandler(this.TsBtFill_Click);
            // 
            // TsBtSubdivide
            // 
            this.TsBtSubdivide.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TsBtSubdivide.Image = global::TileSetMaker2.Properties.Resources.tilesub_icon;
            this.TsBtSubdivide.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtSubdivide.Name = "TsBtSubdivide";
            this.TsBtSubdivide.Size = new System.Drawing.Size(23, 22);
            this.TsBtSubdivide.Text = "Extract Tiles";
            this.TsBtSubdivide.Click += new System.EventHandler(this.TsBtSubdivide_Click);
            // 
            // tbCopy
            // 
            this.tbCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbCopy.Image = global::TileSetMaker2.Properties.Resources.Document_Copy_icon;
            this.tbCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbCopy.Name = "tbCopy";
            this.tbCopy.Size = new System.Drawing.Size(23, 22);
            this.tbCopy.Text = "Copy";
            this.tbCopy.Click += new System.EventHandler(this.tbCopy_Click);
            // 
            // tbCut
            // 
            this.tbCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbCut.Image = global::TileSetMaker2.Properties.Resources.Cut_icon;
            this.tbCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbCut.Name = "tbCut";
            this.tbCut.Size = new System.Drawing.Size(23, 22);
            this.tbCut.Text = "Cut";
            this.tbCut.Click += new System.EventHandler(this.tbCut_Click);
            // 
            // tbPaste
            // 
            this.tbPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbPaste.Image = global::TileSetMaker2.Properties.Resources.Clipboard_Paste_icon;
            this.tbPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbPaste.Name = "tbPaste";
            this.tbPaste.Size = new System.Drawing.Size(23, 22);
            this.tbPaste.Text = "Paste";
            this.tbPaste.Click += new System.EventHandler(this.tbPaste_Click);
            // 
            // TsBtUndo
            // 
            this.TsBtUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TsBtUndo.Image = global::TileSetMaker2.Properties.Resources.Undo_icon;
            this.TsBtUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtUndo.Name = "TsBtUndo";
            this.TsBtUndo.Size = new System.Drawing.Size(23, 22);
            this.TsBtUndo.Text = "Undo";
            this.TsBtUndo.Click += new System.EventHandler(this.TsBtUndo_Click);
            // 
            // LvTileLibrary
            // 
            this.LvTileLibrary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LvTileLibrary.BackgroundImage = global::TileSetMaker2.Properties.Resources.bg;
            this.LvTileLibrary.BackgroundImageTiled = true;
            this.LvTileLibrary.ContextMenuStrip = this.CmTileLib;
            this.LvTileLibrary.LabelEdit = true;
            this.LvTileLibrary.LargeImageList = this.IlTiles;
            this.LvTileLibrary.Location = new System.Drawing.Point(3, 19);
            this.LvTileLibrary.Name = "LvTileLibrary";
            this.LvTileLibrary.Size = new System.Drawing.Size(288, 431);
            this.LvTileLibrary.SmallImageList = this.IlTiles;
            this.LvTileLibrary.TabIndex = 0;
            this.LvTileLibrary.UseCompatibleStateImageBehavior = false;
            this.LvTileLibrary.Click += new System.EventHandler(this.LvTileLibrary_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = global::TileSetMaker2.Properties.Resources.Save_icon;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = global::TileSetMaker2.Properties.Resources.Documents_icon;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // newTileToolStripMenuItem
            // 
            this.newTileToolStripMenuItem.Image = global::TileSetMaker2.Properties.Resources.new_icon;
            this.newTileToolStripMenuItem.Name = "newTileToolStripMenuItem";
            this.newTileToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.newTileToolStripMenuItem.Text = "New TileSheet";
            this.newTileToolStripMenuItem.Click += new System.EventHandler(this.newTileToolStripMenuItem_Click);
            // 
            // imageToolStripMenuItem
            // 
            this.imageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TmBtSubdivideInTiles,
            this.TmBtCanvasResize,
            this.TmBtImgResize});
            this.imageToolStripMenuItem.Image = global::TileSetMaker2.Properties.Resources.Images_icon;
            this.imageToolStripMenuItem.Name = "imageToolStripMenuItem";
            this.imageToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.imageToolStripMenuItem.Text = "Image";
            // 
            // TmBtSubdivideInTiles
            // 
            this.TmBtSubdivideInTiles.Image = global::TileSetMaker2.Properties.Resources.tilesub_icon;
            this.TmBtSubdivideInTiles.Name = "TmBtSubdivideInTiles";
            this.TmBtSubdivideInTiles.Size = new System.Drawing.Size(166, 22);
            this.TmBtSubdivideInTiles.Text = "Subdivide In Tiles";
            this.TmBtSubdivideInTiles.Click += new System.EventHandler(this.TmBtSubdivideInTiles_Click);
            // 
            // TmBtCanvasResize
            // 
            this.TmBtCanvasResize.Image = global::TileSetMaker2.Properties.Resources.crop_icon;
            this.TmBtCanvasResize.Name = "TmBtCanvasResize";
            this.TmBtCanvasResize.Size = new System.Drawing.Size(166, 22);
            this.TmBtCanvasResize.Text = "Canvas Resize";
            this.TmBtCanvasResize.Click += new System.EventHandler(this.TmBtCanvasResize_Click);
            // 
            // TmBtImgResize
            // 
            this.TmBtImgResize.Image = global::TileSetMaker2.Properties.Resources.scale_icon;
            this.TmBtImgResize.Name = "TmBtImgResize";
            this.TmBtImgResize.Size = new System.Drawing.Size(166, 22);
            this.TmBtImgResize.Text = "Stretch";
            this.TmBtImgResize.Click += new System.EventHandler(this.TmBtImgResize_Click);
            // 
            // tileLibraryToolStripMenuItem
            // 
            this.tileLibraryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsMnReplaceTile,
            this.toolStripSeparator2,
            this.TbSaveTileLib,
            this.TbLoadTileLib,
            this.TmBtClearTileLib});
            this.tileLibraryToolStripMenuItem.Image = global::TileSetMaker2.Properties.Resources.tilelib_icon;
            this.tileLibraryToolStripMenuItem.Name = "tileLibraryToolStripMenuItem";
            this.tileLibraryToolStripMenuItem.Size = new System.Drawing.Size(93, 20);
            this.tileLibraryToolStripMenuItem.Text = "Tile Library";
            // 
            // TsMnReplaceTile
            // 
            this.TsMnReplaceTile.Checked = true;
            this.TsMnReplaceTile.CheckOnClick = true;
            this.TsMnReplaceTile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.TsMnReplaceTile.Name = "TsMnReplaceTile";
            this.TsMnReplaceTile.Size = new System.Drawing.Size(137, 22);
            this.TsMnReplaceTile.Text = "Replace Tile";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(134, 6);
            // 
            // TbSaveTileLib
            // 
            this.TbSaveTileLib.Image = global::TileSetMaker2.Properties.Resources.Save_icon;
            this.TbSaveTileLib.Name = "TbSaveTileLib";
            this.TbSaveTileLib.Size = new System.Drawing.Size(137, 22);
            this.TbSaveTileLib.Text = "Save";
            this.TbSaveTileLib.Click += new System.EventHandler(this.TbSaveTileLib_Click);
            // 
            // TbLoadTileLib
            // 
            this.TbLoadTileLib.Image = global::TileSetMaker2.Properties.Resources.Documents_icon;
            this.TbLoadTileLib.Name = "TbLoadTileLib";
            this.TbLoadTileLib.Size = new System.Drawing.Size(137, 22);
            this.TbLoadTileLib.Text = "Load";
            this.TbLoadTileLib.Click += new System.EventHandler(this.TbLoadTileLib_Click);
            // 
            // TmBtClearTileLib
            // 
            this.TmBtClearTileLib.Image = global::TileSetMaker2.Properties.Resources.del_icon;
            this.TmBtClearTileLib.Name = "TmBtClearTileLib";
            this.TmBtClearTileLib.Size = new System.Drawing.Size(137, 22);
            this.TmBtClearTileLib.Text = "Clear";
            this.TmBtClearTileLib.Click += new System.EventHandler(this.TmBtClearTileLib_Click);
            // 
            // TbAbout
            // 
            this.TbAbout.Image = global::TileSetMaker2.Properties.Resources.about_icon;
            this.TbAbout.Name = "TbAbout";
            this.TbAbout.Size = new System.Drawing.Size(68, 20);
            this.TbAbout.Text = "About";
            this.TbAbout.Click += new System.EventHandler(this.TbAbout_Click);
            // 
            // FMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 505);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.MnMainBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MnMainBar;
            this.Name = "FMain";
            this.Text = "TileSetMaker";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.MnTab.ResumeLayout(false);
            this.CmTileLib.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.MnMainBar.ResumeLayout(false);
            this.MnMainBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }




        #endregion
    }
}
