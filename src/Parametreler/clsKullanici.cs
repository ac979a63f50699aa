/*
 * Signs in workstation staff by password and lists active staff, reading a personnel table whose
 * name is built from clsGenel.IstasyonBilgileri.FirmaKodu. A successful sign-in also attaches this
 * machine's terminal record through clsTerminalIslemleri and keeps the result in the singleton's
 * kullanici field.
 */
using MyLibrary;
using System;
using System.Data;

namespace RALNETOR.Parametreler
{
    /// <summary>
    /// Signed-in user; TerminalBilgisi is the terminal row matched to this machine at sign-in.
    /// </summary>
    class clsKullanici
    {
        public int R_ID { get; set; }

        public clsTerminal_ TerminalBilgisi { get; set; }
        public string Unvan { get; set; }
        public string Sifre { get; set; }
    }

    class clsKullanicilar
    {
        static Lazy<clsKullanicilar> lazy = new Lazy<clsKullanicilar>(() => { return new clsKullanicilar(); });
        internal static clsKullanicilar Instance
        {
            get
            {
                return lazy.Value;
            }
        }

        internal clsKullanicilar() { }
        public clsKullanici kullanici;
        /// <summary>
        /// Returns null when no active row (DURUMU = 1) has this password; if several match, the
        /// last row read wins. kullanici is cleared first so a failed attempt does not keep the
        /// previous user.
        /// </summary>
        public clsKullanici KullaniciGirisi(string sifre)
        {
            kullanici = null;

            DataTable dt =
                MyLibrary.MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, UNVAN, SIFRE, DURUMU FROM LANRERO_" + clsGenel.IstasyonBilgileri.FirmaKodu + "_IS_ISTASYONU_PERSONELLERI WHERE SIFRE = @SIFRE AND DURUMU = 1", CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp,
                new MyLibrary.MyConnect.KomutArgumanlari[]{
                    new MyLibrary.MyConnect.KomutArgumanlari{Parametre = sifre,ParametreAdi ="@SIFRE" }
                });

            foreach (DataRow dr in dt.Rows)
            {
                kullanici = new clsKullanici()
                {
                    R_ID = dr[0]._ToIntegerR(),
                    Unvan = dr[1]._ToString(),
                    Sifre = dr[2]._ToString(),
                    TerminalBilgisi = clsTerminalIslemleri.Instance.TerminalGetir()
                };
            }

            return kullanici;
        }
        /// <summary>
        /// Returns only the ID and UNVAN columns of active staff.
        /// </summary>
        public DataTable PersonelListesi()
        {
            DataTable dt =
                MyLibrary.MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, UNVAN FROM LANRERO_" + clsGenel.IstasyonBilgileri.FirmaKodu + "_IS_ISTASYONU_PERSONELLERI WHERE DURUMU = 1", CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp);

            return dt;
        }
    }
}
