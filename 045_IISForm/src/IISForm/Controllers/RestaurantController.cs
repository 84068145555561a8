/*
 * Serves restaurant sales reports and product-list maintenance as POST endpoints under the
 * "restaurant" route prefix. Both report actions read stock movements and keep only rows that are
 * not deleted, have GC "C", Tip "SF" and zero Iskonto1, and fall strictly between the two dates;
 * they then group those rows and total them. One report groups by group code through GrupKodlari;
 * the other groups by stock code and name for one category through RestaurantUrunListesi. The
 * third action inserts or updates a RestaurantUrunListesi row keyed by UrunID. Each action opens
 * its own Model context, so no state is shared between calls.
 */
using Data;
using Newtonsoft.Json;
using Sinif;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web;
using System.Web.Http;

namespace IISForm.Controllers
{
    [RoutePrefix("restaurant")]
    public partial class RestaurantController : ApiController
    {

        [Route("grup-satis-tipi-liste")]
        [HttpPost]
        public List<snfGrupSatisMenuGrubu> grupSatisTipiListe(DateTime _baslangic, DateTime _bitis)
        {
            // Any exception in the query returns an empty list, so callers cannot tell a failure
            // from a period with no sales.
            try
            {
                Data.Model db = new Data.Model();

                // Both date bounds are exclusive, so a row stamped exactly at _baslangic or _bitis
                // is left out. The inner join drops movements whose GrupID matches no GrupKodID.
                return ((from c in db.StokHareketleri
                                                                           join z in db.GrupKodlari on c.GrupID equals z.GrupKodID
                                                                           where c.Silindi != true && c.GC == "C" && c.Tip == "SF" && c.Iskonto1 == 0 && c.KayitTarihi > _baslangic && c.KayitTarihi < _bitis
                                                                           group c by new { z.GrupKod } into s
                                                                           select new snfGrupSatisMenuGrubu()
                                                                           {
                                                                               GrupKod = s.Key.GrupKod,
                                                                               Miktar = s.Sum(t => t.Miktar),
                                                                               Fiyat=s.Max(t=> t.Fiyat),
                                                                               Tutar = s.Sum(t => t.Miktar * t.Fiyat)
                                                                           })).AsEnumerable().ToList();
            }
            catch (Exception ex)
            {
                return new List<snfGrupSatisMenuGrubu>();
            }
        }

        [Route("grup-satis-menu-liste")]
        [HttpPost]
        public List<snfSatisMenu> grupSatisMenuListe(int grupKodID,DateTime _baslangic,DateTime _bitis)
        {
            // Unlike the group report, this action has no try block, so a query exception goes to
            // the Web API pipeline instead of becoming an empty list.
            Model db = new Model();

            // Stock not listed in RestaurantUrunListesi is excluded by the join, and grupKodID is
            // compared with KategoriID. Because the grouping uses both code and name, one StokKodu
            // that appears under two names yields two rows.
            return ((from c in db.StokHareketleri
                                                                     join l in db.RestaurantUrunListesi on c.StokID equals l.UrunID
                                                                     where c.Silindi != true && c.GC == "C" && c.Tip == "SF" && c.Iskonto1 == 0 && l.KategoriID==grupKodID && c.KayitTarihi>_baslangic && c.KayitTarihi<_bitis
                                                                     group c by new { c.StokKodu, c.StokAdi } into s

                                                                 select new snfSatisMenu()
                                                                     {
                                                                         StokKod = s.Key.StokKodu,
                                                                         StokAdi = s.Key.StokAdi,
                                                                         Tutar = s.Sum(t => t.Miktar * t.Fiyat),
                                                                         Fiyat = s.Max(t => t.Fiyat),
                                                                         Miktar = s.Sum(t => t.Miktar)
                                                                     })).AsEnumerable().ToList();
        }

        [Route("grup-urun-list-ekle")]
        [HttpPost]
        public HttpResponseMessage grupUrunListEkle(RestaurantUrunListesi RestaurantUrunListesi)
        {
            Model db = new Model();

            // The match is by UrunID only. If several rows share it, only the first one found is
            // updated.
            RestaurantUrunListesi mevcutUrun = (from l in db.RestaurantUrunListesi
                                                           where l.UrunID == RestaurantUrunListesi.UrunID
                                                           select l).FirstOrDefault();

            if(mevcutUrun == null)
            {
                // The posted entity is added exactly as received, including any key values it
                // carries.
                db.RestaurantUrunListesi.Add(RestaurantUrunListesi);
            }
            else
            {
                // Only these seven fields are copied. Every other column of the stored row keeps
                // its current value.
                mevcutUrun.Hidden = RestaurantUrunListesi.Hidden;
                mevcutUrun.Aciklama = RestaurantUrunListesi.Aciklama;
                mevcutUrun.Ikram = RestaurantUrunListesi.Ikram;
                mevcutUrun.KategoriID = RestaurantUrunListesi.KategoriID;
                mevcutUrun.MikroPayRate = RestaurantUrunListesi.MikroPayRate;
                mevcutUrun.Resim = RestaurantUrunListesi.Resim;
                mevcutUrun.Sira = RestaurantUrunListesi.Sira;
            }
            try
            {
                db.SaveChanges();
                // The response echoes the posted object rather than the stored row. The message is
                // the same whether a row was inserted or updated.
                return Request.CreateResponse(HttpStatusCode.OK, new { obj = RestaurantUrunListesi, durum = true, mesaj="Urun Basariyla Eklendi" });
            }
            catch (Exception ex)
            {
                // A failed save returns status 500 with durum false. The exception details are not
                // sent back.
                return Request.CreateResponse(HttpStatusCode.InternalServerError, new { obj = RestaurantUrunListesi, durum = false, mesaj = "Urun Eklenemedi" });
            }
        }



        /// <summary>
        /// Row shape that pairs category and product ids with a group code, stock identity and
        /// nullable quantity, amount and price.
        /// </summary>
        public class snfItemTipleri
        {
            public int KategoriID { get; set; }
            public int UrunID { get; set; }
            public string GrupKod { get; set; }
            public string StokKodu { get; set; }
            public string StokAdi { get; set; }
            public decimal? Miktar { get; set; }
            public decimal? Tutar { get; set; }
            public decimal? Fiyat { get; set; }
        }

        /// <summary>
        /// Holds one group's totals together with a nested list of per-product lines.
        /// </summary>
        public class snfItemList
        {
            public string GrupKod { get; set; }
            public int KategoriID { get; set; }
            public int UrunID { get; set; }
            public decimal? Miktar { get; set; }
            public decimal? Tutar { get; set; }
            public List<snfUrunListesi> UrunlerListesi { get; set; }
        }

        public class snfUrunListesi
        {
            public string StokKodu { get; set; }
            public string StokAdi { get; set; }
            public decimal? Miktar { get; set; }
            public decimal? Tutar { get; set; }
            public decimal? Fiyat { get; set; }
        }


        /// <summary>
        /// Result row of grupSatisMenuListe: summed Miktar and Tutar, plus the highest Fiyat, for
        /// one stock code and name within the category.
        /// </summary>
        public class snfSatisMenu
        {
            public string StokKod { get; set; }
            public string StokAdi { get; set; }
            public decimal? Miktar { get; set; }
            public decimal? Tutar { get; set; }
            public decimal? Fiyat { get; set; }
        }



      
    }

  

}
