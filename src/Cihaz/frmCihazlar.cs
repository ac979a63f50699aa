/*
 * Lets the operator pick the scale's serial port and baud rate, and keeps them as two text lines
 * (port, then baud) in a file in the startup folder. The constructor loads that file into the
 * form, and the save button writes it back.
 */
using DevExpress.XtraEditors;
using MyLibrary;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace RALNETOR.Cihaz
{
    /// <summary>
    /// Bu istasyonun terazi ayarları: seri portu ve baud hızı, Paketleme.Inc'nin yanındaki Terazi.Inc'de.
    /// </summary>
    public partial class frmCihazlar : XtraForm
    {
        readonly string dosya = clsGenel._pathAna + "\\Terazi.Inc";

        public frmCihazlar()
        {
            InitializeComponent();
            // Only ports present right now are listed, but a saved port that is missing still
            // shows as the combo text.
            cmbPort.Items.AddRange(SerialPort.GetPortNames());
            if (File.Exists(dosya))
            {
                string[] ayarlar = File.ReadAllLines(dosya);
                // The file is read by position, matching the order the save writes. A file with
                // fewer than two lines makes these indexes throw.
                cmbPort.Text = ayarlar[0];
                txtBaudRate.Text = ayarlar[1];
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // For example, "9600" passes and "96k" stops here.
            if (cmbPort.Text.Trim() == "" || !int.TryParse(txtBaudRate.Text, out _))
            {
                MessageBox.Show("PORT SEÇİN, BAUD RATE SAYI OLMALI.");
                return;
            }
            MessageBox.Show(MyTools.Instance.ListToTxtFile(dosya, new List<string> { cmbPort.Text, txtBaudRate.Text }, out string hata) ? "KAYDEDİLDİ." : hata);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
