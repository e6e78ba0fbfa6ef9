using System.Windows.Forms;

namespace TileSetMaker2
{
    partial class FTileSize
    {
        private Label LbWidth;
        private Label LbHeight;
        private NumericUpDown NudWidth;
        private NumericUpDown NudHeight;
        private Button BtOk;
        private Button BtCancel;

        private void InitializeComponent()
        {
            this.LbWidth = new System.Windows.Forms.Label();
            this.LbHeight = new System.Windows.Forms.Label();
            this.NudWidth = new System.Windows.Forms.NumericUpDown();
            this.NudHeight = new System.Windows.Forms.NumericUpDown();
            this.BtOk = new System.Windows.Forms.Button();
            this.BtCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.NudWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudHeight)).BeginInit();
            this.SuspendLayout();
            // 
            // LbWidth
            // 
            this.LbWidth.AutoSize = true;
            this.LbWidth.Location = new System.Drawing.Point(12, 14);
            this.LbWidth.Name = "LbWidth";
            this.LbWidth.Text = "Width";
            // 
            // LbHeight
            // 
            this.LbHeight.AutoSize = true;
            this.LbHeight.Location = new System.Drawing.Point(12, 40);
            this.LbHeight.Name = "LbHeight";
            this.LbHeight.Text = "Height";
            // 
            // NudWidth
            // 
            this.NudWidth.Location = new System.Drawing.Point(60, 12);
            this.NudWidth.Maximum = new decimal(new int[] {10000, 0, 0, 0});
            this.NudWidth.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.NudWidth.Name = "NudWidth";
            this.NudWidth.Size = new System.Drawing.Size(80, 20);
            this.NudWidth.TabIndex = 0;
            // 
            // NudHeight
            // 
            this.NudHeight.Location = new System.Drawing.Point(60, 38);
            this.NudHeight.Maximum = new decimal(new int[] {10000, 0, 0, 0});
            this.NudHeight.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.NudHeight.Name = "NudHeight";
            this.NudHeight.Size = new System.Drawing.Size(80, 20);
            this.NudHeight.TabIndex = 1;
            // 
            // BtOk
            // 
            this.BtOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtOk.Location = new System.Drawing.Point(12, 70);
            this.BtOk.Name = "BtOk";
            this.BtOk.Size = new System.Drawing.Size(60, 23);
            this.BtOk.TabIndex = 2;
            this.BtOk.Text = "OK";
            // 
            // BtCancel
            // 
            this.BtCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtCancel.Location = new System.Drawing.Point(80, 70);
            this.BtCancel.Name = "BtCancel";
            this.BtCancel.Size = new System.Drawing.Size(60, 23);
            this.BtCancel.TabIndex = 3;
            this.BtCancel.Text = "Cancel";
            // 
            // FTileSize
            // 
            this.AcceptButton = this.BtOk;
            this.CancelButton = this.BtCancel;
            this.ClientSize = new System.Drawing.Size(154, 105);
            this.Controls.Add(this.LbWidth);
            this.Controls.Add(this.LbHeight);
            this.Controls.Add(this.NudWidth);
            this.Controls.Add(this.NudHeight);
            this.Controls.Add(this.BtOk);
            this.Controls.Add(this.BtCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FTileSize";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.NudWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudHeight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
