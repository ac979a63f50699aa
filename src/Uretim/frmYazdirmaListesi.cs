/*
 * Settings and print dialog for one printing place. The constructor fills the printer list and
 * loads that place's saved template, printer and preview flag. Design, Save and Print each first
 * validate the current inputs through Ayarlar. Printing binds the caller's rows to the template,
 * then either opens a preview or sends the report straight to the chosen printer.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace RALNETOR.Uretim
{
    /// <summary>
    /// Bir yerin etiket şablonunu ve yazıcısını seçtirir, kaydeder ve verilen satırları onlarla yazdırır.
    /// </summary>
    public partial class frmYazdirmaListesi : XtraForm
    {
        /// <summary>
        /// Rows to print, supplied by the caller; this form only reads them.
        /// </summary>
        readonly List<UretimClass> liste;
        readonly YazdirmaIslemi.YazdirmaYerleri yer;

        public frmYazdirmaListesi(List<UretimClass> liste, YazdirmaIslemi.YazdirmaYerleri yer)
        {
            InitializeComponent();
            this.liste = liste;
            this.yer = yer;
            Text = yer == YazdirmaIslemi.YazdirmaYerleri.SonUrunYazdirma ? "SON ÜRÜN YAZDIRMA" : "YARI MAMÜL YAZDIRMA";
            foreach (string yazici in PrinterSettings.InstalledPrinters)
                cmbYazici.Items.Add(yazici);
            Yazdirma kayitli = YazdirmaIslemi.Instance.dosyaOku(yer);
            if (kayitli != null)
            {
                txtSablon.Text = kayitli.SablonYolu;
                // Setting Text instead of selecting an item lets a saved printer that is no longer
                // installed still appear.
                cmbYazici.Text = kayitli.Yazici;
                chkOnizleme.Checked = kayitli.YazdirmadanOnceEkrandaGoster;
            }
        }

        /// <summary>
        /// Returns null after showing a message when the template or printer is blank, and callers
        /// treat null as stop. It does not check that the template file exists.
        /// </summary>
        Yazdirma Ayarlar()
        {
            if (txtSablon.Text.Trim() == "" || cmbYazici.Text.Trim() == "")
            {
                MessageBox.Show("ŞABLON VE YAZICI SEÇİN.");
                return null;
            }
            return new Yazdirma { SablonYolu = txtSablon.Text, Yazici = cmbYazici.Text, YazdirmadanOnceEkrandaGoster = chkOnizleme.Checked };
        }

        private void btnSablonSec_Click(object sender, EventArgs e)
        {
            // CheckFileExists is off so a new file name can be given here and created later by the
            // design button.
            using (OpenFileDialog dlg = new OpenFileDialog { CheckFileExists = false, FileName = txtSablon.Text })
                if (dlg.ShowDialog() == DialogResult.OK)
                    txtSablon.Text = dlg.FileName;
        }

        private void btnTasarim_Click(object sender, EventArgs e)
        {
            if (Ayarlar() == null)
                return;
            // A missing template is created empty at the chosen path before it is loaded as the
            // layout below.
            if (!File.Exists(txtSablon.Text))
                File.WriteAllText(txtSablon.Text, "");
            // The designer opens with the form's rows already bound, so their fields are available
            // while laying out the label.
            YazdirmaIslemi.Instance.etiketYazdir(txtSablon.Text, liste).ShowDesignerDialog();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            Yazdirma ayarlar = Ayarlar();
            if (ayarlar != null)
                MessageBox.Show(YazdirmaIslemi.Instance.dosyaYaz(yer, ayarlar, out string hata) ? "KAYDEDİLDİ." : hata);
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            Yazdirma ayarlar = Ayarlar();
            // Invalid settings or an empty row list both end here; an empty list shows no message.
            if (ayarlar == null || liste.Count == 0)
                return;
            XtraReport rapor = YazdirmaIslemi.Instance.etiketYazdir(ayarlar.SablonYolu, liste);
            // With preview on, the saved printer is not used here, and printing is left to the
            // preview window.
            if (ayarlar.YazdirmadanOnceEkrandaGoster)
            {
                rapor.ShowRibbonPreview();
                return;
            }
            // The margins warning is turned off so an unattended print does not stop on that
            // prompt, and the document is built before printing.
            rapor.ShowPrintMarginsWarning = false;
            rapor.CreateDocument();
            // Passing a printer name sends the job to that printer without a print dialog.
            new ReportPrintTool(rapor).Print(ayarlar.Yazici);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
