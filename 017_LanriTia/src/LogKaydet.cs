using System;
using System.Data.SqlClient;
using MineTra.Hata;

namespace LanriTia
{
    /// <summary>
    /// Log entry for the Getir calls. It takes the same arguments as YKHata.Kaydet and records the
    /// entry the same way.
    /// </summary>
    public static class LogKaydet
    {
        public static void Kaydet(Type tip, SqlCommand Sorgu, string tarih, string dosya, string modul, string surum, string hata, string gercekhata)
        {
            YKHata.Kaydet(tip, Sorgu, tarih, dosya, modul, surum, hata, gercekhata);
        }
    }
}
