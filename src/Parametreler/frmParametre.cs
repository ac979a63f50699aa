/*
 * Settings menu that opens modal dialogs: two buttons open the print list form with an empty
 * production list, set for final-product or semi-finished barcode layouts, one opens the device
 * form, and the last closes this form.
 */
using DevExpress.XtraEditors;
using RALNETOR.Cihaz;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RALNETOR.Parametreler
{
    public partial class frmParametre : XtraForm
    {
        public frmParametre()
        {
            InitializeComponent();
        }

        private void btnBarkodBas_Click(object sender, EventArgs e)
        {
           // The using block disposes the dialog once ShowDialog returns.
           using (RALNETOR.Uretim.frmYazdirmaListesi frm = new RALNETOR.Uretim.frmYazdirmaListesi(new List<RALNETOR.Uretim.UretimClass>(), Uretim.YazdirmaIslemi.YazdirmaYerleri.SonUrunYazdirma)) frm.ShowDialog();
        }

        private void btnUretimiKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnMamulBarkodTasarimi_Click(object sender, EventArgs e)
        {
            using (RALNETOR.Uretim.frmYazdirmaListesi frm = new RALNETOR.Uretim.frmYazdirmaListesi(new List<RALNETOR.Uretim.UretimClass>(), Uretim.YazdirmaIslemi.YazdirmaYerleri.YariMamulYazdirma)) frm.ShowDialog();
        }

        private void btnTerazi_Click(object sender, EventArgs e)
        {
            using (frmCihazlar frm = new frmCihazlar()) frm.ShowDialog();
        }
    }
}
