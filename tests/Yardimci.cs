/*
 * Test helpers for a Windows Forms program: they give each test a new temporary program folder and
 * empty the firm T01 database tables, run SQL through the connection string read from the
 * RALNETOR_DB environment variable, and reach private fields and methods by reflection.
 * Diyaloglarla runs an action while a timer watches for modal windows, recording message-box text
 * and passing other dialogs to handlers supplied by the caller.
 */
using MyLibrary;
using RALNETOR.Parametreler;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RALNETOR.Tests
{
    static class Yardimci
    {
        /// <summary>
        /// Read once when the class is first used; holds null if the variable is not set.
        /// </summary>
        internal static readonly string Baglanti = Environment.GetEnvironmentVariable("RALNETOR_DB");
        /// <summary>
        /// Space-separated base names; Hazirla prefixes each with LANRERO_T01_.
        /// </summary>
        const string Tablolar = "MALZEME MALZEME_BIRIMI BARKOD FBASLIK FSATIR SERILOT IS_ISTASYONU_PERSONELLERI URETIM_ISTASYON_TERMINALLERI";

        /// <summary>Her test boş bir program klasöründe, T01 firmasının boşaltılmış tablolarıyla başlar.</summary>
        internal static void Hazirla(params string[] sqller)
        {
            // A unique folder per call keeps files written by one test away from the next.
            clsGenel._pathAna = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(clsGenel._pathAna);
            Environment.CurrentDirectory = clsGenel._pathAna;
            clsGenel.MyConnect = Baglanti;
            clsGenel.IstasyonBilgileri = new clsIstasyonBilgisi { FirmaKodu = "T01" };
            // One statement empties every table, e.g. "TRUNCATE LANRERO_T01_MALZEME,
            // LANRERO_T01_MALZEME_BIRIMI, ...", then the given SQL runs in order to seed data.
            Sql("TRUNCATE " + string.Join(", ", Tablolar.Split(' ').Select(t => "LANRERO_T01_" + t)));
            foreach (string sql in sqller)
                Sql(sql);
        }

        internal static void Sql(string sql)
        {
            MyConnect.Instance.ExecuteNonQuery(Baglanti, sql, CommandType.Text, 60, out Exception hata);
            // Any error reported through the out parameter fails the test.
            Assert.Null(hata);
        }

        internal static T Alan<T>(object nesne, string ad)
        {
            // Only non-public instance fields are searched; an unknown name makes GetField return
            // null, so the call throws NullReferenceException.
            return (T)nesne.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(nesne);
        }

        internal static void Cagir(object nesne, string ad, params object[] argumanlar)
        {
            nesne.GetType().GetMethod(ad, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(nesne, argumanlar);
        }

        internal static void Tikla(object form, string dugme)
        {
            Alan<Button>(form, dugme).PerformClick();
        }

        /// <summary>
        /// calistir'ı yürütür; bu sırada açılan mesaj kutularının metnini toplayıp kapatır, öbür
        /// modal pencereleri açılış sırasıyla diyaloglar'daki işlemlere verir.
        /// </summary>
        internal static List<string> Diyaloglarla(Action calistir, params Action<Form>[] diyaloglar)
        {
            List<string> mesajlar = new List<string>();
            Queue<Action<Form>> sira = new Queue<Action<Form>>(diyaloglar);
            HashSet<Form> gorulen = new HashSet<Form>();
            // A Windows Forms timer ticks through the message loop, so it still fires while
            // calistir is blocked inside a modal dialog.
            using (Timer zamanlayici = new Timer { Interval = 100 })
            {
                zamanlayici.Tick += (s, e) =>
                {
                    // gorulen stops a form that is still open from being handled again on later
                    // ticks.
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !gorulen.Contains(x));
                    if (f == null)
                        return;
                    gorulen.Add(f);
                    // A form with a private msgbox_text field counts as a message box: its text is
                    // recorded and it is closed without using a queued handler.
                    FieldInfo metin = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (metin != null)
                    {
                        mesajlar.Add((string)metin.GetValue(f));
                        f.Close();
                    }
                    else
                    {
                        // Handlers are used in the order dialogs open; one dialog more than there
                        // are handlers makes Dequeue throw. BeginInvoke lets the tick return
                        // before the handler runs.
                        Action<Form> islem = sira.Dequeue();
                        f.BeginInvoke((Action)(() => islem(f)));
                    }
                };
                zamanlayici.Start();
                calistir();
            }
            // Fails if any supplied handler was never used.
            Assert.Empty(sira);
            return mesajlar;
        }
    }
}
