/*
 * Numbers stock fields from zero. The first block matches CariAlan position for position through
 * FiyatGuncelle, with stock names in place of the account ones (StokAnaKod, MinimumStok,
 * MaksimumStok, StokKilitle), so shared fields carry the same values. After that come stock-only
 * fields, then aliases that reuse earlier values.
 */
using System.Data.Entity;
using System.Windows.Forms;
using BRIRODOR.Genel;
using System.Data.Common;
using BRIRODOR.Fatura;

namespace BRIRODOR
{
    namespace Stok
    {
        #region Enumlar
        public enum StokAlan //Kod_Alan_Stoklar 
        {
            /// <summary>
            /// Durumu is pinned to 0 and each later member is the previous plus one. Counting on,
            /// FiyatGuncelle is 42 and StokIsim is 43.
            /// </summary>
            Durumu = 0, VarsayilanBirim, VadeGunu, KdvAlis, KdvSatis, Otv, Oiv, OtvFiyati, TevkifatOraniPay, TevkifatOraniPayda, GrupKodu1,
            GrupKodu2, GrupKodu3,GrupKodu4, GrupKodu5, GrupKodu6, Marka, Model, Renk, Beden, UreticiFirma, Kalite, StokAnaKod,
            SatisIskonto1, SatisIskonto2, SatisIskonto3, SatisIskonto4, AlisIskonto1, AlisIskonto2, AlisIskonto3, AlisIskonto4, MinimumStok,
            MaksimumStok, LimitUyarisi, LimitDisindaIslemiDurdur, EksiBakiyeUyarisi, EksiBakiyeUyarisindaIslemiDurdur, StokKilitle,
            /// <summary>
            /// New members belong after HesaplamaIleFiyatGuncelleme. Inserting one earlier would
            /// renumber every later member and every alias that points to it.
            /// </summary>
            TeraziUrunu, VarsayilanDepo, GiristeSeriKullan, CikistaSeriKullan, FiyatGuncelle, StokIsim, StokKod, OlcuBirimi,
            UreticiKodu,Aciklama1,Aciklama2,Aciklama3,Aciklama4, YerliUretimAdi, YerliUretim, HesaplamaIleFiyatGuncelleme,
            // The names 038 FrmStokTopluGuncelleme uses for members above: same values, so the same update.
            Durum = Durumu, KDVAlis = KdvAlis, KDVSatis = KdvSatis, OtvOran = Otv, OIVOran = Oiv, OtvFiyat = OtvFiyati,
            /// <summary>
            /// Aliases create no new values, so ToString or Enum.GetName on a shared value may
            /// return either name. Compare by value, not by name text.
            /// </summary>
            TevkifatPay = TevkifatOraniPay, TevkifatPayda = TevkifatOraniPayda, Ureticifirma = UreticiFirma, AnaStok_ID = StokAnaKod,
            MaximumStok = MaksimumStok, EksiBakiyeUyari = EksiBakiyeUyarisi, LimitUyarisiDurdur = LimitDisindaIslemiDurdur,
            EksiBakiyeUyariDurdur = EksiBakiyeUyarisindaIslemiDurdur, YerliUretimID = YerliUretimAdi, YerliUretimMi = YerliUretim
        }

        #endregion
    }

}
