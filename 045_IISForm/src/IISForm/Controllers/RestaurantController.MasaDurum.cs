/*
 * Serves an HTTP GET that lists open, non-cancelled restaurant checks recorded within a whole-day
 * date window. Each check comes with its table name, customer, amount, timestamps and items.
 * Missing dates fall back to a window ending today. Both the success and the error paths fill the
 * controller's shared responseModel field.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.SqlServer;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace IISForm.Controllers
{
    public partial class RestaurantController : ApiController
    {
        [Route("masalarlistele"), HttpGet]
        public ResponseModel GetMasaDurum(DateTime? baslangic, DateTime? bitis)
        {
            try
            {
                responseModel = new ResponseModel();

                DateTime enyeni = DateTime.Now;
                DateTime enEski = DateTime.Now.AddDays(-4); // Bugün dahil 5 gün öncesinden sorguluyor.
                // Only the date part of each argument is kept, so both bounds cover whole days.
                // The start snaps to 00:00:00 and the end to 23:59:59. For example, with no
                // arguments on the 10th, the window runs from the 6th 00:00:00 to the 10th
                // 23:59:59.
                DateTime _baslangic = new DateTime(baslangic.HasValue ? baslangic.Value.Year : enEski.Year, baslangic.HasValue ? baslangic.Value.Month : enEski.Month, baslangic.HasValue ? baslangic.Value.Day : enEski.Day, 0, 0, 0);
                DateTime _bitis = new DateTime(bitis.HasValue ? bitis.Value.Year : enyeni.Year, bitis.HasValue ? bitis.Value.Month : enyeni.Month, bitis.HasValue ? bitis.Value.Day : enyeni.Day, 23, 59, 59);

                using (Data.Model db = new Data.Model(Helpers.GetConnectionString()))
                {
                    // A single projection fills in the table name by MasaID and the items by
                    // AdisyonNo. KapanisTarih takes the last edit time, and OdemeDurumu is left
                    // empty.
                    var durum = db.RestaurantAdisyonUst.Where(c => c.KayitTarihi >= _baslangic && c.KayitTarihi <= _bitis && c.Acik == true && c.IptalEdildi == false)
                        .Select(c => new Sinif.snfRestaurantMasalarDurum
                        {
                            MasaAdi = db.RestaurantMasalar.FirstOrDefault(z => z.ID == c.MasaID).MasaAdi,
                            CariIsmi = c.CariIsim,
                            Tutar = c.Tutar,
                            AcilisTarih = c.KayitTarihi,
                            KapanisTarih = c.DuzenlemeTarihi,
                            OdemeDurumu = "",
                            Stok = db.RestaurantAdisyonKalem.Where(y => y.AdisyonNo == c.AdisyonNo).Select(x => new Sinif.snfRestaurantMasalarKalem
                            {
                                StokIsim = x.StokIsim,
                                Miktar = x.Miktar
                            }).ToList()
                        }).ToList();
                    // An empty window still leaves isError false; only the message tells the
                    // caller that nothing was found.
                    if (durum == null || durum.Count == 0)
                    {
                        responseModel.isError = false;
                        responseModel.errorMessage = "Masa durumu bilgisi yüklenemedi!";
                        return responseModel;
                    }
                    responseModel.isError = false;
                    responseModel.errorMessage = "success";
                    responseModel.contents = durum;
                    return responseModel;
                }
            }
            catch (Exception hata)
            {
                // Any failure, including in the database query, is returned through the same field
                // with isError set.
                responseModel.isError = true;
                responseModel.errorMessage = Helpers.ErrorMessage(hata);
                return responseModel;
            }
        }
    }
}
