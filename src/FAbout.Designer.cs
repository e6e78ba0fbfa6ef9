using System.Windows.Forms;

namespace TileSetMaker2
{
    partial class FAbout
    {
        private Label LbName;
        private Label LbVersion;
        private Button BtOk;

        private void InitializeComponent()
        {
            this.LbName = new System.Windows.Forms.Label();
            this.LbVersion = new System.Windows.Forms.Label();
            this.BtOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LbName
            // 
            this.LbName.AutoSize = true;
            this.LbName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.LbName.Location = new System.Drawing.Point(12, 12);
            this.LbName.Name = "LbName";
            this.LbName.Text = "TileSetMaker";
            // 
            // LbVersion
            // 
            this.LbVersion.AutoSize = true;
            this.LbVersion.Location = new System.Drawing.Point(12, 40);
            this.LbVersion.Name = "LbVersion";
            // 
            // BtOk
            // 
            this.BtOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtOk.Location = new System.Drawing.Point(12, 66);
            this.BtOk.Name = "BtOk";
            this.BtOk.Size = new System.Drawing.Size(75, 23);
            this.BtOk.TabIndex = 0;
            this.BtOk.Text = "OK";
            // 
            // FAbout
            // 
            this.AcceptButton = this.BtOk;
            this.ClientSize = new System.Drawing.Size(200, 101);
            this.Controls.Add(this.LbName);
            this.Controls.Add(this.LbVersion);
            this.Controls.Add(this.BtOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
