// Üreticinin yardımcı kütüphanesi MyLibrary yerine geçen küçük çalışan karşılık (MyConnect):
// SQL Server yerine PostgreSQL'e Npgsql ile bağlanır, yalnızca dosyaların çağırdığı üyeler.
using Npgsql;
using System;
using System.Data;
using System.Text.RegularExpressions;

namespace MyLibrary
{
    public class MyConnect
    {
        static Lazy<MyConnect> Lazy = new Lazy<MyConnect>(() => { return new MyConnect(); });
        public static MyConnect Instance
        {
            get { return Lazy.Value; }
        }

        public Exception exp;

        public class KomutArgumanlari
        {
            public object Parametre { get; set; }
            public string ParametreAdi { get; set; }
        }

        public DataTable ExecuteReader(string baglanti, string sql, CommandType tip, int zamanAsimi, out Exception hata, KomutArgumanlari[] argumanlar = null)
        {
            DataTable dt = new DataTable();
            hata = Calistir(baglanti, sql, tip, zamanAsimi, argumanlar, k => dt.Load(k.ExecuteReader()));
            return hata == null ? dt : new DataTable();
        }

        public int ExecuteScalar_Int(string baglanti, string sql, CommandType tip, int zamanAsimi, out Exception hata, KomutArgumanlari[] argumanlar = null)
        {
            object sonuc = null;
            hata = Calistir(baglanti, sql, tip, zamanAsimi, argumanlar, k => sonuc = k.ExecuteScalar());
            return hata == null ? sonuc._ToIntegerR() : 0;
        }

        public int ExecuteNonQuery(string baglanti, string sql, CommandType tip, int zamanAsimi, out Exception hata, KomutArgumanlari[] argumanlar = null)
        {
            int sonuc = 0;
            hata = Calistir(baglanti, sql, tip, zamanAsimi, argumanlar, k => sonuc = k.ExecuteNonQuery());
            return hata == null ? sonuc : 0;
        }

        static Exception Calistir(string baglanti, string sql, CommandType tip, int zamanAsimi, KomutArgumanlari[] argumanlar, Action<NpgsqlCommand> islem)
        {
            try
            {
                using (NpgsqlConnection con = new NpgsqlConnection(baglanti))
                using (NpgsqlCommand cmd = new NpgsqlCommand(Uyarla(sql), con) { CommandType = tip, CommandTimeout = zamanAsimi })
                {
                    foreach (KomutArgumanlari a in argumanlar ?? new KomutArgumanlari[0])
                        cmd.Parameters.AddWithValue(a.ParametreAdi, a.Parametre ?? DBNull.Value);
                    con.Open();
                    islem(cmd);
                }
                return null;
            }
            catch (Exception ex)
            {
                return ex;
            }
        }

        /// <summary>
        /// SQL Server lehçesinde PostgreSQL'in bilmediklerini çevirir: WITH(NOLOCK) atılır,
        /// parantez içindeki SELECT TOP n ... alt sorgusu SELECT ... LIMIT n olur, [AD] "AD" olur,
        /// ISNULL( COALESCE( olur.
        /// </summary>
        internal static string Uyarla(string sql)
        {
            sql = Regex.Replace(sql, @"WITH\s*\(\s*NOLOCK\s*\)", "", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\[(\w+)\]", "\"$1\"");
            sql = Regex.Replace(sql, @"\bISNULL\s*\(", "COALESCE(", RegexOptions.IgnoreCase);
            Match m;
            while ((m = Regex.Match(sql, @"\(\s*SELECT\s+TOP\s+(\d+)\s+", RegexOptions.IgnoreCase)).Success)
            {
                int derinlik = 0, i = m.Index;
                do derinlik += sql[i] == '(' ? 1 : sql[i] == ')' ? -1 : 0; while (derinlik > 0 && ++i < sql.Length);
                sql = sql.Substring(0, m.Index) + "(SELECT " + sql.Substring(m.Index + m.Length, i - m.Index - m.Length) + " LIMIT " + m.Groups[1].Value + sql.Substring(i);
            }
            return sql;
        }
    }
}
