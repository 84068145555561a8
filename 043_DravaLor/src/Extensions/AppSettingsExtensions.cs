/*
 * Reads and writes application settings over an open SqlConnection. GetSettingsReader returns a
 * reader over every row of the Parametreler table, and the caller must read and dispose it.
 * Settings are saved through one of two stored procedures: p_ParametreKaydet for module values and
 * p_ParametreKaydetKullanici for values tied to a user. The string overloads check only the key,
 * wrap their arguments in an AppSettingParam and pass it to the object overloads, which build and
 * run the command.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DravaLor.DataObjects;

namespace DravaLor.Extensions
{
    public static class AppSettingsExtensions
    {
        public static IDataReader GetSettingsReader(this SqlConnection connection)
        {
            if (connection == null) throw new ArgumentNullException(nameof(connection));
            return connection.ExecReader("select * from Parametreler");
        }

        public static void SaveAppSetting(this SqlConnection connection, AppSettingParam arg)
        {
            if (arg == null) throw new ArgumentNullException(nameof(arg));
            // The command is disposed as soon as the non-query call returns, even if it throws.
            using (SqlCommand cmd = connection.GetSpCommand("p_ParametreKaydet", null, null, new ParamList { { "@ParametreAdi", arg.ParametreAdi }, { "@Deger", arg.Deger }, { "@Modul", arg.Modul } }))
                cmd.ExecuteNonQuery();
        }

        public static void SaveAppSetting(this SqlConnection connection, string key, string value, string module)
        {
            // Only the key is checked, so a null or blank value or module is passed on as it is.
            if (string.IsNullOrWhiteSpace(key)) throw new ArgumentException(nameof(key));
            connection.SaveAppSetting(new AppSettingParam { ParametreAdi = key, Deger = value, Modul = module });
        }

        public static void SaveAppSettingByUser(this SqlConnection connection, string key, string value, string module, string user)
        {
            if (string.IsNullOrWhiteSpace(key)) throw new ArgumentException(nameof(key));
            connection.SaveAppSettingByUser(new AppSettingParam { ParametreAdi = key, Deger = value, Modul = module, KullaniciAdi = user });
        }
        public static void SaveAppSettingByUser(this SqlConnection connection, AppSettingParam arg)
        {
            if (arg == null) throw new ArgumentNullException(nameof(arg));
            using (SqlCommand cmd = connection.GetSpCommand("p_ParametreKaydetKullanici", null, null, new ParamList { { "@ParametreAdi", arg.ParametreAdi }, { "@Deger", arg.Deger }, { "@Modul", arg.Modul }, { "@Kullanici", arg.KullaniciAdi } }))
                cmd.ExecuteNonQuery();
        }
    }
}
