/*
 * Entry point. Without Paketleme.Inc it runs the setup form first and exits unless setup returns
 * OK. It then loads the station data and runs the main menu.
 */
using RALNETOR.MasterPage;
using RALNETOR.Parametreler;
using System;
using System.IO;
using System.Windows.Forms;

namespace RALNETOR
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // İlk açılışta istasyon dosyası yoksa kurulum ekranı açılır; kaydedilmeden kapanırsa program biter.
            if (!File.Exists(clsGenel._pathAna + "\\Paketleme.Inc") && new frmIstasyonKurulumu().ShowDialog() != DialogResult.OK)
                return;
            clsIstasyonBilgileri.Instance.IsletmeBilgileriOku();
            Application.Run(new frmAnaSayfa());
        }
    }
}
