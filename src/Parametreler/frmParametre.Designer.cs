namespace RALNETOR.Parametreler
{
    partial class frmParametre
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmParametre));
            this.btnBarkodBas = new DevExpress.XtraEditors.SimpleButton();
            this.btnUretimiKapat = new DevExpress.XtraEditors.SimpleButton();
            this.btnMamulBarkodTasarimi = new DevExpress.XtraEditors.SimpleButton();
            this.btnTerazi = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btnBarkodBas
            // 
            this.btnBarkodBas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBarkodBas.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.btnBarkodBas.Appearance.Options.UseFont = true;
            this.btnBarkodBas.Location = new System.Drawing.Point(12, 12);
            this.btnBarkodBas.LookAndFeel.SkinMaskColor = System.Drawing.Color.Orange;
            this.btnBarkodBas.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Orange;
            this.btnBarkodBas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnBarkodBas.Name = "btnBarkodBas";
            this.btnBarkodBas.Size = new System.Drawing.Size(215, 81);
            this.btnBarkodBas.TabIndex = 4;
            this.btnBarkodBas.Text = "SON ÜRÜN \r\nBARKOD TASARIM";
            this.btnBarkodBas.Click += new System.EventHandler(this.btnBarkodBas_Click);
            // 
            // btnUretimiKapat
            // 
            this.btnUretimiKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUretimiKapat.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.btnUretimiKapat.Appearance.Options.UseFont = true;
            this.btnUretimiKapat.Location = new System.Drawing.Point(12, 277);
            this.btnUretimiKapat.LookAndFeel.SkinMaskColor = System.Drawing.Color.Red;
            this.btnUretimiKapat.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Red;
            this.btnUretimiKapat.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnUretimiKapat.Name = "btnUretimiKapat";
            this.btnUretimiKapat.Size = new System.Drawing.Size(215, 46);
            this.btnUretimiKapat.TabIndex = 8;
            this.btnUretimiKapat.Text = "KAPAT";
            this.btnUretimiKapat.Click += new System.EventHandler(this.btnUretimiKapat_Click);
            // 
            // btnMamulBarkodTasarimi
            // 
            this.btnMamulBarkodTasarimi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMamulBarkodTasarimi.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.btnMamulBarkodTasarimi.Appearance.Options.UseFont = true;
            this.btnMamulBarkodTasarimi.Location = new System.Drawing.Point(12, 99);
            this.btnMamulBarkodTasarimi.LookAndFeel.SkinMaskColor = System.Drawing.Color.Orange;
            this.btnMamulBarkodTasarimi.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Orange;
            this.btnMamulBarkodTasarimi.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnMamulBarkodTasarimi.Name = "btnMamulBarkodTasarimi";
            this.btnMamulBarkodTasarimi.Size = new System.Drawing.Size(215, 81);
            this.btnMamulBarkodTasarimi.TabIndex = 4;
            this.btnMamulBarkodTasarimi.Text = "YARI MAMÜL\r\nBARKOD TASARIM";
            this.btnMamulBarkodTasarimi.Click += new System.EventHandler(this.btnMamulBarkodTasarimi_Click);
            // 
            // btnTerazi
            // 
            this.btnTerazi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTerazi.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.btnTerazi.Appearance.Options.UseFont = true;
            this.btnTerazi.Location = new System.Drawing.Point(12, 186);
            this.btnTerazi.LookAndFeel.SkinMaskColor = System.Drawing.Color.Orange;
            this.btnTerazi.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Orange;
            this.btnTerazi.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnTerazi.Name = "btnTerazi";
            this.btnTerazi.Size = new System.Drawing.Size(215, 81);
            this.btnTerazi.TabIndex = 4;
            this.btnTerazi.Text = "TERAZİ\r\nYÖNETİMİ\r\n";
            this.btnTerazi.Click += new System.EventHandler(this.btnTerazi_Click);
            // 
            // frmParametre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(239, 335);
            this.Controls.Add(this.btnUretimiKapat);
            this.Controls.Add(this.btnTerazi);
            this.Controls.Add(this.btnMamulBarkodTasarimi);
            this.Controls.Add(this.btnBarkodBas);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmParametre";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PARAMETRELER";
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btnBarkodBas;
        private DevExpress.XtraEditors.SimpleButton btnUretimiKapat;
        private DevExpress.XtraEditors.SimpleButton btnMamulBarkodTasarimi;
        private DevExpress.XtraEditors.SimpleButton btnTerazi;
    }
}
