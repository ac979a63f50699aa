/*
 * Main menu. It lists staff names and checks a typed password. Only after a successful login does
 * it unlock the record, semi-finished and parameter screens. When the semi-finished dialog closes,
 * the row chosen there is shown back on the menu.
 */
using DevExpress.XtraEditors;
using MyLibrary;
using RALNETOR.Kayit;
using RALNETOR.Parametreler;
using RALNETOR.YariMamulPaketleme;
using System;
using System.Data;
using System.Windows.Forms;

namespace RALNETOR.MasterPage
{
    public partial class frmAnaSayfa : XtraForm
    {
        public frmAnaSayfa()
        {
            InitializeComponent();
        }

        private void frmAnaSayfa_Load(object sender, EventArgs e)
        {
            // Only column 1 of each staff row is shown. The list is for display only: the login
            // below uses the password alone, not the selected name.
            foreach (DataRow dr in clsKullanicilar.Instance.PersonelListesi().Rows)
                lstPersonel.Items.Add(dr[1]._ToString());
        }

        /// <summary>
        /// Doğru şifre operatörün unvanını ve terminalin kodunu gösterip öbür düğmeleri açar;
        /// yanlış ya da boş şifre onları kilitli bırakır.
        /// </summary>
        private void btnGiris_Click(object sender, EventArgs e)
        {
            // An empty password skips the lookup and counts as a failed login.
            clsKullanici kullanici = txtSifre.Text == "" ? null : clsKullanicilar.Instance.KullaniciGirisi(txtSifre.Text);
            // One result drives all three buttons, so a later failed login locks again the screens
            // an earlier success opened.
            btnKayitSecimi.Enabled = btnYariMamul.Enabled = btnParametreler.Enabled = kullanici != null;
            lblKullanici.Text = kullanici == null ? "" : kullanici.Unvan + " - " + kullanici.TerminalBilgisi.KODU;
            if (kullanici == null)
                MessageBox.Show("ŞİFRE HATALI.");
        }

        private void btnKayitSecimi_Click(object sender, EventArgs e)
        {
            new frmVeriSecimi().ShowDialog();
        }

        private void btnYariMamul_Click(object sender, EventArgs e)
        {
            frmUrunListesi frm = new frmUrunListesi();
            frm.ShowDialog();
            // A null VeriBilgisi means nothing was chosen and clears the label. Otherwise columns
            // 1 and 2 of the chosen row are joined with a dash.
            lblUrun.Text = frm.VeriBilgisi == null ? "" : frm.VeriBilgisi[1]._ToString() + " - " + frm.VeriBilgisi[2]._ToString();
        }

        private void btnParametreler_Click(object sender, EventArgs e)
        {
            new frmParametre().ShowDialog();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
