/*
 * A plain holder for one setting parameter, with a non-nullable ParametreID, nullable SubeID and
 * KayitZamani, strings for the rest, and no logic beyond its empty constructor.
 */
using System;

namespace DravaLor.DataObjects
{
    public class AppSettingParam
    {
        public int ParametreID { get; set; }
        public int? SubeID { get; set; }
        public string ParametreAdi { get; set; }
        public string Deger { get; set; }
        public string Modul { get; set; }
        public DateTime? KayitZamani { get; set; }
        public string KullaniciAdi { get; set; }

        #region Constructors and Destructors

        public AppSettingParam()
        {
        }

        #endregion
    }
}
