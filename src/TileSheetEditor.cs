using System.Windows.Forms;

namespace TileSetMaker2
{
    /// <summary>
    /// Fills a tab with its sheet, scrolling when the sheet outgrows the tab.
    /// </summary>
    public partial class TileSheetEditor : UserControl
    {
        public TileSheetEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FMain invalidates the tab with its children after each edit; Mono hands that on to
        /// direct children only, so the sheet is invalidated from here.
        /// </summary>
        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            base.OnInvalidated(e);
            ImageContainer.Invalidate();
        }
    }
}
