namespace RALNETOR.YariMamulPaketleme
{
    partial class frmUrunListesi
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUrunListesi));
            this.scrRoll = new DevExpress.XtraEditors.XtraScrollableControl();
            this.SuspendLayout();
            // 
            // scrRoll
            // 
            this.scrRoll.AllowTouchScroll = true;
            this.scrRoll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrRoll.Location = new System.Drawing.Point(0, 0);
            this.scrRoll.Name = "scrRoll";
            this.scrRoll.Size = new System.Drawing.Size(800, 450);
            this.scrRoll.TabIndex = 0;
            // 
            // frmUrunListesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.scrRoll);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmUrunListesi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "YARI MAMÜL LİSTESİ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmUrunListesi_Load);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.XtraScrollableControl scrRoll;
    }
}
