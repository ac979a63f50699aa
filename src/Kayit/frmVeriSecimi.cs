/*
 * Lists lot-tracked production records from the database in a grid and prints labels for them,
 * either one row at a time or every ticked row at once. On load, LotLariGetir runs one SQL query
 * and maps each result row by position into an UretimClass, and the grid columns are then set up
 * by index, so the select list, the UretimClass property order and the column indexes must all
 * stay in step. Column 11 holds a print button and column 12 is read as the tick. Both print paths
 * hand their rows to Yaz, which splits them by Turu and sends each group to a saved label setup or
 * to a selection dialog.
 */
using DevExpress.XtraEditors;
using MyLibrary;
using RALNETOR.MasterPage;
using RALNETOR.Uretim;
using RALNETOR.Wait;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;

namespace RALNETOR.Kayit
{
    public class frmVeriSecimi : XtraForm
    {
        private IContainer components = null;
        private GroupControl groupControl1;
        private GroupControl groupControl2;
        private LabelControl labelControl1;
        private TextEdit txtUrunArama;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridView gridView1;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private SimpleButton btnKapat;
        private SimpleButton btnSecilenleriYazdir;

        public DataRowView VeriBilgisi { get; set; }
        public string Arama { get; set; }

        public frmVeriSecimi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns are addressed only by index, so adding or reordering UretimClass properties
        /// shifts every caption, editor and visibility set here.
        /// </summary>
        private void frmMalzemeSecimi_Load(object sender, EventArgs e)
        {
            gridControl1.DataSource = LotLariGetir(clsGenel.IstasyonBilgileri.AmbarID);

            // Columns 0 to 4 are hidden.
            for (int i = 0; i < 5; i++)
            {
                gridView1.Columns[i].Visible = false;
            }

            // Only columns 5 to 10 are locked. Column 11 and later stay editable, which lets the
            // print button in column 11 and the tick in column 12 respond to the user.
            for (int i = 5; i < 11; i++)
            {
                gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                gridView1.Columns[i].OptionsColumn.ReadOnly = true;
            }

            gridView1.Columns[5].Caption = "Ürün Kodu";
            gridView1.Columns[6].Caption = "Açıklaması";
            gridView1.Columns[7].Caption = "Miktar";
            gridView1.Columns[8].Caption = "Birim";
            gridView1.Columns[9].Caption = "Koli İçi Mkt";
            gridView1.Columns[10].Caption = "Lot Barkodu";
            gridView1.Columns[11].Caption = "";

            // HideTextEditor leaves only the print glyph in the cell, and a click on it goes to
            // btnYazdir.
            RepositoryItemButtonEdit repositoryItemButtonEdit = new RepositoryItemButtonEdit();
            repositoryItemButtonEdit.ButtonClick += btnYazdir;
            repositoryItemButtonEdit.Buttons[0].Kind = ButtonPredefines.Glyph;
            repositoryItemButtonEdit.TextEditStyle = TextEditStyles.HideTextEditor;
            repositoryItemButtonEdit.Buttons[0].Image = Properties.Resources.icn24_print;

            gridView1.Columns[11].ColumnEdit = repositoryItemButtonEdit;
            // Moving column 12 to visible index 0 and column 11 to index 1 puts the tick and the
            // print button at the left edge.
            gridView1.Columns[12].VisibleIndex = 0;
            gridView1.Columns[11].VisibleIndex = 1;

            gridView1.Columns[13].Caption = "Koli İçi Pkt";
            gridView1.Columns[14].Visible = false;
            gridView1.Columns[15].Visible = false;
            gridView1.Columns[16].Caption = "Üretim Zamanı";
            RepositoryItemDateEdit repositoryItemDateEdit = new RepositoryItemDateEdit();
            repositoryItemDateEdit.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            repositoryItemDateEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridView1.Columns[16].ColumnEdit = repositoryItemDateEdit;
            gridView1.Columns[17].Caption = "Parti No";

            // Best fit runs after the captions are set, so widths fit the new header texts.
            gridView1.BestFitColumns();
        }

        /// <summary>
        /// A wait form stays up while the query runs and closes after the rows are mapped.
        /// </summary>
        private List<UretimClass> LotLariGetir(int ambarID)
        {
            SplashScreenManager.ShowForm(typeof(wtGenel));
            SplashScreenManager.Default.SetWaitFormCaption("Lütfen Bekleyin");
            SplashScreenManager.Default.SetWaitFormDescription("Satırlar Listeleniyor");

            List<UretimClass> items = new List<UretimClass>();
            // Only rows with FS.TURU = 2, lot-tracked items (SERI_LOT = 1) and headers that are
            // neither deleted nor cancelled are listed, newest header date first. KOLI divides
            // this unit's CARPAN2 by the CARPAN2 of the item's other non-base unit, the one whose
            // barcode differs from this unit's first barcode. For example, 24 / 6 gives 4 packs
            // per box. That subquery takes the first such unit other than this one, so more units
            // or barcodes do not make it return several rows.
            string cmdText = string.Format
                (@"select FS.GUI_ID, FS.ITEM_ID, FS.BIRIM_ID, MB.CARPAN1, MB.CARPAN2, MZ.KODU, MZ.ACIKLAMASI, ST.MIKTAR, MB.KODU, 
                    ISNULL((SELECT TOP 1 BARKOD FROM LANRERO_{0}_BARKOD AS BR WHERE BR.BIRIM_ID = MB.ID), '') BARKOD, 
                    ST.LOT_NO, 
                    MB.CARPAN2 / (SELECT TOP 1 xMB.CARPAN2 FROM LANRERO_{0}_BARKOD AS xBR LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS xMB ON xBR.BIRIM_ID = xMB.ID WHERE xBR.BARKOD <> ISNULL((SELECT TOP 1 BARKOD FROM LANRERO_{0}_BARKOD AS BR WHERE BR.BIRIM_ID = MB.ID), '') AND xMB.ANABIRIM = 0 AND xMB.ITEM_ID = MZ.ID AND xMB.ID <> MB.ID) [KOLI],
                    MZ.TURU, IIP.UNVAN, ST.URETIM_TARIHI, ST.ACIKLAMA
                    from LANRERO_{0}_FSATIR AS FS WITH(NOLOCK)
                    left outer join LANRERO_{0}_SERILOT AS ST WITH(NOLOCK) on FS.ID = ST.SATIR_ID
                    left outer join LANRERO_{0}_MALZEME_BIRIMI AS MB WITH(NOLOCK) on FS.BIRIM_ID = MB.ID
                    left outer join LANRERO_{0}_MALZEME AS MZ WITH(NOLOCK) on FS.ITEM_ID = MZ.ID
                    LEFT OUTER JOIN LANRERO_{0}_FBASLIK AS FB WITH(NOLOCK) ON FB.ID =FS.BASLIK_ID
                    LEFT OUTER JOIN LANRERO_{0}_IS_ISTASYONU_PERSONELLERI AS IIP ON FB.KIOKS_KULLANICI = IIP.ID
                    WHERE FS.TURU = 2 AND MZ.SERI_LOT = 1 AND FB.SILEN_KULLANICI IS NULL AND FB.IPTAL_EDEN IS NULL ORDER BY FB.TARIH DESC", clsGenel.IstasyonBilgileri.FirmaKodu);
            // The query runs as plain text with a timeout of 60.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, cmdText, CommandType.Text, 60, out MyConnect.Instance.exp);

            // Values are read by ordinal, so the select list order matters. Ordinal 8 is the unit
            // code MB.KODU, 11 is KOLI and 12 is MZ.TURU, which Yaz later uses to split the rows.
            foreach (DataRow item in dt.Rows)
            {
                items.Add(new UretimClass()
                {
                    Gui = item[0]._ToString(),
                    UrunID = item[1]._ToIntegerR(),
                    BirimID = item[2]._ToIntegerR(),
                    Carpan1 = item[3]._ToDoubleR(),
                    Carpan2 = item[4]._ToDoubleR(),
                    UrunKodu = item[5]._ToString(),
                    Aciklamasi = item[6]._ToString(),
                    Miktar = item[7]._ToDoubleR(),
                    Birim = item[8]._ToString(),
                    Barkod = item[9]._ToString(),
                    LotBarkod = item[10]._ToString(),
                    KoliIciPaket = item[11]._ToIntegerR(),
                    Turu = item[12]._ToIntegerR(),
                    Paketleyen = item[13]._ToString(),
                    Saat = item[14]._ToDateTimeR(),
                    PartiNo = item[15]._ToString(),
                });
            }

            SplashScreenManager.CloseForm();
            return items;
        }

        /// <summary>
        /// The row comes from the grid's focused row, not from the event arguments, and it is
        /// printed as a one-item list.
        /// </summary>
        private void btnYazdir(object sender, ButtonPressedEventArgs e)
        {
            UretimClass u = gridView1.GetFocusedRow() as UretimClass;
            Yaz(new List<UretimClass>() { u });
        }

        /// <summary>
        /// The loop only goes up to RowCount, so it walks the rows currently in the view. A row
        /// counts as selected when its column 12 value converts to true.
        /// </summary>
        private void btnSecilenleriYazdir_Click(object sender, EventArgs e)
        {
            List<UretimClass> items = new List<UretimClass>();

            for (int i = 0; i < gridView1.RowCount; i++)
            {
                if (gridView1.GetRowCellValue(i, gridView1.Columns[12])._ToBooleanR())
                {
                    items.Add(gridView1.GetRow(i) as UretimClass);
                }
            }

            Yaz(items);
        }
        
        /// <summary>
        /// Only rows with Turu 2 (product) or 4 (semi-finished) are printed, and each kind is
        /// printed as its own batch. Rows of any other Turu are dropped, and an empty list prints
        /// nothing.
        /// </summary>
        private void Yaz(List<UretimClass> uret)
        {
            //1- ÜRÜN
            if (uret.Count(x => x.Turu == 2) > 0)
            {
                // dosyaOku returns the saved label setup for the product print spot. When it
                // returns null, a modal list dialog takes the rows instead of printing directly.
                Yazdirma urunEtiket = YazdirmaIslemi.Instance.dosyaOku(YazdirmaIslemi.YazdirmaYerleri.SonUrunYazdirma);
                if (urunEtiket == null)
                {
                    new frmYazdirmaListesi(uret.Where(x => x.Turu == 2).ToList(), YazdirmaIslemi.YazdirmaYerleri.SonUrunYazdirma).ShowDialog();
                }
                else
                {
                    // The report is built from the setup's template path and the product rows
                    // only.
                    XtraReport xtraUrun = YazdirmaIslemi.Instance.etiketYazdir(urunEtiket.SablonYolu, uret.Where(x => x.Turu == 2).ToList());

                    //Rapor nesnemizde PrintMarginsWarning Özelliğini Kapyoruz.
                    if (urunEtiket.YazdirmadanOnceEkrandaGoster)
                    {
                        xtraUrun.ShowRibbonPreview();
                    }
                    else
                    {
                        // The margin warning is turned off so a direct print does not stop on a
                        // dialog, and CreateDocument builds the pages before ReportPrintTool sends
                        // them to the configured printer.
                        xtraUrun.ShowPrintMarginsWarning = false;
                        xtraUrun.CreateDocument();
                        ReportPrintTool pt = new ReportPrintTool(xtraUrun);
                        pt.Print(urunEtiket.Yazici);
                    }
                }

            }

            //4- YARI MAMUL
            if (uret.Count(x => x.Turu == 4) > 0)
            {
                // This follows the same flow as the product branch, but uses the semi-finished
                // print spot and the Turu 4 rows.
                Yazdirma yariEtiket = YazdirmaIslemi.Instance.dosyaOku(YazdirmaIslemi.YazdirmaYerleri.YariMamulYazdirma);
                if (yariEtiket == null)
                {
                    new frmYazdirmaListesi(uret.Where(x => x.Turu == 4).ToList(), YazdirmaIslemi.YazdirmaYerleri.YariMamulYazdirma).ShowDialog();
                }
                else
                {
                    XtraReport xtraYari = YazdirmaIslemi.Instance.etiketYazdir(yariEtiket.SablonYolu, uret.Where(x => x.Turu == 4).ToList());
                    //Rapor nesnemizde PrintMarginsWarning Özelliğini Kapyoruz.
                    if (yariEtiket.YazdirmadanOnceEkrandaGoster)
                    {
                        xtraYari.ShowRibbonPreview();
                    }
                    else
                    {
                        // As in the product branch, the document is built before it is sent to the
                        // printer.
                        xtraYari.ShowPrintMarginsWarning = false;
                        xtraYari.CreateDocument();
                        ReportPrintTool pt = new ReportPrintTool(xtraYari);
                        pt.Print(yariEtiket.Yazici);
                    }
                }

            }
        }
        
        private void txtUrunArama_KeyUp(object sender, KeyEventArgs e)
        {
            // The search text is wrapped in double quotes, so the find filter matches it as one
            // phrase rather than as separate words. It is reapplied on every key release.
            gridView1.FindFilterText = "\"" + txtUrunArama.Text + "\"";
        }

        /// <summary>
        /// A tick-column change flips the tick on the focused row, then moves focus down. After the last
        /// row it wraps to the first, so repeated taps walk through the list. The count is then
        /// rebuilt from scratch. For example, 3 ticked rows show "(3) SEÇİLENLERİ YAZDIR" on two
        /// lines. Edits in other columns, such as Parti No, are left to the editor.
        /// </summary>
        private void gridView1_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column != gridView1.Columns[12]) return;
            gridView1.SetFocusedRowCellValue(gridView1.Columns[12], !gridView1.GetFocusedRowCellValue(gridView1.Columns[12])._ToBooleanR());
            if (gridView1.FocusedRowHandle + 1 == gridView1.RowCount) gridView1.MoveFirst(); else gridView1.MoveNext();
            // The tick count is recomputed over all rows in the view each time, not adjusted up or
            // down, so it always matches the grid.
            int seciliAdet = 0;
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                if (gridView1.GetRowCellValue(i, gridView1.Columns[12])._ToBooleanR())
                {
                    seciliAdet++;
                }
            }
            btnSecilenleriYazdir.Text = string.Format("({0}) SEÇİLENLERİ\r\nYAZDIR", seciliAdet);
        }

        /// <summary>
        /// The form just closes, and nothing is printed or saved.
        /// </summary>
        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Designer-created components are released before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The top group, docked at 131 pixels high, holds the search box and the two buttons, and
        /// the grid fills the rest of the form. This method also wires the Load, search, print,
        /// close and cell-change handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmVeriSecimi));
            this.groupControl1 = new GroupControl();
            this.btnSecilenleriYazdir = new SimpleButton();
            this.btnKapat = new SimpleButton();
            this.labelControl1 = new LabelControl();
            this.txtUrunArama = new TextEdit();
            this.groupControl2 = new GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new GridView();
            this.repositoryItemComboBox1 = new RepositoryItemComboBox();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.txtUrunArama.Properties)).BeginInit();
            ((ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnSecilenleriYazdir);
            this.groupControl1.Controls.Add(this.btnKapat);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtUrunArama);
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Location = new Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(1018, 131);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "KAYIT ARAMA";
            // 
            // btnSecilenleriYazdir
            // 
            this.btnSecilenleriYazdir.Anchor = AnchorStyles.Top;
            this.btnSecilenleriYazdir.Appearance.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            this.btnSecilenleriYazdir.Appearance.Options.UseFont = true;
            this.btnSecilenleriYazdir.ImageLocation = ImageLocation.MiddleLeft;
            this.btnSecilenleriYazdir.Location = new Point(426, 71);
            this.btnSecilenleriYazdir.Name = "btnSecilenleriYazdir";
            this.btnSecilenleriYazdir.Size = new Size(185, 48);
            this.btnSecilenleriYazdir.TabIndex = 4;
            this.btnSecilenleriYazdir.Text = "SEÇİLENLERİ\r\nYAZDIR";
            this.btnSecilenleriYazdir.Click += new EventHandler(this.btnSecilenleriYazdir_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Anchor = AnchorStyles.Top;
            this.btnKapat.Appearance.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            this.btnKapat.Appearance.Options.UseFont = true;
            this.btnKapat.Location = new Point(619, 71);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new Size(185, 48);
            this.btnKapat.TabIndex = 5;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new EventHandler(this.btnKapat_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = AnchorStyles.Top;
            this.labelControl1.Appearance.Font = new Font("Tahoma", 15F, FontStyle.Bold);
            this.labelControl1.Location = new Point(214, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(186, 24);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "ARANACAK METİN";
            // 
            // txtUrunArama
            // 
            this.txtUrunArama.Anchor = AnchorStyles.Top;
            this.txtUrunArama.Location = new Point(426, 35);
            this.txtUrunArama.Name = "txtUrunArama";
            this.txtUrunArama.Properties.Appearance.Font = new Font("Tahoma", 15F);
            this.txtUrunArama.Properties.Appearance.Options.UseFont = true;
            this.txtUrunArama.Size = new Size(378, 30);
            this.txtUrunArama.TabIndex = 2;
            this.txtUrunArama.KeyUp += new KeyEventHandler(this.txtUrunArama_KeyUp);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControl1);
            this.groupControl2.Dock = DockStyle.Fill;
            this.groupControl2.Location = new Point(0, 131);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new Size(1018, 319);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "KAYIT LİSTESİ";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Font = new Font("Calibri", 12F);
            this.gridControl1.Location = new Point(2, 20);
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.gridControl1.Size = new Size(1014, 297);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.Font = new Font("Calibri", 15.25F, FontStyle.Bold);
            this.gridView1.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView1.Appearance.FooterPanel.Font = new Font("Calibri", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.gridView1.Appearance.FooterPanel.ForeColor = Color.Red;
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.Font = new Font("Calibri", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = new Font("Calibri", 15F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.SelectedRow.Font = new Font("Calibri", 15F, FontStyle.Bold);
            this.gridView1.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // frmVeriSecimi
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1018, 450);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmVeriSecimi";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "KAYIT SEÇİMİ";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmMalzemeSecimi_Load);
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize)(this.txtUrunArama.Properties)).EndInit();
            ((ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
