using System.Windows.Forms;

namespace TileSetMaker2
{
    /// <summary>
    /// The about box: the program's name and version.
    /// </summary>
    public partial class FAbout : Form
    {
        public FAbout()
        {
            InitializeComponent();
            LbVersion.Text = "Version " + typeof(FAbout).Assembly.GetName().Version;
        }
    }
}
