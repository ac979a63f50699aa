using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace RALNETOR.Cihaz
{
    partial class frmCihazlar
    {
        private void InitializeComponent()
        {
            this.lblPort = new LabelControl();
            this.cmbPort = new ComboBox();
            this.lblBaudRate = new LabelControl();
            this.txtBaudRate = new TextEdit();
            this.btnKaydet = new SimpleButton();
            this.btnKapat = new SimpleButton();
            this.SuspendLayout();
            this.lblPort.Location = new Point(12, 18);
            this.lblPort.Text = "PORT";
            this.cmbPort.Location = new Point(110, 15);
            this.cmbPort.Size = new Size(200, 22);
            this.lblBaudRate.Location = new Point(12, 53);
            this.lblBaudRate.Text = "BAUD RATE";
            this.txtBaudRate.Location = new Point(110, 50);
            this.txtBaudRate.Size = new Size(200, 22);
            this.btnKaydet.Appearance.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            this.btnKaydet.Location = new Point(12, 90);
            this.btnKaydet.Size = new Size(145, 48);
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            this.btnKapat.Appearance.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            this.btnKapat.Location = new Point(165, 90);
            this.btnKapat.LookAndFeel.SkinMaskColor = Color.Red;
            this.btnKapat.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnKapat.Size = new Size(145, 48);
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            this.ClientSize = new Size(325, 150);
            this.Controls.AddRange(new Control[] { this.lblPort, this.cmbPort, this.lblBaudRate, this.txtBaudRate, this.btnKaydet, this.btnKapat });
            this.Name = "frmCihazlar";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "TERAZİ YÖNETİMİ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private LabelControl lblPort;
        private ComboBox cmbPort;
        private LabelControl lblBaudRate;
        private TextEdit txtBaudRate;
        private SimpleButton btnKaydet;
        private SimpleButton btnKapat;
    }
}
