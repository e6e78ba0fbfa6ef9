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
    }
}
