using System.Drawing;
using System.Windows.Forms;

namespace TileSetMaker2
{
    /// <summary>
    /// Asks for a size: the tile size, or an image size in whole tiles.
    /// </summary>
    public partial class FTileSize : Form
    {
        /// <summary>
        /// isTileSize true: the tile size, starting at FMain.TileSize, in steps of one pixel.
        /// </summary>
        public FTileSize(bool isTileSize) : this(FMain.TileSize, new Size(1, 1), isTileSize)
        {
        }

        /// <summary>
        /// Starts at the tile size handed in and moves in steps of it.
        /// </summary>
        public FTileSize(Size tileSize, bool isTileSize) : this(tileSize, tileSize, isTileSize)
        {
        }

        public FTileSize(Size size, Size step, bool isTileSize)
        {
            InitializeComponent();
            Text = isTileSize ? "Tile Size" : "Image Size";
            NudWidth.Increment = step.Width;
            NudHeight.Increment = step.Height;
            NudWidth.Value = size.Width;
            NudHeight.Value = size.Height;
        }

        public bool Cancelled { get { return DialogResult != DialogResult.OK; } }

        public Size TileSize { get { return new Size((int) NudWidth.Value, (int) NudHeight.Value); } }
    }
}
