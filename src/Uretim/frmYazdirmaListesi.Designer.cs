using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace RALNETOR.Uretim
{
    partial class frmYazdirmaListesi
    {
        private void InitializeComponent()
        {
            this.lblSablon = new LabelControl();
            this.txtSablon = new TextEdit();
            this.btnSablonSec = new SimpleButton();
            this.lblYazici = new LabelControl();
            this.cmbYazici = new ComboBox();
            this.chkOnizleme = new CheckBox();
            this.btnTasarim = new SimpleButton();
            this.btnKaydet = new SimpleButton();
            this.btnYazdir = new SimpleButton();
            this.btnKapat = new SimpleButton();
            this.SuspendLayout();
            this.lblSablon.Location = new Point(12, 18);
            this.lblSablon.Text = "ŞABLON";
            this.txtSablon.Location = new Point(90, 15);
            this.txtSablon.Size = new Size(330, 22);
            this.btnSablonSec.Location = new Point(425, 12);
            this.btnSablonSec.Size = new Size(40, 28);
            this.btnSablonSec.Text = "...";
            this.btnSablonSec.Click += new System.EventHandler(this.btnSablonSec_Click);
            this.lblYazici.Location = new Point(12, 53);
            this.lblYazici.Text = "YAZICI";
            this.cmbYazici.Location = new Point(90, 50);
            this.cmbYazici.Size = new Size(375, 22);
            this.chkOnizleme.AutoSize = true;
            this.chkOnizleme.Location = new Point(90, 82);
            this.chkOnizleme.Text = "YAZDIRMADAN ÖNCE EKRANDA GÖSTER";
            this.btnTasarim.Appearance.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            this.btnTasarim.Location = new Point(12, 115);
            this.btnTasarim.Size = new Size(110, 48);
            this.btnTasarim.Text = "TASARIM";
            this.btnTasarim.Click += new System.EventHandler(this.btnTasarim_Click);
            this.btnKaydet.Appearance.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            this.btnKaydet.Location = new Point(129, 115);
            this.btnKaydet.Size = new Size(110, 48);
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            this.btnYazdir.Appearance.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            this.btnYazdir.Location = new Point(246, 115);
            this.btnYazdir.Size = new Size(110, 48);
            this.btnYazdir.Text = "YAZDIR";
            this.btnYazdir.LookAndFeel.SkinMaskColor = Color.Orange;
            this.btnYazdir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            this.btnKapat.Appearance.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            this.btnKapat.Location = new Point(363, 115);
            this.btnKapat.Size = new Size(102, 48);
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.LookAndFeel.SkinMaskColor = Color.Red;
            this.btnKapat.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            this.ClientSize = new Size(480, 175);
            this.Controls.AddRange(new Control[] { this.lblSablon, this.txtSablon, this.btnSablonSec, this.lblYazici, this.cmbYazici, this.chkOnizleme, this.btnTasarim, this.btnKaydet, this.btnYazdir, this.btnKapat });
            this.Name = "frmYazdirmaListesi";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private LabelControl lblSablon;
        private TextEdit txtSablon;
        private SimpleButton btnSablonSec;
        private LabelControl lblYazici;
        private ComboBox cmbYazici;
        private CheckBox chkOnizleme;
        private SimpleButton btnTasarim;
        private SimpleButton btnKaydet;
        private SimpleButton btnYazdir;
        private SimpleButton btnKapat;
    }
}
