using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MyLibrary;
using RALNETOR.Cihaz;
using RALNETOR.Kayit;
using RALNETOR.MasterPage;
using RALNETOR.Parametreler;
using RALNETOR.Uretim;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static RALNETOR.Tests.Yardimci;

namespace RALNETOR.Tests
{
    public class IsTestleri
    {
        // A01 bitmiş ürün (koli 24, paket 6 → koli içi 4 paket), B01 yarı mamul, C01 başka tür.
        static readonly string[] Lotlar =
        {
            "INSERT INTO LANRERO_T01_MALZEME VALUES (1,'A01','MAMUL A',10,0,2,1), (2,'B01','YARI B',20,0,4,1), (3,'C01','DIGER C',30,0,1,1), (4,'D01','PASIF D',40,1,4,1)",
            "INSERT INTO LANRERO_T01_MALZEME_BIRIMI VALUES (10,1,'ADET',1,1,1), (11,1,'KOLI',1,24,0), (12,1,'PAKET',1,6,0), (20,2,'ADET',1,1,1), (30,3,'ADET',1,1,1)",
            "INSERT INTO LANRERO_T01_BARKOD VALUES (11,'K-A'), (12,'P-A'), (20,'B-B')",
            "INSERT INTO LANRERO_T01_FBASLIK VALUES (1,'2026-01-01',1,NULL,NULL), (2,'2026-01-02',1,NULL,NULL), (3,'2026-01-03',1,5,NULL)",
            "INSERT INTO LANRERO_T01_FSATIR VALUES (1,1,'G1',1,11,2), (2,2,'G2',2,20,2), (3,2,'G3',3,30,2), (4,3,'G4',1,11,2), (5,1,'G5',1,11,1)",
            "INSERT INTO LANRERO_T01_SERILOT VALUES (1,'LOT-A',5,'2026-01-01 08:30','P1'), (2,'LOT-B',7,'2026-01-02 09:00','P2'), (3,'LOT-C',1,NULL,''), (4,'LOT-SILINMIS',1,NULL,''), (5,'LOT-TUR1',1,NULL,'')",
            "INSERT INTO LANRERO_T01_IS_ISTASYONU_PERSONELLERI VALUES (1,'USTA','123',1), (2,'ESKI','999',0)"
        };

        static frmAnaSayfa GirisYap(string sifre)
        {
            frmAnaSayfa frm = new frmAnaSayfa();
            frm.Show();
            Alan<TextEdit>(frm, "txtSifre").Text = sifre;
            Diyaloglarla(() => Tikla(frm, "btnGiris"));
            return frm;
        }

        static frmVeriSecimi KayitSecimi()
        {
            frmVeriSecimi frm = new frmVeriSecimi();
            frm.Show();
            return frm;
        }

        // Izgarada sütun 12 (seçim) ilk, sütun 11 (yazdır düğmesi) ikinci sırada görünür.
        static void HucreTikla(frmVeriSecimi frm, int satir, int sutun)
        {
            Cagir(Alan<GridControl>(frm, "gridControl1").Controls[0], "OnCellClick", new DataGridViewCellEventArgs(sutun, satir));
        }

        static void Ayarla(Form f, string sablon, string yazici)
        {
            File.WriteAllText(sablon, "[UrunKodu];[LotBarkod];[KoliIciPaket]");
            Alan<TextEdit>(f, "txtSablon").Text = sablon;
            Alan<ComboBox>(f, "cmbYazici").Text = yazici;
        }

        [Fact]
        public void KurulumIstasyonDosyasiniSifreliYazarVeTerminaliBirKezKaydeder()
        {
            Hazirla();
            frmIstasyonKurulumu frm = new frmIstasyonKurulumu();
            frm.Show();
            Assert.Equal(new[] { "TÜM ALANLARI DOLDURUN, ID ALANLARINA SAYI GİRİN." }, Diyaloglarla(() => Tikla(frm, "btnKaydet")));
            Assert.False(File.Exists("Paketleme.Inc"));

            string[] degerler = { Baglanti, "1", "T01", "FIRMA", "7", "A1", "AMBAR", "TRM1" };
            string[] alanlar = { "txtBaglanti", "txtFirmaID", "txtFirmaKodu", "txtFirmaBilgisi", "txtAmbarID", "txtAmbarKodu", "txtAmbarBilgisi", "txtTerminalKodu" };
            for (int i = 0; i < alanlar.Length; i++)
                Alan<TextEdit>(frm, alanlar[i]).Text = degerler[i];
            Assert.Equal(new[] { "Parametreler Oluşturuldu." }, Diyaloglarla(() => Tikla(frm, "btnKaydet")));
            Diyaloglarla(() => Tikla(frm, "btnKaydet"));
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.DoesNotContain("T01", File.ReadAllText("Paketleme.Inc"));

            clsGenel.MyConnect = null;
            clsIstasyonBilgileri.Instance.IsletmeBilgileriOku();
            Assert.Equal(Baglanti, clsGenel.MyConnect);
            Assert.Equal("AMBAR", clsGenel.IstasyonBilgileri.AmbarBilgisi);
            Assert.Equal(7, clsGenel.IstasyonBilgileri.AmbarID);
            clsTerminal_ terminal = clsTerminalIslemleri.Instance.TerminalGetir();
            Assert.Equal(terminal.ID, clsGenel.IstasyonBilgileri.TERMINAL_ID);
            Assert.Equal("TRM1", terminal.KODU);
            Assert.Equal(Environment.MachineName + "," + File.ReadAllText("/etc/machine-id").Trim(), terminal.PROCESS);
            Assert.Equal(1, MyConnect.Instance.ExecuteScalar_Int(Baglanti, "SELECT COUNT(*) FROM LANRERO_T01_URETIM_ISTASYON_TERMINALLERI", CommandType.Text, 60, out _));
        }

        [Fact]
        public void AnaSayfaDogruSifreyleDugmeleriAcarYanlisSifreyleKilitliTutar()
        {
            Hazirla(Lotlar);
            clsTerminalIslemleri.Instance.TerminalEkle(new clsTerminal_ { KODU = "TRM1", PROCESS = clsTerminalIslemleri.Instance.getBoardSerials() });
            frmAnaSayfa frm = GirisYap("999");
            Assert.Equal(new object[] { "USTA" }, Alan<ListBox>(frm, "lstPersonel").Items.Cast<object>());
            Assert.False(Alan<SimpleButton>(frm, "btnKayitSecimi").Enabled);

            frm = GirisYap("123");
            Assert.Equal("USTA - TRM1", Alan<LabelControl>(frm, "lblKullanici").Text);
            Assert.True(Alan<SimpleButton>(frm, "btnYariMamul").Enabled);
        }

        [Fact]
        public void YariMamulListesiSecilenUrunuAnaSayfayaVerir()
        {
            Hazirla(Lotlar);
            frmAnaSayfa frm = GirisYap("123");
            Diyaloglarla(() => Tikla(frm, "btnYariMamul"), f =>
            {
                Control[] dugmeler = f.Controls[0].Controls.Cast<Control>().ToArray();
                Assert.Equal(new[] { "KAPAT", "YARI B" }, dugmeler.Select(d => d.Text));
                ((Button)dugmeler[1]).PerformClick();
            });
            Assert.Equal("B01 - YARI B", Alan<LabelControl>(frm, "lblUrun").Text);
        }

        [Fact]
        public void KayitSecimiLotlariListelerSuzerVeSecilenleriSayar()
        {
            Hazirla(Lotlar);
            frmVeriSecimi frm = KayitSecimi();
            GridView gorunum = Alan<GridView>(frm, "gridView1");
            Assert.Equal(3, gorunum.RowCount);
            UretimClass a = (UretimClass)gorunum.GetRow(2);
            Assert.Equal("LOT-A", a.LotBarkod);
            Assert.Equal(4, a.KoliIciPaket);
            Assert.Equal("K-A", a.Barkod);
            Assert.Equal("Koli İçi Mkt", gorunum.Columns[9].Caption);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is Wait.wtGenel);

            TextEdit arama = Alan<TextEdit>(frm, "txtUrunArama");
            arama.Text = "lot-b";
            Cagir(frm, "txtUrunArama_KeyUp", arama, new KeyEventArgs(Keys.B));
            Assert.Equal(1, gorunum.RowCount);
            arama.Text = "";
            Cagir(frm, "txtUrunArama_KeyUp", arama, new KeyEventArgs(Keys.Back));

            HucreTikla(frm, 0, 0);
            HucreTikla(frm, 2, 0);
            // Parti No düzenlemesi işaretleri değiştirmez, satıra yazılır.
            DataGridView izgara = (DataGridView)Alan<GridControl>(frm, "gridControl1").Controls[0];
            izgara.CurrentCell = izgara[10, 2];
            izgara.BeginEdit(true);
            izgara.EditingControl.Text = "P9";
            izgara.EndEdit();
            Assert.Equal("P9", a.PartiNo);
            Assert.Equal("(2) SEÇİLENLERİ\r\nYAZDIR", Alan<SimpleButton>(frm, "btnSecilenleriYazdir").Text);
            Assert.True(a.Secim);

            // Birimin ikinci barkodu ve iki ana dışı birimli malzemenin ana birimdeki lotu koli alt sorgusunu bozmaz.
            Sql("INSERT INTO LANRERO_T01_BARKOD VALUES (11,'K-A2'), (12,'P-A2'); INSERT INTO LANRERO_T01_FSATIR VALUES (6,1,'G6',1,10,2); INSERT INTO LANRERO_T01_SERILOT VALUES (6,'LOT-ADET',24,NULL,'')");
            gorunum = Alan<GridView>(KayitSecimi(), "gridView1");
            Assert.Equal(4, gorunum.RowCount);
            Assert.Equal(4, Enumerable.Range(0, 4).Select(i => (UretimClass)gorunum.GetRow(i)).Single(u => u.LotBarkod == "LOT-A").KoliIciPaket);
        }

        [Fact]
        public void BarkodTasarimindaKaydedilenAyarlarlaHerTurKendiYazicisinaBasilir()
        {
            Hazirla(Lotlar);
            frmParametre parametre = new frmParametre();
            parametre.Show();
            var mesajlar = Diyaloglarla(() => Tikla(parametre, "btnBarkodBas"), f =>
            {
                Tikla(f, "btnKaydet");
                Ayarla(f, "son.txt", "SON");
                Tikla(f, "btnKaydet");
                Tikla(f, "btnKapat");
            });
            Assert.Equal(new[] { "ŞABLON VE YAZICI SEÇİN.", "KAYDEDİLDİ." }, mesajlar);
            Diyaloglarla(() => Tikla(parametre, "btnMamulBarkodTasarimi"), f =>
            {
                Ayarla(f, "yari.txt", "YARI");
                Tikla(f, "btnKaydet");
                Tikla(f, "btnKapat");
            });

            frmVeriSecimi frm = KayitSecimi();
            for (int i = 0; i < 3; i++)
                HucreTikla(frm, i, 0);
            Tikla(frm, "btnSecilenleriYazdir");
            Assert.Equal(new[] { "A01;LOT-A;4" }, File.ReadAllLines("SON.txt"));
            Assert.Equal(new[] { "B01;LOT-B;0" }, File.ReadAllLines("YARI.txt"));
        }

        [Fact]
        public void AyarYokkenSatirYazdirmaSecimEkraniniSatirlaAcar()
        {
            Hazirla(Lotlar);
            frmVeriSecimi frm = KayitSecimi();
            Diyaloglarla(() => HucreTikla(frm, 2, 1), f =>
            {
                Ayarla(f, "son.txt", "SON");
                Tikla(f, "btnYazdir");
                Tikla(f, "btnKapat");
            });
            Assert.Equal(new[] { "A01;LOT-A;4" }, File.ReadAllLines("SON.txt"));
            Assert.Null(YazdirmaIslemi.Instance.dosyaOku(YazdirmaIslemi.YazdirmaYerleri.SonUrunYazdirma));
        }

        [Fact]
        public void TeraziAyarlariKaydedilipYenidenGosterilir()
        {
            Hazirla();
            frmCihazlar frm = new frmCihazlar();
            frm.Show();
            Alan<ComboBox>(frm, "cmbPort").Text = "/dev/ttyS0";
            Alan<TextEdit>(frm, "txtBaudRate").Text = "hızlı";
            Assert.Equal(new[] { "PORT SEÇİN, BAUD RATE SAYI OLMALI." }, Diyaloglarla(() => Tikla(frm, "btnKaydet")));
            Alan<TextEdit>(frm, "txtBaudRate").Text = "9600";
            Assert.Equal(new[] { "KAYDEDİLDİ." }, Diyaloglarla(() => Tikla(frm, "btnKaydet")));

            frm = new frmCihazlar();
            Assert.Equal("/dev/ttyS0", Alan<ComboBox>(frm, "cmbPort").Text);
            Assert.Equal("9600", Alan<TextEdit>(frm, "txtBaudRate").Text);
        }
    }
}
