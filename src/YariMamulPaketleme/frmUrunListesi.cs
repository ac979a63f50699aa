/*
 * Shows the items returned by a material query as large touch buttons in a scrollable panel. Load
 * builds the SQL and ButonlariOlustur adds a red close button, then one blue button per row.
 * Clicking a row button stores that row in VeriBilgisi and closes the form, while the close button
 * closes it without setting VeriBilgisi.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MyLibrary;

namespace RALNETOR.YariMamulPaketleme
{
    public partial class frmUrunListesi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays null unless an item button was clicked, so callers read it after the form has
        /// closed.
        /// </summary>
        public DataRow VeriBilgisi { get; set; }
        public frmUrunListesi()
        {
            InitializeComponent();
          
        }

        private void frmUrunListesi_Load(object sender, EventArgs e)
        {
            string sqlText;

            sqlText = "SELECT MZ.ID, MZ.KODU, ACIKLAMASI, MB.ID, MB.KODU, BR.BARKOD ";
            // Each table name carries the station's company code, so the same query serves every
            // company's tables.
            sqlText += "FROM LANRERO_" + clsGenel.IstasyonBilgileri.FirmaKodu + "_MALZEME AS MZ ";
            sqlText += "LEFT OUTER JOIN LANRERO_" + clsGenel.IstasyonBilgileri.FirmaKodu + "_MALZEME_BIRIMI AS MB ON MZ.ANABIRIM_ID = MB.ID ";
            sqlText += "LEFT OUTER JOIN LANRERO_" + clsGenel.IstasyonBilgileri.FirmaKodu + "_BARKOD BR ON BR.BIRIM_ID = MB.ID ";
            // ORDER BY 3 sorts by ACIKLAMASI, the third column, which is also the text on each
            // button.
            sqlText += "WHERE DURUMU = 0 AND TURU = 4 ORDER BY 3";

            ButonlariOlustur(sqlText);

        }

        
        private void ButonlariOlustur(string sqlText)
        {
            // The first item starts at x=355 because the close button holds the x=20 slot in the
            // first row.
            int sagBosluk = 355;
            int ustBosluk = 30;
            // i is the column the next button would take. With a panel width of 800: the first
            // item goes at (355,30), then 3*335=1005 > 800 wraps to (20,160) with i=1, and the
            // next check, 2*335=670, keeps x=355.
            int i = 2;
            KapatButonu();

            // The error comes back through the shared exp field of the connection singleton, which
            // is checked after the loop.
            foreach (DataRow dr in (MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, sqlText, CommandType.Text, 60, out MyConnect.Instance.exp)).Rows)
            {
                SimpleButton btnData = new SimpleButton();
                // The row kept in Tag is what BtnData_Click hands back through VeriBilgisi.
                btnData.Tag = dr;
                btnData.Appearance.Font = new Font("Tahoma", 15F, FontStyle.Bold);
                btnData.Appearance.Options.UseFont = true;
                btnData.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                btnData.Location = new Point(sagBosluk, ustBosluk);
                btnData.LookAndFeel.SkinMaskColor = Color.Blue;
                btnData.LookAndFeel.SkinMaskColor2 = Color.Blue;
                btnData.LookAndFeel.UseDefaultLookAndFeel = false;
                btnData.Name = "btnData";
                btnData.Size = new System.Drawing.Size(300, 100);
                btnData.Text = dr[2]._ToString();
                btnData.Click += new System.EventHandler(BtnData_Click);
                scrRoll.Controls.Add(btnData);

                if (((i + 1) * 335) > scrRoll.Width)
                {
                    i = 1;
                    sagBosluk = 20;
                    ustBosluk += 130;
                }
                else
                {
                    i++;
                    sagBosluk = sagBosluk + 335;
                }
            }

            // A failed query leaves only the close button, so the error is shown.
            if (MyConnect.Instance.exp != null)
                MessageBox.Show(MyConnect.Instance.exp.Message);
        }

        private void KapatButonu()
        {
            SimpleButton btnData = new SimpleButton();
            btnData.Appearance.Font = new Font("Tahoma", 15F, FontStyle.Bold);
            btnData.Appearance.Options.UseFont = true;
            btnData.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnData.Location = new Point(20, 30);
            btnData.LookAndFeel.SkinMaskColor = Color.Red;
            btnData.LookAndFeel.SkinMaskColor2 = Color.Red;
            btnData.LookAndFeel.UseDefaultLookAndFeel = false;
            btnData.Name = "btnData";
            btnData.Size = new System.Drawing.Size(300, 100);
            btnData.Text = "KAPAT";
            btnData.Click += new System.EventHandler(BtnKapat_Click);
            scrRoll.Controls.Add(btnData);
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        
        private void BtnData_Click(object sender, EventArgs e)
        {
            // The cast is safe here because only the item buttons are wired to this handler.
            VeriBilgisi = (sender as SimpleButton).Tag as DataRow;
            this.Close();
        }
    }
}
