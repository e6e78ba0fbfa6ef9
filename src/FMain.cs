/*
 * Runs a tile-sheet editor form in which each open tab shows one image, whose PageInfo sits in
 * _pages under the tab page's TabIndex and is reached through CurrentTabInfo. Toolbar and menu
 * handlers arm a tool in _currentAction. The mouse handlers on each page's PictureBox then apply
 * that tool at the tile-aligned cursor cell. Each edit draws on a copy of the page image and
 * passes it to EditImage, after one SaveForUndo per mouse stroke. A tile library keeps images in
 * IlTiles and list items in LvTileLibrary that point at them by key. Splitting an image into tiles
 * runs on a Task, and its results are added when the Task completes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using TileSetMaker2.Properties;
// ReSharper disable ArrangeBraces_foreach
// ReSharper disable ArrangeBraces_if

namespace TileSetMaker2
{
    public partial class FMain : Form
    {
        /// <summary>
        /// Reads a clipboard image, decoding 32-bit device-independent bitmaps by hand and falling
        /// back to Clipboard.GetImage for everything else; returns null when the clipboard holds no
        /// image.
        /// </summary>
        public static Image GetImageFromClipboard()
        {
            if (Clipboard.GetDataObject() == null)
                return null;

            // The width, height and bit depth read below come from the BITMAPINFOHEADER at the
            // start of the DIB, at offsets 4, 8 and 14.
            if (Clipboard.GetDataObject().GetDataPresent(DataFormats.Dib))
            {
                var dib = (MemoryStream)Clipboard.GetData(DataFormats.Dib);
                byte[] buf = dib.ToArray();

                int width = BitConverter.ToInt32(buf, 4);
                int height = BitConverter.ToInt32(buf, 8);

                short bitDepth = BitConverter.ToInt16(buf, 14);

                if (bitDepth == 32)
                {
                    // The buffer is pinned so the Bitmap below can point straight at its bytes
                    // without the GC moving them.
                    GCHandle pinnedBuffer = GCHandle.Alloc(buf, GCHandleType.Pinned);
                    Bitmap image = null;

                    try
                    {
                        // The pixels start 52 bytes into the DIB, past its header.
                        var ptr = pinnedBuffer.AddrOfPinnedObject() + 52;
                        // Wraps the pixel memory without copying it, with a stride of four bytes
                        // per pixel per row.
                        image = new Bitmap(width, height, width * 4, PixelFormat.Format32bppArgb, ptr);
                        // DIB rows are stored bottom-up; a 180° rotation plus a horizontal flip
                        // amounts to a vertical flip, which puts row 0 at the top.
                        image.RotateFlip(RotateFlipType.Rotate180FlipX);

                        // Copying into a new Bitmap gives the caller pixels of its own, so they
                        // stay valid after the buffer is unpinned below.
                        return new Bitmap(image);
                    }
                    finally
                    {
                        // Runs on success and on failure, so the buffer never stays pinned and the
                        // wrapping bitmap is always disposed.
                        pinnedBuffer.Free();
                        if (image != null)
                            image.Dispose();
                    }
                }
            }
            // Reached for non-32-bit DIBs and when no DIB is present.
            return Clipboard.ContainsImage() ? Clipboard.GetImage() : null;
        }

        public FMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears the highlight from every toolbar button before another tool is highlighted;
        /// separators are skipped by the type test.
        /// </summary>
        private void ResetTools()
        {
            foreach (var o in toolStrip1.Items)
            {
                var tsb = o as ToolStripButton;
                if (tsb != null)
                    tsb.BackColor = DefaultBackColor;
            }
        }

        /// <summary>
        /// Shared by all tabs and all tile operations; it is only changed by SetTileSize, and only
        /// while no tab is open.
        /// </summary>
        public static Size TileSize = new Size(32, 32);

        /// <summary>
        /// Throws if no tab is selected, so callers check TabCount or _pages first.
        /// </summary>
        public PageInfo CurrentTabInfo { get { return _pages[TcProj.SelectedTab.TabIndex]; } }

        /// <summary>
        /// Net zoom steps, counted once for the whole form while each page keeps its own Zoom.
        /// </summary>
        private int _numzooms;

        private CurrentAction _currentAction;

        private Color FillColor;

        /// <summary>
        /// True once the current mouse stroke has stored an undo snapshot; reset on mouse up, so
        /// each stroke can be undone in one step.
        /// </summary>
        private bool SavedForUndo;

        public void InvalidatePicture()
        {
            if (TcProj.SelectedTab != null)
                TcProj.SelectedTab.Controls[0].Invalidate(true);
        }

        /// <summary>
        /// Turns a mouse position in zoomed screen pixels into the image-pixel corner of the tile
        /// under it; e.g. with zoom 2 and 32px tiles, X=150 gives 150/64=2 whole tiles, then
        /// 2*64/2=64.
        /// </summary>
        public Point AlignPoint(Point p)
        {
            float zoom = CurrentTabInfo.Zoom;
            var zoomedTile = new SizeF(TileSize.Width * zoom, TileSize.Height * zoom);
            return new Point((int) ((int) (p.X / zoomedTile.Width) * zoomedTile.Width / zoom),
                             (int) ((int) (p.Y / zoomedTile.Height) * zoomedTile.Height / zoom));
        }

        /// <summary>
        /// Asks for the tile size only when no tab is open, so all open sheets share one grid;
        /// returns false if the user cancels.
        /// </summary>
        private bool SetTileSize()
        {
            if (TcProj.TabCount > 0)
                return true;
            var ts = new FTileSize(true);
            ts.ShowDialog();
            if (ts.Cancelled) return false;
            // Library tiles were cut at the old size, so a new size needs confirmation and empties
            // both the list view and the image list.
            if (ts.TileSize != TileSize && IlTiles.Images.Count > 0)
            {
                if (MessageBox.Show("This will wipe tile library", "Attention!", MessageBoxButtons.OKCancel) !=
                    DialogResult.OK)
                    return false;
                LvTileLibrary.Items.Clear();
                IlTiles.Images.Clear();
            }
            IlTiles.ImageSize = ts.TileSize;
            TileSize = ts.TileSize;
            return true;
        }


        /// <summary>
        /// Maps a tab page's TabIndex to its PageInfo; adding and removing a page must keep this in
        /// step with TcProj.TabPages.
        /// </summary>
        private readonly Dictionary<int, PageInfo> _pages = new Dictionary<int, PageInfo>();

        /// <summary>
        /// Drops both the tool and any selection, which also hides the selection overlay on the
        /// next paint.
        /// </summary>
        public void SetCurrentActionNone()
        {
            _currentAction = CurrentAction.None;
            _selectionSteps = SelectionSteps.None;
        }


        #region Events

        #region ForEveryTab

        private void newTileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The first dialog fixes the tile size; the second reuses FTileSize, whose TileSize
            // then holds the whole sheet's dimensions.
            if (!SetTileSize()) return;
            var ts = new FTileSize(TileSize, false) {Text = "TileSheet Size"};
            ts.ShowDialog();
            if (ts.Cancelled) return;

            var pi = new PageInfo(new Bitmap(ts.TileSize.Width, ts.TileSize.Height));
            var tp = GetNewTabPage(pi.Image.Size);
            TcProj.TabPages.Add(tp);
            _pages.Add(tp.TabIndex, pi);
        }

        private TabPage GetNewTabPage(Size size, string name = "New Image")
        {
            // The constructor text is replaced by the Text initializer.
            var page = new TabPage(Ofd.SafeFileName)
                {
                    Dock = DockStyle.Fill,
                    Text = name
                };
            var imgcont = new TileSheetEditor()
                {
                    Dock = DockStyle.Fill,
                };
            imgcont.ImageContainer.Paint += ImageContainerOnPaint;
            imgcont.ImageContainer.MouseDown += ImageContainerOnMouseDown;
            imgcont.ImageContainer.MouseUp += ImageContainerOnMouseUp;
            // MouseMove goes to the mouse-down handler, so dragging with the left button repeats
            // the tool on every cell passed over.
            imgcont.ImageContainer.MouseMove += ImageContainerOnMouseDown;
            // The initial size is unzoomed; each paint resizes the box to the zoomed image.
            imgcont.ImageContainer.Size = size;
            page.Controls.Add(imgcont);

            return page;
        }

        /// <summary>
        /// Draws on an unzoomed clone of the page image, adding the selection overlay and grid in
        /// image coordinates, then scales the result by the page Zoom.
        /// </summary>
        private void ImageContainerOnPaint(object sender, PaintEventArgs paintEventArgs)
        {
            var pb = sender as PictureBox;
            var pi = _pages[TcProj.SelectedTab.TabIndex];
            var canvas = (Image) pi.Image.Clone();

            using (Graphics g = Graphics.FromImage(canvas))
            {
                g.DrawImage(canvas, new Point(0, 0));

                if (_selectionSteps == SelectionSteps.SelectedFirstPoint ||
                    _selectionSteps == SelectionSteps.Complete)
                {
                    // A blue fill at alpha 128, so the pixels under the selection stay visible.
                    using (var br = new SolidBrush(Color.FromArgb(128, 0, 0, 255)))
                    g.FillRectangle(br, SelFirstPoint.X, SelFirstPoint.Y,
                                    Math.Abs(SelSecondPoint.X - SelFirstPoint.X),
                                    Math.Abs(SelSecondPoint.Y - SelFirstPoint.Y));
                }

                if (ShowGrid)


                    try
                    {
                        var im = CurrentTabInfo.Image;
                        // Inner lines only: a 96px-wide image with 32px tiles gets lines at x=32
                        // and x=64, none at the edges.
                        for (int i = 1; i < im.Width/TileSize.Width; i++)
                            g.DrawLine(Pens.Red, new Point(TileSize.Width*i, 0),
                                       new Point(TileSize.Width*i, im.Height));
                        for (int i = 1; i < im.Height/TileSize.Height; i++)
                            g.DrawLine(Pens.Red, new Point(0, TileSize.Height*i),
                                       new Point(im.Width, TileSize.Height*i));
                    }
                    catch (Exception)
                    {
                    }
            }
            // Resizing the PictureBox to the zoomed size lets the hosting editor scroll over the
            // whole image.
            var newSize = new Size((int) (canvas.Width*pi.Zoom), (int) (canvas.Height*pi.Zoom));
            var zoomed = canvas.Resize(newSize, true);
            canvas.Dispose();
            pb.Size = newSize;
            paintEventArgs.Graphics.DrawImage(zoomed, new Point(0, 0));
            zoomed.Dispose();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The file is picked before the tile size, so cancelling the file dialog never shows
            // the tile dialog.
            if (Ofd.ShowDialog() != DialogResult.OK) return;
            if (!SetTileSize()) return;
            var pi = new PageInfo(new Bitmap(Ofd.FileName));
            var tp = GetNewTabPage(pi.Image.Size, Ofd.SafeFileName);
            TcProj.TabPages.Add(tp);
            _pages.Add(tp.TabIndex, pi);
            TcProj.Invalidate(true);
        }


        #endregion
               
        /// <summary>
        /// Ends drawing tools after one stroke, while a selection stroke moves to Complete, which
        /// Wipe, Fill, Subdivide and Cut test for.
        /// </summary>
        private void ImageContainerOnMouseUp(object sender, MouseEventArgs mouseEventArgs)
        {
            if (_currentAction != CurrentAction.Selection)
                _currentAction = CurrentAction.None;
            else
                _selectionSteps = SelectionSteps.Complete;

            SavedForUndo = false;
        }

        /// <summary>
        /// Top-left corner of the selection, in image pixels, aligned to the tile grid.
        /// </summary>
        private Point SelFirstPoint;

        /// <summary>
        /// Exclusive bottom-right corner: one tile past the last cell the cursor reached.
        /// </summary>
        private Point SelSecondPoint;

        private SelectionSteps _selectionSteps;

        /// <summary>
        /// Applies the armed tool at the tile cell under the cursor; it runs on mouse down and on
        /// every mouse move.
        /// </summary>
        private void ImageContainerOnMouseDown(object sender, MouseEventArgs mouseEventArgs)
        {
            if (mouseEventArgs.Button != MouseButtons.Left)
                return;
            var p = AlignPoint(mouseEventArgs.Location);
            tsmousecord.Text = p.ToString();
            // While a selection is being dragged, each move only stretches its far corner; e.g.
            // first point (32,0) and cursor cell (64,32) give (96,64), a 2×2-tile area.
            if (_selectionSteps == SelectionSteps.SelectedFirstPoint)
            {
                SelSecondPoint = p;
                SelSecondPoint.X += TileSize.Width;
                SelSecondPoint.Y += TileSize.Height;
                TcProj.SelectedTab.Invalidate(true);
                return;
            }

            // Only the first event of a stroke stores a snapshot, even though a drag calls this
            // handler many times.
            if (!SavedForUndo)
            {
                CurrentTabInfo.SaveForUndo();
                SavedForUndo = true;
            }

            switch (_currentAction)
            {
                case CurrentAction.PlaceTile:
                    if (LvTileLibrary.SelectedItems.Count == 0) break;
                    var b = new Bitmap(CurrentTabInfo.Image);
                    // Clearing the cell first keeps the old pixels from showing through the tile's
                    // transparent parts.
                    if (TsMnReplaceTile.Checked)
                    {
                        //removing selected area
                        try
                        {
                            // Only y is capped at the image height; a cell past the right edge
                            // stops at the first out-of-range SetPixel, whose ArgumentException is
                            // caught below.
                            for (int x = p.X; x < p.X + TileSize.Width; x++)
                            {
                                for (int y = p.Y; y < Math.Min(p.Y + TileSize.Height, b.Height); y++)
                                {
                                    b.SetPixel(x, y, Color.Transparent);
                                }
                            }
                        }
                        catch (ArgumentException)
                        {
                        }
                    }
                    using (Graphics g = Graphics.FromImage(b))
                    {
                        // The selected list item points at its image through ImageKey, the same
                        // key AddTile gave both.
                        g.DrawImage(IlTiles.Images[LvTileLibrary.SelectedItems[0].ImageKey], p.X, p.Y);
                    }
                    CurrentTabInfo.EditImage(b);
                    break;
                case CurrentAction.Paste:
                    // The image is fetched again on each click; with an empty clipboard the click
                    // changes nothing.
                    var clipboardImage = GetImageFromClipboard();
                    if (clipboardImage == null) break;
                    var toEdit = new Bitmap(CurrentTabInfo.Image);
                    using (Graphics g = Graphics.FromImage(toEdit))
                    {
                        // The clipboard image keeps its own size, with its top-left corner at the
                        // aligned cell.
                        g.DrawImage(clipboardImage, p);
                    }
                    CurrentTabInfo.EditImage(toEdit);
                    break;
                case CurrentAction.Wipe:
                    //getting selected area starting from p
                    var wiped = new Bitmap(CurrentTabInfo.Image);
                    try
                    {
                        //removing selected area
                        for (int x = p.X; x < p.X + TileSize.Width; x++)
                        {
                            for (int y = p.Y; y < Math.Min(p.Y + TileSize.Height, wiped.Height); y++)
                            {
                                wiped.SetPixel(x, y, Color.Transparent);
                            }
                        }
                    }
                    catch (ArgumentException)
                    {
                    }
                    CurrentTabInfo.EditImage(wiped);
                    break;
                case CurrentAction.Fill:
                    var filled = new Bitmap(CurrentTabInfo.Image);
                    using (Graphics g = Graphics.FromImage(filled))
                    {
                        var brush = new SolidBrush(FillColor);
                        // Fills exactly one tile-sized cell at the aligned point.
                        g.FillRectangle(brush, new Rectangle(p, TileSize));
                    }
                    CurrentTabInfo.EditImage(filled);
                    break;
                case CurrentAction.Selection:
                    // Both corners start at the clicked cell; dragging then moves SelSecondPoint.
                    SelFirstPoint = SelSecondPoint = p;
                    _selectionSteps = SelectionSteps.SelectedFirstPoint;
                    break;
            }

            TcProj.SelectedTab.Invalidate(true);
        }

        #region Tools
        private void TsBtShowGrid_Click(object sender, EventArgs e)
        {
            if (TcProj.TabCount == 0)
            return;
            // The flag is static, so it applies to every tab.
            ShowGrid = !ShowGrid;
            InvalidatePicture();
        }

        private void TsbZoomIn_Click(object sender, EventArgs e)
        {
            if (TcProj.TabCount == 0)
                return;

            // Zoom in is allowed while the count is at most 2, so at most three steps, each
            // doubling the zoom.
            if (_numzooms > 2)
            return;
            _numzooms++;
            CurrentTabInfo.Zoom *= 2;
            InvalidatePicture();
        }

        private void TsBtZoomOut_Click(object sender, EventArgs e)
        {
            if (TcProj.TabCount == 0)
                return;
            // Zoom out is limited the same way, to three halvings.
            if (_numzooms < -2)
                return;
            _numzooms--;
            CurrentTabInfo.Zoom /= 2;
            InvalidatePicture();
        }

        private void TsBtSelect_Click(object sender, EventArgs e)
        {
            _selectionSteps = SelectionSteps.Start;
            _currentAction = CurrentAction.Selection;
            TsBtSelect.BackColor = Color.DodgerBlue;
        }

        /// <summary>
        /// With a complete selection it erases the whole selected area at once; otherwise it arms
        /// the per-cell wipe tool.
        /// </summary>
        private void TsBtWipe_Click(object sender, EventArgs e)
        {
            ResetTools();
            if (_currentAction != CurrentAction.Selection || _selectionSteps != SelectionSteps.Complete)
            {
                _currentAction = CurrentAction.Wipe;
                TsBtWipe.BackColor = Color.DodgerBlue;
                return;
            }

            var wiped = new Bitmap(CurrentTabInfo.Image);
            try
            {
                //removing selected area
                for (int x = SelFirstPoint.X; x < SelSecondPoint.X; x++)
                {
                    // As in the per-cell wipe, x stops at the right edge through the caught
                    // ArgumentException.
                    for (int y = SelFirstPoint.Y; y < Math.Min(SelSecondPoint.Y, wiped.Height); y++)
                    {
                        wiped.SetPixel(x, y, Color.Transparent);
                    }
                }
            }
            catch (ArgumentException)
            {
            }
            CurrentTabInfo.EditImage(wiped);
            TcProj.SelectedTab.Invalidate(true);
            SetCurrentActionNone();
        }

        /// <summary>
        /// The color is chosen first; a cancelled dialog leaves the tool and any selection as they
        /// were.
        /// </summary>
        private void TsBtFill_Click(object sender, EventArgs e)
        {
            if (ColorDlg.ShowDialog() != DialogResult.OK)
                return;
            ResetTools();
            if (_currentAction != CurrentAction.Selection || _selectionSteps != SelectionSteps.Complete)
            {
                _currentAction = CurrentAction.Fill;
                // Stored for later clicks; the selection branch below reads the dialog color
                // directly.
                FillColor = ColorDlg.Color;
                TsBtFill.BackColor = Color.DodgerBlue;
                return;
            }

            //filling selected area
            var filled = new Bitmap(CurrentTabInfo.Image);
            using (Graphics g = Graphics.FromImage(filled))
            {
                var brush = new SolidBrush(ColorDlg.Color);
                g.FillRectangle(brush,
                                new Rectangle(SelFirstPoint.X, SelFirstPoint.Y, SelSecondPoint.X - SelFirstPoint.X,
                                              SelSecondPoint.Y - SelFirstPoint.Y));
            }
            CurrentTabInfo.EditImage(filled);
            TcProj.SelectedTab.Invalidate(true);
            SetCurrentActionNone();
        }

        /// <summary>
        /// Keeps the characters after the last directory separator, e.g. a path ending in
        /// "\\tiles\\a.png" gives "a.png".
        /// </summary>
        private string GetCleanName(string path)
        {
            var sb = new StringBuilder();
            foreach (char c in path.Reverse())
            {
                if (c == Path.DirectorySeparatorChar)
                    return sb.ToString();
                sb.Insert(0, c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Saved stays unchanged if the save dialog is cancelled, which MiCloseTab relies on.
        /// </summary>
        private void SaveCurrentTabImage()
        {
            if (TcProj.TabPages.Count == 0)
                return;
            if (Sfd.ShowDialog() != DialogResult.OK)
                return;
            CurrentTabInfo.Image.Save(Sfd.FileName);
            CurrentTabInfo.Saved = true;
            TcProj.SelectedTab.Text = GetCleanName(Sfd.FileName);
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveCurrentTabImage();
        }

        /// <summary>
        /// Crops the completed selection and splits it into library tiles on a background task.
        /// </summary>
        private void TsBtSubdivide_Click(object sender, EventArgs e)
        {
            if (_currentAction != CurrentAction.Selection || _selectionSteps != SelectionSteps.Complete)
                return;
            // The task works on a copy, since the UI thread keeps painting the page image.
            Image img = new Bitmap(CurrentTabInfo.Image);
            // SelSecondPoint already includes the last tile, from the mouse handler.
            var t = new Task<IEnumerable<Image>>(
                () => SubdivideInTiles(ImageExtension.Crop(img,
                                                           new Rectangle(SelFirstPoint,
                                                                         new Size(
                                                                             SelSecondPoint.X - SelFirstPoint.X,
                                                                             SelSecondPoint.Y - SelFirstPoint.Y)))));
            // The awaiter's continuation runs on the captured UI context, so AddTile can touch the
            // controls.
            t.GetAwaiter().OnCompleted(() =>
                {
                    foreach (Image image in t.Result)
                        AddTile(image);
                    LvTileLibrary.Refresh();
                });
            // Started only after the continuation is attached.
            t.Start();

            
        }

        /// <summary>
        /// Adds a tile to the library, named after its key unless a name is given.
        /// </summary>
        private void AddTile(Image image, string name = null)
        {
            // Keys are "i" followed by the current image count, which keeps them unique while
            // the image list only grows.
            string s = "i" + IlTiles.Images.Count;
            // The image list and the list view item use the same key, so the item's ImageKey finds
            // the image.
            IlTiles.Images.Add(s, image);
            LvTileLibrary.Items.Add(s, name ?? s, s);
        }

        /// <summary>
        /// Cuts whole tiles only, column by column; e.g. a 100×70 image with 32px tiles gives 3×2=6
        /// tiles, and the leftover 4 and 6 pixel strips are dropped.
        /// </summary>
        public IEnumerable<Image> SubdivideInTiles(Image im)
        {
            int hor = im.Width / TileSize.Width, ver = im.Height / TileSize.Height;
            LinkedList<Image> ll = new LinkedList<Image>();

            Bitmap b = new Bitmap(im);
            //creating images
            for (int i = 0; i < hor; i++)
            {
                for (int j = 0; j < ver; j++)
                {
                    var p = new Point(i * TileSize.Width, j * TileSize.Height);
                    // Each tile keeps the source image's pixel format.
                    ll.AddLast(b.Clone(new Rectangle(p, TileSize), im.PixelFormat));
                }
            }

            return ll;
        }


        private void LvTileLibrary_Click(object sender, EventArgs e)
        {
            if (LvTileLibrary.SelectedItems.Count == 0) return;
            // Selecting a tile arms the place tool; the click that places it comes later on the
            // canvas.
            _currentAction = CurrentAction.PlaceTile;
        }

        private void MiCloseTab_Click(object sender, EventArgs e)
        {
            // On Yes, a cancelled save leaves Saved false, and the tab stays open; Cancel or
            // closing the box also keeps it.
            if (!CurrentTabInfo.Saved)
            {
                switch (
                    MessageBox.Show("Do you want to Save?", "Closing Tab", MessageBoxButtons.YesNoCancel,
                                    MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        SaveCurrentTabImage();
                        if (!CurrentTabInfo.Saved) return;
                        break;
                    case DialogResult.No:
                        break;
                    default:
                        return;
                }
            }
            // The dictionary entry is removed first, while SelectedTab still names the page being
            // closed.
            _pages.Remove(TcProj.SelectedTab.TabIndex);
            TcProj.TabPages.Remove(TcProj.SelectedTab);
        }

        private void TsBtUndo_Click(object sender, EventArgs e)
        {
            if (TcProj.TabCount == 0)
                return;
            CurrentTabInfo.Undo();
            InvalidatePicture();
        }

        private void TmBtClearTileLib_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure?", "Wiping Tile Library", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Exclamation) != DialogResult.Yes) return;
            // Clearing both collections makes the image count, and so the next key, start from
            // zero again.
            LvTileLibrary.Items.Clear();
            IlTiles.Images.Clear();
        }

        private void TmBtImgResize_Click(object sender, EventArgs e)
        {
            if (!_pages.Any())
                return;

            // The dialog starts from the current image size, and its TileSize result holds the new
            // image dimensions.
            var ts = new FTileSize(CurrentTabInfo.Image.Size, TileSize, false);
            ts.ShowDialog();
            if (ts.Cancelled) return;
            // Stored here because this edit does not pass through the mouse handler that normally
            // takes the snapshot.
            CurrentTabInfo.SaveForUndo();
            CurrentTabInfo.EditImage(CurrentTabInfo.Image.Resize(ts.TileSize, true));
            InvalidatePicture();
        }

        private void TmBtCanvasResize_Click(object sender, EventArgs e)
        {
            if (!_pages.Any())
                return;

            // Uses the same dialog as Stretch but passes the result to ResizeCanvas instead of
            // Resize.
            var ts = new FTileSize(CurrentTabInfo.Image.Size, TileSize, false);
            ts.ShowDialog();
            if (ts.Cancelled) return;
            CurrentTabInfo.SaveForUndo();
            CurrentTabInfo.EditImage(CurrentTabInfo.Image.ResizeCanvas(ts.TileSize));
            InvalidatePicture();
        }

        private void TmBtSubdivideInTiles_Click(object sender, EventArgs e)
        {
            if (TcProj.TabCount == 0) return;
            if (MessageBox.Show("Image will be all subdivided in tiles, it can take a while!", "Attention",
                                MessageBoxButtons.OKCancel) != DialogResult.OK) return;

            // A copy goes to the task, so the page image can still be painted while tiles are cut.
            var img = new Bitmap(CurrentTabInfo.Image);
            var t = new Task<IEnumerable<Image>>(() => SubdivideInTiles(img));
            t.GetAwaiter().OnCompleted(() =>
                {
                    foreach (Image image in t.Result)
                        AddTile(image);
                    LvTileLibrary.Refresh();
                });
            t.Start();
        }

        #region TileLib

        private void TbSaveTileLib_Click(object sender, EventArgs e)
        {
            if (FolderDialog.ShowDialog() != DialogResult.OK) return;
            for (int i = 0; i < LvTileLibrary.Items.Count; i++)
            {
                var lvitem = LvTileLibrary.Items[i];
                // Each tile is saved as a PNG named after its list item text.
                var s = FolderDialog.SelectedPath + Path.DirectorySeparatorChar + lvitem.Text;
                // Only items still in the list view are written, and two items with the same text
                // write the same file.
                IlTiles.Images[lvitem.ImageKey].Save(s + ".png");
            }
            MessageBox.Show("Done", "Done", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void TbLoadTileLib_Click(object sender, EventArgs e)
        {
            if (FolderDialog.ShowDialog() != DialogResult.OK) return;
            // Adds to the library without clearing it first, naming each tile after its file name.
            foreach (string file in Directory.GetFiles(FolderDialog.SelectedPath, "*.png"))
                AddTile(Image.FromFile(file), Path.GetFileNameWithoutExtension(file));
        }

        private void TmDeleteTile_Click(object sender, EventArgs e)
        {
            // The tiles stay in IlTiles, whose keys are made from its count.
            foreach (ListViewItem item in LvTileLibrary.SelectedItems.Cast<ListViewItem>().ToList())
                LvTileLibrary.Items.Remove(item);
        }

        /// <summary>
        /// Works because the list view has LabelEdit set, so the new name is typed in place.
        /// </summary>
        private void TmRenameTile_Click(object sender, EventArgs e)
        {
            if (LvTileLibrary.SelectedItems.Count > 0)
                LvTileLibrary.SelectedItems[0].BeginEdit();
        }
        #endregion

        #endregion

        /// <summary>
        /// Copies the selection to the clipboard, then reuses the wipe handler, which erases it
        /// only if the selection is complete.
        /// </summary>
        private void tbCut_Click(object sender, EventArgs e)
        {
            if (_currentAction != CurrentAction.Selection)
            {
                MessageBox.Show("You must first select an area", "Invalid operation!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Clipboard.SetImage(CurrentTabInfo.Image.Crop(new Rectangle(SelFirstPoint, new Size(SelSecondPoint.X - SelFirstPoint.X, SelSecondPoint.Y - SelFirstPoint.Y))));
            TsBtWipe_Click(sender, e);
        }

        // ReSharper disable once InconsistentNaming
        private void tbPaste_Click(object sender, EventArgs e)
        {
            // Only arms the paste tool; the image is read again from the clipboard when the canvas
            // is clicked.
            if (Clipboard.GetImage() != null)
                _currentAction = CurrentAction.Paste;

        }

        /// <summary>
        /// Same crop as Cut, without erasing, so the selection stays in place.
        /// </summary>
        private void tbCopy_Click(object sender, EventArgs e)
        {
            if (_currentAction != CurrentAction.Selection)
            {
                MessageBox.Show("You must first select an area", "Invalid operation!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Clipboard.SetImage(CurrentTabInfo.Image.Crop(new Rectangle(SelFirstPoint, new Size(SelSecondPoint.X - SelFirstPoint.X, SelSecondPoint.Y - SelFirstPoint.Y))));

        }

        private void TbAbout_Click(object sender, EventArgs e)
        {
            // Shown modally, blocking the editor until it closes.
            new FAbout().ShowDialog();
        }
        #endregion
    }
}
