/*
 * Saves the station's connection string and firm and warehouse identity to an encrypted text file,
 * and loads them back into the shared clsGenel state. Writing takes seven values from clsGenel,
 * encrypts each with the same key and stores one per line in Paketleme.Inc under
 * clsGenel._pathAna. Reading decrypts the lines in the same order, then uses the restored
 * connection and firm code to look up this machine's terminal ID. The queries in clsKullanicilar
 * and clsTerminalIslemleri build table names from the FirmaKodu loaded here.
 */
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace RALNETOR.Parametreler
{
    /// <summary>
    /// Firm and warehouse identity of this station; TERMINAL_ID is filled from the database on read
    /// and is not stored in the file.
    /// </summary>
    class clsIstasyonBilgisi
    {
        public int FirmaID { get; set; }
        public string FirmaKodu { get; set; }
        public string FirmaBilgisi { get; set; }
        public int AmbarID { get; set; }
        public string AmbarKodu { get; set; }
        public string AmbarBilgisi { get; set; }
        public int TERMINAL_ID { get; set; }

    }

    class clsIstasyonBilgileri
    {
        /// <summary>
        /// Created on first access to Instance; the constructor does no work, so the instance holds
        /// no state of its own.
        /// </summary>
        static Lazy<clsIstasyonBilgileri> Lazy = new Lazy<clsIstasyonBilgileri>(() => { return new clsIstasyonBilgileri(); });
        internal static clsIstasyonBilgileri Instance
        {
            get { return Lazy.Value; }
        }
        internal clsIstasyonBilgileri()
        {

        }

        /// <summary>
        /// Returns true with a success message when the file is written, otherwise false with the
        /// message ListToTxtFile reports; the values in clsGenel must be set before the call.
        /// </summary>
        internal bool IsletmeBilgileriYaz(out string mesaj)
        {
            // The order of entries is the file format: IsletmeBilgileriOku reads lines back in
            // exactly this order, so adding, removing or reordering an entry means changing both
            // methods together.
            List<string> List = new List<string>();
            List.Add(MyCrypto.Instance.SifreUygula(clsGenel.MyConnect, "ENCRYPTION_KEY_PLACEHOLDER"));
            // Integer IDs are written as text and parsed back with _ToIntegerR on read.
            List.Add(MyCrypto.Instance.SifreUygula(clsGenel.IstasyonBilgileri.FirmaID._ToString(), "ENCRYPTION_KEY_PLACEHOLDER"));
            List.Add(MyCrypto.Instance.SifreUygula(clsGenel.IstasyonBilgileri.FirmaKodu, "ENCRYPTION_KEY_PLACEHOLDER"));
            List.Add(MyCrypto.Instance.SifreUygula(clsGenel.IstasyonBilgileri.FirmaBilgisi, "ENCRYPTION_KEY_PLACEHOLDER"));
            List.Add(MyCrypto.Instance.SifreUygula(clsGenel.IstasyonBilgileri.AmbarID._ToString(), "ENCRYPTION_KEY_PLACEHOLDER"));
            List.Add(MyCrypto.Instance.SifreUygula(clsGenel.IstasyonBilgileri.AmbarKodu, "ENCRYPTION_KEY_PLACEHOLDER"));
            List.Add(MyCrypto.Instance.SifreUygula(clsGenel.IstasyonBilgileri.AmbarBilgisi, "ENCRYPTION_KEY_PLACEHOLDER"));

            if (MyTools.Instance.ListToTxtFile(clsGenel._pathAna + "\\Paketleme.Inc", List, out string _out))
            {
                mesaj = "Parametreler Oluşturuldu.";
                return true;
            }
            mesaj = _out;
            return false;
        }

        /// <summary>
        /// Replaces clsGenel.IstasyonBilgileri with a fresh object, so any value not read here
        /// starts at its default; a missing file makes the StreamReader constructor throw
        /// FileNotFoundException, which this method does not catch.
        /// </summary>
        internal void IsletmeBilgileriOku()
        {
            clsGenel.IstasyonBilgileri = new clsIstasyonBilgisi();

            using (StreamReader sr = new StreamReader(clsGenel._pathAna + "\\Paketleme.Inc"))
            {
                // The connection string must be restored first because the terminal query below
                // uses it.
                clsGenel.MyConnect = MyCrypto.Instance.SifreyiCoz(sr.ReadLine(), "ENCRYPTION_KEY_PLACEHOLDER");
                clsGenel.IstasyonBilgileri.FirmaID = MyCrypto.Instance.SifreyiCoz(sr.ReadLine(), "ENCRYPTION_KEY_PLACEHOLDER")._ToIntegerR();
                clsGenel.IstasyonBilgileri.FirmaKodu = MyCrypto.Instance.SifreyiCoz(sr.ReadLine(), "ENCRYPTION_KEY_PLACEHOLDER");
                clsGenel.IstasyonBilgileri.FirmaBilgisi = MyCrypto.Instance.SifreyiCoz(sr.ReadLine(), "ENCRYPTION_KEY_PLACEHOLDER");
                clsGenel.IstasyonBilgileri.AmbarID = MyCrypto.Instance.SifreyiCoz(sr.ReadLine(), "ENCRYPTION_KEY_PLACEHOLDER")._ToIntegerR();
                clsGenel.IstasyonBilgileri.AmbarKodu = MyCrypto.Instance.SifreyiCoz(sr.ReadLine(), "ENCRYPTION_KEY_PLACEHOLDER");
                clsGenel.IstasyonBilgileri.AmbarBilgisi = MyCrypto.Instance.SifreyiCoz(sr.ReadLine(), "ENCRYPTION_KEY_PLACEHOLDER");
                // Runs after FirmaKodu is read because the table name is built from it; the key is
                // the same SystemName,ProcessorId string TerminalGetir uses, and any error lands
                // in MyConnect.Instance.exp.
                clsGenel.IstasyonBilgileri.TERMINAL_ID =
                            MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT ID FROM LANRERO_" + clsGenel.IstasyonBilgileri.FirmaKodu + "_URETIM_ISTASYON_TERMINALLERI WHERE TERMINAL_SERI_NO=@pro", CommandType.Text, 60, out MyConnect.Instance.exp,
                             new MyConnect.KomutArgumanlari[]
                             {
                                 new MyConnect.KomutArgumanlari { Parametre = clsTerminalIslemleri.Instance.getBoardSerials(), ParametreAdi = "@pro" }
                             });
                sr.Close();
            }
        }
    }
}
