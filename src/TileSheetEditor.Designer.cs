using System.Windows.Forms;

namespace TileSetMaker2
{
    partial class TileSheetEditor
    {
        public PictureBox ImageContainer;

        private void InitializeComponent()
        {
            this.ImageContainer = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.ImageContainer)).BeginInit();
            this.SuspendLayout();
            // 
            // ImageContainer
            // 
            this.ImageContainer.Location = new System.Drawing.Point(0, 0);
            this.ImageContainer.Name = "ImageContainer";
            this.ImageContainer.TabStop = false;
            // 
            // TileSheetEditor
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.ImageContainer);
            this.Name = "TileSheetEditor";
            ((System.ComponentModel.ISupportInitialize)(this.ImageContainer)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
