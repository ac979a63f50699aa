/*
 * Shared process state: connection text, station data and the startup folder used for every .Inc
 * file.
 */
using RALNETOR.Parametreler;
using System.Windows.Forms;

namespace RALNETOR
{
    static class clsGenel
    {
        internal static string MyConnect;
        internal static clsIstasyonBilgisi IstasyonBilgileri;
        internal static string _pathAna = Application.StartupPath;
    }
}
