/*
 * Identifies the machine by a processor-based string and reads or registers its row in the firm's
 * production terminal table. getBoardSerials builds the key that TerminalGetir and
 * clsIstasyonBilgileri's startup read match against TERMINAL_SERI_NO, while TerminalEkle inserts a
 * row from a clsTerminal_. Table names come from clsGenel.IstasyonBilgileri.FirmaKodu and the
 * connection from clsGenel.MyConnect, so both must be loaded first.
 */
using MyLibrary;
using System;
using System.Data;
using System.Management;

namespace RALNETOR.Parametreler
{
    /// <summary>
    /// PROCESS carries the TERMINAL_SERI_NO column, both when read and when inserted.
    /// </summary>
    public class clsTerminal_
    {
        public int ID { get; set; }
        public string KODU { get; set; }   
        public string PROCESS { get; set; }
    }

    public class clsTerminalIslemleri
    {
        static Lazy<clsTerminalIslemleri> Lazy = new Lazy<clsTerminalIslemleri>(() => { return new clsTerminalIslemleri(); });
        internal static clsTerminalIslemleri Instance
        {
            get { return Lazy.Value; }
        }
        /// <summary>
        /// Each Win32_Processor instance overwrites the result with SystemName, a comma and
        /// ProcessorId, so only the last processor counts; for host PC01 with processor id ABC123
        /// the key is "PC01,ABC123". Returns an empty string when WMI lists no processor.
        /// </summary>
        internal string getBoardSerials()
        {
            string boardids = "";
            using (ManagementClass mngClass = new ManagementClass("Win32_processor"))
            using (ManagementObjectCollection moc = mngClass.GetInstances())
            foreach (ManagementObject mo in moc)
            {
                boardids = mo.Properties["SystemName"].Value.ToString();
                boardids = boardids + "," + mo.Properties["processorID"].Value.ToString();
            }
            return boardids;
        }
        /// <summary>
        /// With no matching row the returned object keeps its defaults (ID 0, KODU and PROCESS
        /// null); with several rows, the last row's values remain.
        /// </summary>
        internal clsTerminal_ TerminalGetir()
        {
            clsTerminal_ cl = new clsTerminal_();
            DataTable dt = MyLibrary.MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, TERMINAL_KODU, TERMINAL_SERI_NO FROM LANRERO_" + clsGenel.IstasyonBilgileri.FirmaKodu + "_URETIM_ISTASYON_TERMINALLERI WHERE TERMINAL_SERI_NO = @BOARD",
                CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp,
                  new MyLibrary.MyConnect.KomutArgumanlari[] { new MyLibrary.MyConnect.KomutArgumanlari { Parametre = getBoardSerials(), ParametreAdi = "@BOARD" } });
            foreach (DataRow dr in dt.Rows)
            {
                cl.ID = dr[0]._ToIntegerR();
                cl.KODU = dr[1]._ToString();
                cl.PROCESS = dr[2]._ToString();
            }
            return cl;
        }
        /// <summary>
        /// Returns false for null input; otherwise success is read from the shared
        /// MyConnect.Instance.exp, which this call sets through its out parameter.
        /// </summary>
        internal bool TerminalEkle(clsTerminal_ cl)
        {
            if (cl != null)
            {
                MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_" + clsGenel.IstasyonBilgileri.FirmaKodu + "_URETIM_ISTASYON_TERMINALLERI (TERMINAL_KODU,TERMINAL_SERI_NO) VALUES (@TERMINAL_KODU, @TERMINAL_SERI_NO)",
                    CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp,
                    new MyLibrary.MyConnect.KomutArgumanlari[] { new MyLibrary.MyConnect.KomutArgumanlari { Parametre = cl.KODU, ParametreAdi = "@TERMINAL_KODU" },
                                                                 new MyLibrary.MyConnect.KomutArgumanlari { Parametre = cl.PROCESS, ParametreAdi = "@TERMINAL_SERI_NO" }
                    });
                return MyLibrary.MyConnect.Instance.exp == null;
            }
            return false;
        }
    }
}
