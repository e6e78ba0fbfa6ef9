/*
 * Tests the whole editor end to end through reflection on FMain's private fields and protected
 * handlers, with no real input. Each test builds a fresh FMain over a temporary folder, resets the
 * static tile size and grid flag FMain keeps between instances, and removes both afterwards. Click
 * queues answers before a press; a timer, which keeps ticking inside each modal dialog's own loop,
 * hands them to the dialogs in order. Checks read the sheet bitmap, an offscreen paint of the
 * PictureBox, or the tile library's ListView and ImageList.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace TileSetMaker2.Tests
{
    /// <summary>
    /// Drives FMain as Program starts it: menu items and toolbar buttons by their designer names,
    /// the sheet through the PictureBox events FMain hooks, and each modal dialog answered as a
    /// user would, in the order they open.
    /// </summary>
    [TestFixture]
    public class FMainTests
    {
        /// <summary>
        /// Reaches FMain's private fields and handlers and the Mono dialog internals read below.
        /// </summary>
        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// An opaque colour that is neither of the named Red and Blue used beside it.
        /// </summary>
        private static readonly Color Green = Color.FromArgb(10, 200, 30);
        private FMain _main;
        private string _dir;
        /// <summary>
        /// Consumed front first by the timer in Click; anything left after the press means a dialog
        /// never opened.
        /// </summary>
        private readonly Queue<Action<Form>> _answers = new Queue<Action<Form>>();
        /// <summary>
        /// Stops the timer from answering a form again while it is still closing and visible.
        /// </summary>
        private readonly HashSet<Form> _answered = new HashSet<Form>();
        /// <summary>
        /// Text of the last message box answered; only message boxes carry the msgbox_text field,
        /// so other dialogs leave it as it was.
        /// </summary>
        private string _message;

        [SetUp]
        public void SetUp()
        {
            // FMain.TileSize and ShowGrid are static, so one test's values would otherwise carry
            // into the next.
            FMain.TileSize = new Size(32, 32);
            FMain.ShowGrid = false;
            // A fresh folder per test, so saved sheets and tile files never meet those of another
            // test.
            _dir = Path.Combine(Path.GetTempPath(), "tsm-" + Guid.NewGuid());
            // File dialogs start in a folder with no images: Mono's file view deadlocks when it
            // closes while it is still making thumbnails.
            Directory.CreateDirectory(Path.Combine(_dir, "start"));
            _main = new FMain();
            Get<OpenFileDialog>("Ofd").InitialDirectory = Get<SaveFileDialog>("Sfd").InitialDirectory =
                Path.Combine(_dir, "start");
            // Showing and pumping messages creates the handles before the first click.
            _main.Show();
            Application.DoEvents();
        }

        [TearDown]
        public void TearDown()
        {
            _main.Dispose();
            // NUnit reuses this fixture instance across tests, so answers left by a failed test
            // must not reach the next one.
            _answers.Clear();
            Directory.Delete(_dir, true);
        }

        private T Get<T>(string name)
        {
            // GetField returns null for an unknown name, so a misspelt field fails here with a
            // NullReferenceException.
            return (T) typeof(FMain).GetField(name, Hidden).GetValue(_main);
        }

        private static object Call(object target, Type type, string method, params object[] args)
        {
            // Used to raise protected On* methods directly, which runs whatever handlers FMain
            // attached.
            return type.GetMethod(method, Hidden).Invoke(target, args);
        }

        /// <summary>
        /// Depth first, each control before its own children, so buttons inside nested panels are
        /// found too.
        /// </summary>
        private static IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (var d in All(child)) yield return d;
            }
        }

        /// <summary>Clicks a menu item or tool button; each dialog it opens takes the next answer.</summary>
        private void Click(string item, params Action<Form>[] answers)
        {
            foreach (var a in answers) _answers.Enqueue(a);
            // A dialog object shows the same form each time it opens.
            _answered.Clear();
            // A WinForms timer ticks on this thread, and a modal dialog pumps messages while
            // PerformClick is blocked in it.
            var timer = new Timer {Interval = 50};
            timer.Tick += (s, e) =>
                {
                    // The newest visible form that is neither the main window nor already answered
                    // is the dialog now waiting.
                    var form = Application.OpenForms.Cast<Form>()
                                          .LastOrDefault(f => f != _main && f.Visible && !_answered.Contains(f));
                    // With answers used up, a dialog is left open, and the click only returns once
                    // it is closed by other means.
                    if (form == null || _answers.Count == 0) return;
                    _answered.Add(form);
                    var msg = form.GetType().GetField("msgbox_text", Hidden);
                    if (msg != null) _message = (string) msg.GetValue(form);
                    _answers.Dequeue()(form);
                };
            timer.Start();
            Get<ToolStripItem>(item).PerformClick();
            // PerformClick returns only after every dialog it opened has closed, so the timer has
            // no more work.
            timer.Dispose();
            Assert.AreEqual(0, _answers.Count, "a dialog did not open");
        }

        private static Action<Form> Press(string button)
        {
            // First matching button anywhere in the form; throws if no button carries that text.
            return f => All(f).OfType<Button>().First(b => b.Text == button).PerformClick();
        }

        /// <summary>
        /// Answers FTileSize; values must lie in its 1 to 10000 range or NumericUpDown throws.
        /// </summary>
        private static Action<Form> SizeOf(int width, int height)
        {
            return f =>
                {
                    ((NumericUpDown) f.Controls["NudWidth"]).Value = width;
                    ((NumericUpDown) f.Controls["NudHeight"]).Value = height;
                    Press("OK")(f);
                };
        }

        private static Action<Form> FileName(string path)
        {
            return f =>
                {
                    // In Mono's file dialog the file name box is the single plain, editable
                    // ComboBox; Single throws if there are none or several.
                    All(f).OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) &&
                                                          c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
                    All(f).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
                };
        }

        private Action<Form> Folder(string path)
        {
            // Set when the answer is built, which Click does before the press, so the dialog opens
            // already pointing there.
            Get<FolderBrowserDialog>("FolderDialog").SelectedPath = path;
            return Press("OK");
        }

        private Action<Form> ColorOf(Color color)
        {
            // Same timing as Folder: the colour is in place before the dialog shows.
            Get<ColorDialog>("ColorDlg").Color = color;
            return Press("OK");
        }

        private TabControl Tabs { get { return Get<TabControl>("TcProj"); } }

        private Bitmap Sheet { get { return (Bitmap) _main.CurrentTabInfo.Image; } }

        private ListView Library { get { return Get<ListView>("LvTileLibrary"); } }

        private PictureBox Container
        {
            // Each tab's first control is its TileSheetEditor.
            get { return ((TileSheetEditor) Tabs.SelectedTab.Controls[0]).ImageContainer; }
        }

        private void NewSheet(int tile, int width, int height)
        {
            // First dialog asks the tile size, second the sheet size.
            Click("newTileToolStripMenuItem", SizeOf(tile, tile), SizeOf(width, height));
        }

        private void Open(Bitmap image, int tile = 32)
        {
            // Always the same name, so a second Open in one test overwrites the first file.
            var path = Path.Combine(_dir, "sheet.png");
            image.Save(path);
            Click("openToolStripMenuItem", FileName(path), SizeOf(tile, tile));
        }

        /// <summary>
        /// Takes Rectangle and Color pairs; later pairs paint over earlier ones, and the rest stays
        /// transparent.
        /// </summary>
        private static Bitmap Image(int width, int height, params object[] rectsAndColors)
        {
            var b = new Bitmap(width, height);
            using (var g = Graphics.FromImage(b))
                for (int i = 0; i < rectsAndColors.Length; i += 2)
                    g.FillRectangle(new SolidBrush((Color) rectsAndColors[i + 1]), (Rectangle) rectsAndColors[i]);
            return b;
        }

        private void Mouse(string handler, MouseButtons button, int x, int y)
        {
            // Coordinates are in PictureBox pixels, so they are divided by the zoom before they
            // map to sheet pixels.
            Call(Container, typeof(Control), handler, new MouseEventArgs(button, 1, x, y, 0));
        }

        /// <summary>Presses at the first point, drags through the others and releases.</summary>
        private void Drag(params int[] xy)
        {
            // With a single point the press and release fall on the same spot, a one-tile stroke.
            Mouse("OnMouseDown", MouseButtons.Left, xy[0], xy[1]);
            for (int i = 2; i < xy.Length; i += 2)
                Mouse("OnMouseMove", MouseButtons.Left, xy[i], xy[i + 1]);
            Mouse("OnMouseUp", MouseButtons.Left, xy[xy.Length - 2], xy[xy.Length - 1]);
        }

        private Bitmap Paint()
        {
            // Large enough for every sheet here at the zoom used; the result holds the image plus
            // whatever FMain's Paint handler draws.
            var shown = new Bitmap(1024, 1024);
            using (var g = Graphics.FromImage(shown))
                Call(Container, typeof(PictureBox), "OnPaint", new PaintEventArgs(g, new Rectangle(0, 0, 1024, 1024)));
            return shown;
        }

        private void WaitForTiles(int count)
        {
            // Polls the message loop until the library fills or ten seconds pass, then checks the
            // exact count, so extra tiles fail too.
            var until = DateTime.Now.AddSeconds(10);
            while (Library.Items.Count < count && DateTime.Now < until)
                Application.DoEvents();
            Assert.AreEqual(count, Library.Items.Count);
        }

        private Bitmap Tile(ListViewItem item)
        {
            // The ListView item holds only a key into the IlTiles list.
            return (Bitmap) Get<ImageList>("IlTiles").Images[item.ImageKey];
        }

        private static void AreColor(Color expected, Color actual)
        {
            // Compares ARGB values, since Color equality also compares names and Color.Red differs
            // from the same value built by FromArgb.
            Assert.AreEqual(expected.ToArgb(), actual.ToArgb(), "expected " + expected + ", got " + actual);
        }

        [Test]
        public void StartOpensTheMainWindowWithItsMenus()
        {
            Assert.AreEqual("TileSetMaker", _main.Text);
            CollectionAssert.AreEqual(new[] {"File", "Image", "Tile Library", "About"},
                                      Get<MenuStrip>("MnMainBar").Items.Cast<ToolStripItem>().Select(i => i.Text));
        }

        [Test]
        public void NewTileSheetTakesTheTileAndSheetSize()
        {
            // 16 pixel tiles on a 64 by 48 sheet, four columns by three rows; the far corner pixel
            // stays transparent.
            NewSheet(16, 64, 48);
            Assert.AreEqual(new Size(16, 16), FMain.TileSize);
            Assert.AreEqual("New Image", Tabs.SelectedTab.Text);
            Assert.AreEqual(new Size(64, 48), Sheet.Size);
            Assert.AreEqual(0, Sheet.GetPixel(63, 47).A);
        }

        [Test]
        public void CancelInEitherSizeDialogOpensNothing()
        {
            // Cancelling the first dialog; the next line cancels the second, and Click confirms
            // both opened.
            Click("newTileToolStripMenuItem", Press("Cancel"));
            Click("newTileToolStripMenuItem", SizeOf(16, 16), Press("Cancel"));
            Assert.AreEqual(0, Tabs.TabCount);
        }

        [Test]
        public void OpenShowsAPalettePngInATabNamedAfterIt()
        {
            // The checked colours are those of the palette.png copied beside the test assembly, an
            // indexed image that PageInfo converts.
            var path = Path.Combine(_dir, "palette.png");
            File.Copy(Path.Combine(Path.GetDirectoryName(GetType().Assembly.Location), "palette.png"), path);
            Click("openToolStripMenuItem", FileName(path), SizeOf(32, 32));
            Assert.AreEqual("palette.png", Tabs.SelectedTab.Text);
            var shown = Paint();
            AreColor(Color.Red, shown.GetPixel(5, 5));
            AreColor(Color.White, shown.GetPixel(40, 5));
        }

        [Test]
        public void SaveWritesTheSheetAndRenamesTheTab()
        {
            // The red left tile ends at (31, 31), the last pixel checked after saving.
            Open(Image(64, 32, new Rectangle(0, 0, 32, 32), Color.Red));
            var path = Path.Combine(_dir, "saved.png");
            Click("saveToolStripMenuItem", FileName(path));
            Assert.AreEqual("saved.png", Tabs.SelectedTab.Text);
            using (var saved = new Bitmap(path))
            {
                Assert.AreEqual(new Size(64, 32), saved.Size);
                AreColor(Color.Red, saved.GetPixel(31, 31));
            }
        }

        [Test]
        public void CloseOfAnUnsavedTabAsksAndCancelKeepsIt()
        {
            NewSheet(32, 64, 64);
            // Cancel on the question keeps the tab; Yes opens a save dialog whose Cancel keeps it
            // too; only No closes it.
            Click("MiCloseTab", Press("Cancel"));
            Assert.AreEqual("Do you want to Save?", _message);
            Assert.AreEqual(1, Tabs.TabCount);
            Click("MiCloseTab", Press("Yes"), Press("Cancel"));
            Assert.AreEqual(1, Tabs.TabCount);
            Click("MiCloseTab", Press("No"));
            Assert.AreEqual(0, Tabs.TabCount);
        }

        [Test]
        public void GridDrawsInnerTileBordersForNonSquareTiles()
        {
            // Tiles 16 wide and 32 high: lines fall at x = 16 and y = 32, while y = 16 is inside a
            // tile and stays transparent.
            Click("newTileToolStripMenuItem", SizeOf(16, 32), SizeOf(64, 64));
            Click("TsBtShowGrid");
            var shown = Paint();
            AreColor(Color.Red, shown.GetPixel(16, 5));
            AreColor(Color.Red, shown.GetPixel(5, 32));
            AreColor(Color.Red, shown.GetPixel(60, 32));
            Assert.AreEqual(0, shown.GetPixel(60, 16).A);
        }

        [Test]
        public void ZoomShowsSharpPixelsAndPressesLandOnTheRightTile()
        {
            // One red pixel at (1, 1); zoom 2 shows it as the 2 by 2 block from (2, 2) to (3, 3),
            // with no blending into the neighbours.
            Open(Image(64, 64, new Rectangle(1, 1, 1, 1), Color.Red));
            Click("TsBtZoomIn");
            var shown = Paint();
            for (int x = 0; x < 6; x++)
                for (int y = 0; y < 6; y++)
                    Assert.AreEqual(x >= 2 && x <= 3 && y >= 2 && y <= 3 ? Color.Red.ToArgb() : 0, shown.GetPixel(x, y).ToArgb(), x + "," + y);
            Assert.AreEqual(new Size(128, 128), Container.Size);

            Click("TsBtFill", ColorOf(Color.Blue));
            // At zoom 2 the press (70, 70) is sheet pixel (35, 35), in the tile covering 32 to 63
            // on both axes.
            Drag(70, 70);
            AreColor(Color.Blue, Sheet.GetPixel(32, 32));
            AreColor(Color.Blue, Sheet.GetPixel(63, 63));
            Assert.AreEqual(0, Sheet.GetPixel(31, 31).A);

            // Five zoom-ins in all still leave the zoom at 8.
            for (int i = 0; i < 4; i++) Click("TsBtZoomIn");
            Assert.AreEqual(8, _main.CurrentTabInfo.Zoom);
        }

        [Test]
        public void SelectionFillAndWipeActOnTheSelectedTiles()
        {
            // A 96 by 64 sheet is three tiles across and two down.
            NewSheet(32, 96, 64);
            bool repainted = false;
            Container.Invalidated += (s, e) => repainted = true;
            Click("TsBtSelect");
            // From (5, 5) to (40, 5) spans tiles (0, 0) and (1, 0), pixels 0 to 63 across and 0 to
            // 31 down.
            Drag(5, 5, 40, 5);
            Assert.IsTrue(repainted);
            var shown = Paint();
            // The outline shows full blue at the selection's inner corner and nothing just beyond
            // it.
            Assert.AreEqual(255, shown.GetPixel(63, 31).B);
            Assert.AreEqual(0, shown.GetPixel(64, 5).A);

            // With a selection standing, choosing Fill colours it at once, with no stroke.
            Click("TsBtFill", ColorOf(Green));
            AreColor(Green, Sheet.GetPixel(0, 0));
            AreColor(Green, Sheet.GetPixel(63, 31));
            Assert.AreEqual(0, Sheet.GetPixel(64, 0).A);
            Assert.AreEqual(0, Sheet.GetPixel(0, 32).A);

            Click("TsBtSelect");
            // A drag inside tile (1, 0) alone replaces the selection; Wipe then clears only that
            // tile.
            Drag(40, 5, 41, 6);
            Click("TsBtWipe");
            AreColor(Green, Sheet.GetPixel(31, 31));
            Assert.AreEqual(0, Sheet.GetPixel(32, 0).A);
            Assert.AreEqual(0, Sheet.GetPixel(63, 31).A);
        }

        [Test]
        public void FillAndWipeStrokesActOnTheTilesUnderThem()
        {
            NewSheet(32, 64, 64);
            Click("TsBtFill", ColorOf(Color.Blue));
            // Every tile the stroke passes through is filled, here (0, 0) and (1, 0).
            Drag(5, 5, 40, 5);
            AreColor(Color.Blue, Sheet.GetPixel(63, 31));
            Assert.AreEqual(0, Sheet.GetPixel(0, 32).A);

            Click("TsBtWipe");
            Drag(40, 5);
            Assert.AreEqual(0, Sheet.GetPixel(32, 0).A);
            AreColor(Color.Blue, Sheet.GetPixel(31, 31));
        }

        [Test]
        public void UndoReturnsToTheSheetBeforeEachStroke()
        {
            // Undo with no tab open must not throw.
            Click("TsBtUndo");
            NewSheet(32, 64, 32);
            var blank = Sheet;
            // Nothing is saved yet, so the very same image object stays.
            Click("TsBtUndo");
            Assert.AreSame(blank, Sheet);

            Click("TsBtFill", ColorOf(Color.Blue));
            Drag(5, 5);
            Click("TsBtFill", ColorOf(Color.Red));
            Drag(40, 5);
            // Each stroke saved a copy first, so undoing twice goes back first past red, then past
            // blue.
            Click("TsBtUndo");
            Assert.AreEqual(0, Sheet.GetPixel(40, 5).A);
            AreColor(Color.Blue, Sheet.GetPixel(5, 5));
            Click("TsBtUndo");
            Assert.AreEqual(0, Sheet.GetPixel(5, 5).A);
        }

        [Test]
        public void ExtractTilesAddsExactlyTheSelectedTiles()
        {
            // Red left column of tiles, blue elsewhere; only the two selected top tiles become
            // library tiles, in order.
            Open(Image(96, 64, new Rectangle(0, 0, 32, 64), Color.Red, new Rectangle(32, 0, 64, 64), Color.Blue));
            Click("TsBtSelect");
            Drag(5, 5, 40, 5);
            Click("TsBtSubdivide");
            WaitForTiles(2);
            AreColor(Color.Red, Tile(Library.Items[0]).GetPixel(31, 31));
            AreColor(Color.Blue, Tile(Library.Items[1]).GetPixel(0, 0));
        }

        [Test]
        public void SubdivideAddsEveryWholeTile()
        {
            // 80 / 32 leaves a 16 pixel strip, so only two whole rows of two tiles count.
            NewSheet(32, 64, 80);
            Click("TmBtSubdivideInTiles", Press("OK"));
            WaitForTiles(4);
        }

        [Test]
        public void PlacedTileCoversOneCellInItsOwnColours()
        {
            // Tile 0 has a half-transparent green first column and is otherwise green; tiles 1 and
            // 2 are blue.
            Open(Image(48, 16, new Rectangle(0, 0, 16, 16), Color.FromArgb(128, Green),
                       new Rectangle(1, 0, 15, 16), Green, new Rectangle(16, 0, 32, 16), Color.Blue), 16);
            Click("TmBtSubdivideInTiles", Press("OK"));
            WaitForTiles(3);
            Library.Items[0].Selected = true;
            // Clicking the library with an item selected makes that tile the one placed.
            Call(Library, typeof(Control), "OnClick", EventArgs.Empty);

            // Sheet pixel (20, 5) is in tile 1, pixels 16 to 31; it keeps the tile's half alpha,
            // so the blue under it is replaced, not drawn over.
            Drag(20, 5);
            AreColor(Green, Sheet.GetPixel(17, 0));
            Assert.AreEqual(128, Sheet.GetPixel(16, 0).A, 2);
            AreColor(Color.Blue, Sheet.GetPixel(32, 0));

            // In this mode the half-transparent column mixes with the blue beneath: opaque, but no
            // longer blue.
            Click("TsMnReplaceTile");
            Call(Library, typeof(Control), "OnClick", EventArgs.Empty);
            Drag(40, 5);
            Assert.AreNotEqual(Color.Blue.ToArgb(), Sheet.GetPixel(32, 0).ToArgb());
            Assert.AreEqual(255, Sheet.GetPixel(32, 0).A);
            AreColor(Green, Sheet.GetPixel(47, 15));

            Call(Library, typeof(Control), "OnClick", EventArgs.Empty);
            Click("TmDeleteTile");
            var placed = Sheet;
            Drag(5, 5);
            // With the tile deleted a press changes nothing, not even the image object.
            Assert.AreSame(placed, Sheet);
        }

        [Test]
        public void CopyAndCutWithoutASelectionAskForOne()
        {
            NewSheet(32, 64, 64);
            // Each asks for a selection in a message box that Press closes.
            Click("tbCopy", Press("OK"));
            Assert.AreEqual("You must first select an area", _message);
            _message = null;
            Click("tbCut", Press("OK"));
            Assert.AreEqual("You must first select an area", _message);
        }

        [Test]
        public void CanvasResizeKeepsThePixelsUnscaledAtTheTopLeft()
        {
            Open(Image(64, 64, new Rectangle(1, 1, 1, 1), Color.Red, new Rectangle(63, 63, 1, 1), Color.Blue));
            // Growing adds transparent space right and below; shrinking crops; undo gives back the
            // larger sheet.
            Click("TmBtCanvasResize", SizeOf(96, 128));
            Assert.AreEqual(new Size(96, 128), Sheet.Size);
            AreColor(Color.Red, Sheet.GetPixel(1, 1));
            AreColor(Color.Blue, Sheet.GetPixel(63, 63));
            Assert.AreEqual(0, Sheet.GetPixel(64, 64).A);
            Click("TmBtCanvasResize", SizeOf(32, 32));
            Assert.AreEqual(new Size(32, 32), Sheet.Size);
            AreColor(Color.Red, Sheet.GetPixel(1, 1));
            Click("TsBtUndo");
            Assert.AreEqual(new Size(96, 128), Sheet.Size);
        }

        [Test]
        public void StretchScalesTheSheetToTheNewSize()
        {
            Open(Image(64, 64, new Rectangle(0, 0, 32, 32), Color.Red, new Rectangle(32, 0, 32, 32), Color.Blue,
                       new Rectangle(0, 32, 32, 32), Green));
            // Width doubles and height halves: target (63, 15) reads source (31, 30), red; (63,
            // 16) reads (31, 32), green; (127, 31) reads the empty corner.
            Click("TmBtImgResize", SizeOf(128, 32));
            Assert.AreEqual(new Size(128, 32), Sheet.Size);
            AreColor(Color.Red, Sheet.GetPixel(0, 0));
            AreColor(Color.Red, Sheet.GetPixel(63, 15));
            AreColor(Color.Blue, Sheet.GetPixel(64, 0));
            AreColor(Green, Sheet.GetPixel(63, 16));
            Assert.AreEqual(0, Sheet.GetPixel(127, 31).A);
        }

        [Test]
        public void SaveClearAndLoadGiveBackTheSameTiles()
        {
            Open(Image(96, 32, new Rectangle(0, 0, 32, 32), Color.Red, new Rectangle(32, 0, 32, 32), Color.Blue,
                       new Rectangle(64, 0, 32, 32), Green));
            Click("TmBtSubdivideInTiles", Press("OK"));
            WaitForTiles(3);
            // Colours keyed by item name, so the reloaded items are matched by name and not by
            // order.
            var tiles = Library.Items.Cast<ListViewItem>().ToDictionary(i => i.Text, i => Tile(i).GetPixel(5, 5));
            var folder = Path.Combine(_dir, "lib");
            Directory.CreateDirectory(folder);
            // Folder answers the folder dialog, OK closes the "Done" message; one file per tile.
            Click("TbSaveTileLib", Folder(folder), Press("OK"));
            Assert.AreEqual("Done", _message);
            Assert.AreEqual(3, Directory.GetFiles(folder).Length);

            // Yes confirms the clear question.
            Click("TmBtClearTileLib", Press("Yes"));
            Assert.AreEqual(0, Library.Items.Count);

            Click("TbLoadTileLib", Folder(folder));
            Assert.AreEqual(3, Library.Items.Count);
            foreach (ListViewItem item in Library.Items)
                AreColor(tiles[item.Text], Tile(item).GetPixel(5, 5));
        }

        [Test]
        public void DeletedTilesAreNotSavedAndRenamedOnesAreSavedUnderTheirName()
        {
            NewSheet(32, 96, 32);
            Click("TmBtSubdivideInTiles", Press("OK"));
            WaitForTiles(3);
            Library.Items[0].Selected = true;
            Click("TmDeleteTile");
            Assert.AreEqual(2, Library.Items.Count);

            Library.Items[0].Selected = true;
            Click("TmRenameTile");
            // The rename box is Mono's private ListView editor; Enter commits the new text.
            var itemControl = typeof(ListView).GetField("item_control", Hidden).GetValue(Library);
            var editor = (TextBox) itemControl.GetType().GetField("edit_text_box", Hidden).GetValue(itemControl);
            editor.Text = "grass";
            Call(editor, editor.GetType(), "OnKeyDown", new KeyEventArgs(Keys.Enter));

            var folder = Path.Combine(_dir, "lib");
            Directory.CreateDirectory(folder);
            Click("TbSaveTileLib", Folder(folder), Press("OK"));
            // The deleted tile writes no file, the renamed one is saved as grass.png, and the
            // untouched one keeps its item name.
            CollectionAssert.AreEquivalent(new[] {"grass.png", "i2.png"},
                                           Directory.GetFiles(folder).Select(Path.GetFileName));
        }

        [Test]
        public void NewTileSizeWipesTheLibraryOnlyAfterOK()
        {
            NewSheet(32, 64, 32);
            Click("TmBtSubdivideInTiles", Press("OK"));
            WaitForTiles(2);
            // No closes the tab without saving, so only the library and tile size remain.
            Click("MiCloseTab", Press("No"));

            // A different tile size first warns that the library will be wiped; Cancel there keeps
            // both the library and the old size.
            Click("newTileToolStripMenuItem", SizeOf(16, 16), Press("Cancel"));
            Assert.AreEqual("This will wipe tile library", _message);
            Assert.AreEqual(2, Library.Items.Count);
            Assert.AreEqual(new Size(32, 32), FMain.TileSize);

            // After OK the sheet size dialog still follows.
            Click("newTileToolStripMenuItem", SizeOf(16, 16), Press("OK"), SizeOf(64, 32));
            Assert.AreEqual(0, Library.Items.Count);
            Assert.AreEqual(new Size(16, 16), FMain.TileSize);
        }

        [Test]
        public void AboutOpensAndOKClosesIt()
        {
            string title = null;
            Click("TbAbout", f =>
                {
                    // Label texts in control order, the name before the version.
                    title = f.Text + ": " + string.Join(" ", All(f).OfType<Label>().Select(l => l.Text));
                    Press("OK")(f);
                });
            StringAssert.StartsWith("About: TileSetMaker Version", title);
        }
    }
}
