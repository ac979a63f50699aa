// Üreticinin yardımcı kütüphanesi MyLibrary yerine geçen küçük çalışan karşılık:
// MyCrypto (AES ile şifreleme), MyTools (listeyi dosyaya yazma) ve MyExtension (dönüşümler).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace MyLibrary
{
    public class MyCrypto
    {
        static Lazy<MyCrypto> Lazy = new Lazy<MyCrypto>(() => { return new MyCrypto(); });
        public static MyCrypto Instance
        {
            get { return Lazy.Value; }
        }

        static Aes Anahtarla(string anahtar)
        {
            Aes aes = Aes.Create();
            aes.Key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(anahtar));
            return aes;
        }

        public string SifreUygula(string metin, string anahtar)
        {
            using (Aes aes = Anahtarla(anahtar))
            {
                byte[] veri = Encoding.UTF8.GetBytes(metin ?? "");
                byte[] sifreli = aes.CreateEncryptor().TransformFinalBlock(veri, 0, veri.Length);
                byte[] sonuc = new byte[aes.IV.Length + sifreli.Length];
                aes.IV.CopyTo(sonuc, 0);
                sifreli.CopyTo(sonuc, aes.IV.Length);
                return Convert.ToBase64String(sonuc);
            }
        }

        public string SifreyiCoz(string sifreli, string anahtar)
        {
            using (Aes aes = Anahtarla(anahtar))
            {
                byte[] veri = Convert.FromBase64String(sifreli);
                aes.IV = veri.Take(16).ToArray();
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(veri, 16, veri.Length - 16));
            }
        }
    }

    public class MyTools
    {
        static Lazy<MyTools> Lazy = new Lazy<MyTools>(() => { return new MyTools(); });
        public static MyTools Instance
        {
            get { return Lazy.Value; }
        }

        public bool ListToTxtFile(string yol, List<string> liste, out string hata)
        {
            try
            {
                File.WriteAllLines(yol, liste);
                hata = null;
                return true;
            }
            catch (Exception ex)
            {
                hata = ex.Message;
                return false;
            }
        }
    }

    public static class MyExtension
    {
        static T Cevir<T>(object o, Func<object, T> cevir)
        {
            try { return o == null || o is DBNull ? default(T) : cevir(o); }
            catch { return default(T); }
        }

        public static string _ToString(this object o) => Cevir(o, x => x.ToString()) ?? "";
        public static int _ToIntegerR(this object o) => Cevir(o, Convert.ToInt32);
        public static double _ToDoubleR(this object o) => Cevir(o, Convert.ToDouble);
        public static DateTime _ToDateTimeR(this object o) => Cevir(o, Convert.ToDateTime);
        public static bool _ToBooleanR(this object o) => Cevir(o, x => bool.TryParse(x.ToString(), out bool b) ? b : Convert.ToInt32(x) != 0);
    }
}
