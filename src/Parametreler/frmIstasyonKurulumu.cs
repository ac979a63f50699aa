/*
 * First-run setup form. It validates the connection, company, warehouse and terminal fields and
 * puts the connection and station data into the shared clsGenel fields. It then registers the
 * terminal if needed and writes the station data. It returns DialogResult.OK only when that final
 * write succeeds, which is what Program waits for before opening the main menu.
 */
using DevExpress.XtraEditors;
using MyLibrary;
using System;
using System.Linq;
using System.Windows.Forms;

namespace RALNETOR.Parametreler
{
    /// <summary>
    /// İlk açılışta istasyonun bağlantısını, firmasını, ambarını ve terminal kodunu alır;
    /// Paketleme.Inc'yi yazar ve terminali kaydeder.
    /// </summary>
    public partial class frmIstasyonKurulumu : XtraForm
    {
        public frmIstasyonKurulumu()
        {
            InitializeComponent();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            TextEdit[] alanlar = { txtBaglanti, txtFirmaID, txtFirmaKodu, txtFirmaBilgisi, txtAmbarID, txtAmbarKodu, txtAmbarBilgisi, txtTerminalKodu };
            // Every field must be non-blank and both ID fields must parse as integers; firmaID and
            // ambarID come from this parse.
            if (alanlar.Any(t => t.Text.Trim() == "") || !int.TryParse(txtFirmaID.Text, out int firmaID) || !int.TryParse(txtAmbarID.Text, out int ambarID))
            {
                MessageBox.Show("TÜM ALANLARI DOLDURUN, ID ALANLARINA SAYI GİRİN.");
                return;
            }
            // These shared values are set before the terminal calls below and are not undone if a
            // later step fails, so a retry simply overwrites them.
            clsGenel.MyConnect = txtBaglanti.Text;
            clsGenel.IstasyonBilgileri = new clsIstasyonBilgisi
            {
                FirmaID = firmaID,
                FirmaKodu = txtFirmaKodu.Text,
                FirmaBilgisi = txtFirmaBilgisi.Text,
                AmbarID = ambarID,
                AmbarKodu = txtAmbarKodu.Text,
                AmbarBilgisi = txtAmbarBilgisi.Text
            };

            // Terminal bu makinenin seri numarasıyla kayıtlı değilse eklenir; bağlantı hatası da burada görülür.
            if (clsTerminalIslemleri.Instance.TerminalGetir().ID == 0 && MyConnect.Instance.exp == null)
                clsTerminalIslemleri.Instance.TerminalEkle(new clsTerminal_ { KODU = txtTerminalKodu.Text, PROCESS = clsTerminalIslemleri.Instance.getBoardSerials() });
            // exp is checked again after the possible insert, so an error from either the lookup
            // or TerminalEkle stops the save before the station data is written.
            if (MyConnect.Instance.exp != null)
            {
                MessageBox.Show(MyConnect.Instance.exp.Message);
                return;
            }

            bool yazildi = clsIstasyonBilgileri.Instance.IsletmeBilgileriYaz(out string mesaj);
            MessageBox.Show(mesaj);
            // On failure the form stays open with the message shown, so the user can correct the
            // fields and press save again.
            if (yazildi)
                DialogResult = DialogResult.OK;
        }
    }
}
