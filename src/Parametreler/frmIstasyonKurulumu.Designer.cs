using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace RALNETOR.Parametreler
{
    partial class frmIstasyonKurulumu
    {
        private void InitializeComponent()
        {
            this.lblBaglanti = new LabelControl();
            this.txtBaglanti = new TextEdit();
            this.lblFirmaID = new LabelControl();
            this.txtFirmaID = new TextEdit();
            this.lblFirmaKodu = new LabelControl();
            this.txtFirmaKodu = new TextEdit();
            this.lblFirmaBilgisi = new LabelControl();
            this.txtFirmaBilgisi = new TextEdit();
            this.lblAmbarID = new LabelControl();
            this.txtAmbarID = new TextEdit();
            this.lblAmbarKodu = new LabelControl();
            this.txtAmbarKodu = new TextEdit();
            this.lblAmbarBilgisi = new LabelControl();
            this.txtAmbarBilgisi = new TextEdit();
            this.lblTerminalKodu = new LabelControl();
            this.txtTerminalKodu = new TextEdit();
            this.btnKaydet = new SimpleButton();
            this.SuspendLayout();
            this.lblBaglanti.Location = new Point(12, 18);
            this.lblBaglanti.Text = "BAĞLANTI";
            this.txtBaglanti.Location = new Point(130, 15);
            this.txtBaglanti.Size = new Size(360, 22);
            this.lblFirmaID.Location = new Point(12, 53);
            this.lblFirmaID.Text = "FİRMA ID";
            this.txtFirmaID.Location = new Point(130, 50);
            this.txtFirmaID.Size = new Size(360, 22);
            this.lblFirmaKodu.Location = new Point(12, 88);
            this.lblFirmaKodu.Text = "FİRMA KODU";
            this.txtFirmaKodu.Location = new Point(130, 85);
            this.txtFirmaKodu.Size = new Size(360, 22);
            this.lblFirmaBilgisi.Location = new Point(12, 123);
            this.lblFirmaBilgisi.Text = "FİRMA ADI";
            this.txtFirmaBilgisi.Location = new Point(130, 120);
            this.txtFirmaBilgisi.Size = new Size(360, 22);
            this.lblAmbarID.Location = new Point(12, 158);
            this.lblAmbarID.Text = "AMBAR ID";
            this.txtAmbarID.Location = new Point(130, 155);
            this.txtAmbarID.Size = new Size(360, 22);
            this.lblAmbarKodu.Location = new Point(12, 193);
            this.lblAmbarKodu.Text = "AMBAR KODU";
            this.txtAmbarKodu.Location = new Point(130, 190);
            this.txtAmbarKodu.Size = new Size(360, 22);
            this.lblAmbarBilgisi.Location = new Point(12, 228);
            this.lblAmbarBilgisi.Text = "AMBAR ADI";
            this.txtAmbarBilgisi.Location = new Point(130, 225);
            this.txtAmbarBilgisi.Size = new Size(360, 22);
            this.lblTerminalKodu.Location = new Point(12, 263);
            this.lblTerminalKodu.Text = "TERMİNAL KODU";
            this.txtTerminalKodu.Location = new Point(130, 260);
            this.txtTerminalKodu.Size = new Size(360, 22);
            this.btnKaydet.Appearance.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            this.btnKaydet.Location = new Point(305, 295);
            this.btnKaydet.Size = new Size(185, 48);
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            this.ClientSize = new Size(505, 355);
            this.Controls.AddRange(new Control[] {
            this.lblBaglanti, this.txtBaglanti, this.lblFirmaID, this.txtFirmaID, this.lblFirmaKodu, this.txtFirmaKodu, this.lblFirmaBilgisi, this.txtFirmaBilgisi, this.lblAmbarID, this.txtAmbarID, this.lblAmbarKodu, this.txtAmbarKodu, this.lblAmbarBilgisi, this.txtAmbarBilgisi, this.lblTerminalKodu, this.txtTerminalKodu, this.btnKaydet});
            this.Name = "frmIstasyonKurulumu";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "İSTASYON KURULUMU";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private LabelControl lblBaglanti;
        private TextEdit txtBaglanti;
        private LabelControl lblFirmaID;
        private TextEdit txtFirmaID;
        private LabelControl lblFirmaKodu;
        private TextEdit txtFirmaKodu;
        private LabelControl lblFirmaBilgisi;
        private TextEdit txtFirmaBilgisi;
        private LabelControl lblAmbarID;
        private TextEdit txtAmbarID;
        private LabelControl lblAmbarKodu;
        private TextEdit txtAmbarKodu;
        private LabelControl lblAmbarBilgisi;
        private TextEdit txtAmbarBilgisi;
        private LabelControl lblTerminalKodu;
        private TextEdit txtTerminalKodu;
        private SimpleButton btnKaydet;
    }
}
