using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace RALNETOR.MasterPage
{
    partial class frmAnaSayfa
    {
        private void InitializeComponent()
        {
            this.lstPersonel = new ListBox();
            this.txtSifre = new TextEdit();
            this.btnGiris = new SimpleButton();
            this.lblKullanici = new LabelControl();
            this.btnKayitSecimi = new SimpleButton();
            this.btnYariMamul = new SimpleButton();
            this.btnParametreler = new SimpleButton();
            this.btnKapat = new SimpleButton();
            this.lblUrun = new LabelControl();
            this.SuspendLayout();
            this.lstPersonel.Font = new Font("Tahoma", 15F);
            this.lstPersonel.Location = new Point(12, 12);
            this.lstPersonel.Size = new Size(300, 334);
            this.txtSifre.Properties.Appearance.Font = new Font("Tahoma", 15F);
            this.txtSifre.Location = new Point(330, 12);
            this.txtSifre.PasswordChar = '*';
            this.txtSifre.Size = new Size(215, 30);
            this.btnGiris.Appearance.Font = new Font("Tahoma", 15F, FontStyle.Bold);
            this.btnGiris.Location = new Point(330, 50);
            this.btnGiris.Size = new Size(215, 60);
            this.btnGiris.Text = "GİRİŞ";
            this.btnGiris.LookAndFeel.SkinMaskColor = Color.Green;
            this.btnGiris.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnGiris.Click += new System.EventHandler(this.btnGiris_Click);
            this.lblKullanici.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.lblKullanici.Location = new Point(330, 120);
            this.btnKayitSecimi.Appearance.Font = new Font("Tahoma", 15F, FontStyle.Bold);
            this.btnKayitSecimi.Location = new Point(560, 12);
            this.btnKayitSecimi.Size = new Size(215, 81);
            this.btnKayitSecimi.Text = "KAYIT SEÇİMİ";
            this.btnKayitSecimi.LookAndFeel.SkinMaskColor = Color.Orange;
            this.btnKayitSecimi.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnKayitSecimi.Enabled = false;
            this.btnKayitSecimi.Click += new System.EventHandler(this.btnKayitSecimi_Click);
            this.btnYariMamul.Appearance.Font = new Font("Tahoma", 15F, FontStyle.Bold);
            this.btnYariMamul.Location = new Point(560, 99);
            this.btnYariMamul.Size = new Size(215, 81);
            this.btnYariMamul.Text = "YARI MAMÜL";
            this.btnYariMamul.LookAndFeel.SkinMaskColor = Color.Orange;
            this.btnYariMamul.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnYariMamul.Enabled = false;
            this.btnYariMamul.Click += new System.EventHandler(this.btnYariMamul_Click);
            this.btnParametreler.Appearance.Font = new Font("Tahoma", 15F, FontStyle.Bold);
            this.btnParametreler.Location = new Point(560, 186);
            this.btnParametreler.Size = new Size(215, 81);
            this.btnParametreler.Text = "PARAMETRELER";
            this.btnParametreler.LookAndFeel.SkinMaskColor = Color.Orange;
            this.btnParametreler.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnParametreler.Enabled = false;
            this.btnParametreler.Click += new System.EventHandler(this.btnParametreler_Click);
            this.btnKapat.Appearance.Font = new Font("Tahoma", 15F, FontStyle.Bold);
            this.btnKapat.Location = new Point(560, 300);
            this.btnKapat.Size = new Size(215, 46);
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.LookAndFeel.SkinMaskColor = Color.Red;
            this.btnKapat.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            this.lblUrun.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.lblUrun.Location = new Point(330, 150);
            this.ClientSize = new Size(790, 360);
            this.Controls.AddRange(new Control[] { this.lstPersonel, this.txtSifre, this.btnGiris, this.lblKullanici, this.btnKayitSecimi, this.btnYariMamul, this.btnParametreler, this.btnKapat, this.lblUrun });
            this.Name = "frmAnaSayfa";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ANA SAYFA";
            this.Load += new System.EventHandler(this.frmAnaSayfa_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ListBox lstPersonel;
        private TextEdit txtSifre;
        private SimpleButton btnGiris;
        private LabelControl lblKullanici;
        private SimpleButton btnKayitSecimi;
        private SimpleButton btnYariMamul;
        private SimpleButton btnParametreler;
        private SimpleButton btnKapat;
        private LabelControl lblUrun;
    }
}
