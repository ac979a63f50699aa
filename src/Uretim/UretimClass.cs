using System;

namespace RALNETOR.Uretim
{
    /// <summary>
    /// frmVeriSecimi'nin listelediği lot satırı. Izgara her özelliğe tanım sırasıyla bir sütun açar
    /// ve form sütunlara sıra numarasıyla eriştiği için özelliklerin sırası değişmemelidir.
    /// </summary>
    public class UretimClass
    {
        public string Gui { get; set; }
        public int UrunID { get; set; }
        public int BirimID { get; set; }
        public double Carpan1 { get; set; }
        public string Barkod { get; set; }
        public string UrunKodu { get; set; }
        public string Aciklamasi { get; set; }
        public double Miktar { get; set; }
        public string Birim { get; set; }
        public double Carpan2 { get; set; }
        public string LotBarkod { get; set; }
        public string Yazdir { get; set; }
        public bool Secim { get; set; }
        public int KoliIciPaket { get; set; }
        public int Turu { get; set; }
        public string Paketleyen { get; set; }
        public DateTime Saat { get; set; }
        public string PartiNo { get; set; }
    }
}
