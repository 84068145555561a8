/*
 * Numbers account fields as consecutive integers from zero, so each name has a fixed value: Durumu
 * is 0, VarsayilanBirim 1, VadeGunu 2.
 */
using System.Data.Entity;
using System.Windows.Forms;
using BRIRODOR.Genel;
using System.Data.Common;
using BRIRODOR.Fatura;
using BRIRODOR.Stok;

namespace BRIRODOR
{
    namespace Cari
    {
        public enum CariAlan //Kod_Alan_Cariler 
        {
            /// <summary>
            /// Only Durumu has an explicit value and each later member is one more than the one
            /// before, so inserting or reordering a member shifts every number after it.
            /// </summary>
            Durumu = 0, VarsayilanBirim, VadeGunu, KdvAlis, KdvSatis, Otv, Oiv, OtvFiyati, TevkifatOraniPay, TevkifatOraniPayda, GrupKodu1,
            GrupKodu2, GrupKodu3, GrupKodu4, GrupKodu5, GrupKodu6, Marka, Model, Renk, Beden, UreticiFirma, Kalite, CariAnaKod,
            SatisIskonto1, SatisIskonto2, SatisIskonto3, SatisIskonto4, AlisIskonto1, AlisIskonto2, AlisIskonto3, AlisIskonto4, MinimumCari,
            MaksimumCari, LimitUyarisi, LimitDisindaIslemiDurdur, EksiBakiyeUyarisi, EksiBakiyeUyarisindaIslemiDurdur, CariKilitle,
            TeraziUrunu, VarsayilanDepo, GiristeSeriKullan, CikistaSeriKullan, FiyatGuncelle
        }
    }
}
