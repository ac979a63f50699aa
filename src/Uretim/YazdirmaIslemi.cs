/*
 * Keeps label-printing settings per printing place and builds reports. Each place stores template
 * path, printer and a preview flag as three text lines in its own file. A report is a template
 * file bound to a list of UretimClass rows.
 */
using DevExpress.XtraReports.UI;
using MyLibrary;
using System;
using System.Collections.Generic;
using System.IO;

namespace RALNETOR.Uretim
{
    public class Yazdirma
    {
        public string SablonYolu { get; set; }
        public string Yazici { get; set; }
        public bool YazdirmadanOnceEkrandaGoster { get; set; }
    }

    public class YazdirmaIslemi
    {
        /// <summary>
        /// Created on the first use of Instance and shared for the rest of the run.
        /// </summary>
        static Lazy<YazdirmaIslemi> Lazy = new Lazy<YazdirmaIslemi>(() => { return new YazdirmaIslemi(); });
        internal static YazdirmaIslemi Instance
        {
            get { return Lazy.Value; }
        }

        public enum YazdirmaYerleri { SonUrunYazdirma, YariMamulYazdirma }

        // Her yerin ayarı Paketleme.Inc'nin yanında, yerin adını taşıyan dosyadadır.
        string DosyaYolu(YazdirmaYerleri yer)
        {
            // The enum member name becomes the file name; for example, YariMamulYazdirma gives
            // YariMamulYazdirma.Inc in the startup folder. Renaming a member therefore loses its
            // saved settings.
            return clsGenel._pathAna + "\\" + yer + ".Inc";
        }

        internal Yazdirma dosyaOku(YazdirmaYerleri yer)
        {
            if (!File.Exists(DosyaYolu(yer)))
                return null;
            string[] satirlar = File.ReadAllLines(DosyaYolu(yer));
            // The line order must match dosyaYaz: template, printer, then the flag written by
            // bool.ToString as "True" or "False".
            return new Yazdirma { SablonYolu = satirlar[0], Yazici = satirlar[1], YazdirmadanOnceEkrandaGoster = satirlar[2]._ToBooleanR() };
        }

        internal bool dosyaYaz(YazdirmaYerleri yer, Yazdirma yazdirma, out string hata)
        {
            return MyTools.Instance.ListToTxtFile(DosyaYolu(yer), new List<string> { yazdirma.SablonYolu, yazdirma.Yazici, yazdirma.YazdirmadanOnceEkrandaGoster.ToString() }, out hata);
        }

        internal XtraReport etiketYazdir(string sablonYolu, List<UretimClass> liste)
        {
            XtraReport rapor = new XtraReport();
            // The layout comes wholly from the template file, and each list item becomes one
            // record of the report's data.
            rapor.LoadLayout(sablonYolu);
            rapor.DataSource = liste;
            return rapor;
        }
    }
}
