/*
 * Serves two read-only HTTP GET endpoints that report restaurant figures over a date range given
 * as two route strings, inclusive at both ends. The table endpoint returns closed checks flagged
 * as cancelled, each with its table name looked up by MasaID. The summary endpoint opens one data
 * context and runs a fixed sequence of aggregate queries on it, awaiting each one before starting
 * the next. It then derives combined income, expense and balance totals from those results and
 * returns every value as one object. Totals over an empty set come back as 0, except the last two
 * sales totals, which stay null.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using System.Web.Http;
using Data;
using Sinif;
using System.Web;
using System.Web.Http.Results;

namespace IISForm.Controllers
{
    public partial class RestaurantController : ApiController
    {
        /// <summary>
        /// Lists checks recorded in the range whose Acik is false and IptalEdildi is true.
        /// </summary>
        [HttpGet]
        [Route("masalar/{baslangic}/{bitis}")]
        public async Task<IHttpActionResult> Masalar(string baslangic, string bitis)
        {
            DateTime _baslangic, _bitis;

            // Convert.ToDateTime parses with the server's current culture and throws
            // FormatException on text it cannot read. A date-only bitis parses as midnight, so
            // records later on that day fall outside the range.
            _baslangic = Convert.ToDateTime(baslangic);
            _bitis = Convert.ToDateTime(bitis);

            // The context is disposed only after the awaited query has been materialised by
            // ToList, so the deferred query never runs against a disposed context.
            using (var db = new Model())
            {
                // MasaAdi comes from a subquery per check that matches RestaurantMasalar.ID to
                // MasaID and takes the first row. OdemeDurumu is always sent as an empty string. A
                // new CancellationToken is a token that never cancels, so the work always runs to
                // completion.
                return Ok(await Task.Run(() => db.RestaurantAdisyonUst.Where(c => c.KayitTarihi >= _baslangic && c.KayitTarihi <= _bitis && c.Acik == false && c.IptalEdildi == true).Select(c => new snfRestaurantMasalarDurum
                {
                    MasaAdi = db.RestaurantMasalar.Where(z => z.ID == c.MasaID).FirstOrDefault().MasaAdi,

                    CariIsmi = c.CariIsim,
                    Tutar = c.Tutar,
                    AcilisTarih = c.KayitTarihi,
                    KapanisTarih = c.DuzenlemeTarihi,

                    Aciklama = c.Aciklama,
                    OdemeDurumu = ""
                }).ToList(), new CancellationToken()));
            }
        }

        /// <summary>
        /// Returns the summary for the range; every query below skips rows marked Silindi and keeps
        /// both bounds inclusive.
        /// </summary>
        [HttpGet]
        [Route("ozet/{baslangic}/{bitis}")]
        public async Task<IHttpActionResult> Ozet(string baslangic, string bitis)
        {
            DateTime _baslangic, _bitis;

            // Parsing follows the same culture and midnight rules as in Masalar.
            _baslangic = Convert.ToDateTime(baslangic);
            _bitis = Convert.ToDateTime(bitis);

            // Each query is awaited before the next one starts, so only one query is ever active
            // on this shared context.
            using (var db = new Model())
            {
                // GroupBy on the constant 1 puts every matching row into one group, so Sum runs
                // inside the query. With no rows there is no group, FirstOrDefault gives null, and
                // ?? 0 turns that into 0; amounts 100 and 50 give 150. The inner join with
                // restKasa keeps only movements that have a kasa row, and a movement with two kasa
                // rows is added twice.
                var nakit_tahsilatlar_toplami = await Task.Run(() => db.CariHareketler.Where(x => x.Tarih >= _baslangic && x.Tarih <= _bitis && x.Silindi == false && x.BelgeTuru == "RE").Join(db.restKasa, z => z.ID, e => e.CariHareketID, (z, e) => new
                {
                    z.Tutar
                }).GroupBy(c => 1).Select(c => new
                {
                    CekTahsilatToplam = c.Sum(s => s.Tutar)
                }).FirstOrDefault()?.CekTahsilatToplam ?? 0, new CancellationToken());

                // ToList runs the query here, while the context is still open. The card and
                // transfer lists are grouped by bank
                // name, so two banks with the same name are merged into one row.
                var pos = await Task.Run(() => db.RestaurantBankaCariHareketler.Where(x => x.Tarih >= _baslangic && x.Tarih <= _bitis && x.Silindi == false && x.KasaTuru == "R" && x.KasaID == 500002 && x.Tip == "C").GroupBy(x => x.Banka.BankaAdi).Select(x => new snfBankaHareketleriToplami
                {
                    BankaAdi = x.Key,
                    HareketTutari = x.Sum(o => o.Tutar)
                }).ToList(), new CancellationToken());

                // Same as pos, but for KasaID 500003, still with Tip "C".
                var gelir_eft_havale = await Task.Run(() => db.RestaurantBankaCariHareketler.Where(x => x.Tarih >= _baslangic && x.Tarih <= _bitis && x.Silindi == false && x.KasaTuru == "R" && x.KasaID == 500003 && x.Tip == "C").GroupBy(x => x.Banka.BankaAdi).Select(x => new snfBankaHareketleriToplami
                {
                    BankaAdi = x.Key,
                    HareketTutari = x.Sum(o => o.Tutar)
                }).ToList(), new CancellationToken());

                // Re-sums the filters of pos and gelir_eft_havale as single totals instead of
                // adding up those lists, then adds the cash total; for example 300 + 200 + 150
                // gives 650. Any change to either list filter must be repeated here, or the lists
                // and this total will disagree.
                var tahsiatlar_toplami = await Task.Run(() => (db.RestaurantBankaCariHareketler.Where(x => x.Tarih >= _baslangic && x.Tarih <= _bitis && x.Silindi == false && x.KasaTuru == "R" && x.KasaID == 500002 && x.Tip == "C").GroupBy(c => 1).Select(c => new
                {
                    PosTutar = c.Sum(s => s.Tutar)
                }).FirstOrDefault()?.PosTutar ?? 0) + (db.RestaurantBankaCariHareketler.Where(x => x.Tarih >= _baslangic && x.Tarih <= _bitis && x.Silindi == false && x.KasaTuru == "R" && x.KasaID == 500003 && x.Tip == "C").GroupBy(c => 1).Select(c => new
                {
                    EftHavale = c.Sum(s => s.Tutar)
                }).FirstOrDefault()?.EftHavale ?? 0) + nakit_tahsilatlar_toplami, new CancellationToken());

                //GİDER KISMI
                var gider_nakit_toplami = await Task.Run(() => (db.CariHareketler.Where(x => x.Tarih >= _baslangic && x.Tarih <= _bitis && x.Silindi == false && x.BelgeTuru == "RP").Join(db.restKasa, z => z.ID, e => e.CariHareketID, (z, e) => new
                {
                    z.Tutar
                }).GroupBy(c => 1).Select(c => new
                {
                    GiderToplam = c.Sum(s => s.Tutar)
                }).FirstOrDefault()?.GiderToplam ?? 0), new CancellationToken());

                // The expense side mirrors the income queries, with Tip "B" in place of "C" and
                // BelgeTuru "RP" for the cash part.
                var gider_pos = await Task.Run(() => db.RestaurantBankaCariHareketler.Where(x => x.Tarih >= _baslangic && x.Tarih <= _bitis && x.Silindi == false && x.KasaTuru == "R" && x.KasaID == 500002 && x.Tip == "B").GroupBy(x => x.Banka.BankaAdi).Select(x => new snfBankaHareketleriToplami
                {
                    BankaAdi = x.Key,
                    HareketTutari = x.Sum(o => o.Tutar)
                }).ToList(), new CancellationToken());

                var gider_eft_havale = await Task.Run(() => db.RestaurantBankaCariHareketler.Where(x => x.Tarih >= _baslangic && x.Tarih <= _bitis && x.Silindi == false && x.KasaTuru == "R" && x.KasaID == 500003 && x.Tip == "B").GroupBy(x => x.Banka.BankaAdi).Select(x => new snfBankaHareketleriToplami
                {
                    BankaAdi = x.Key,
                    HareketTutari = x.Sum(o => o.Tutar)
                }).ToList(), new CancellationToken());

                // Built the same way as tahsiatlar_toplami: the KasaID 500002 total plus the
                // 500003 total plus gider_nakit_toplami.
                var gider_genel_toplam = await Task.Run(() => (db.RestaurantBankaCariHareketler.Where(x => x.Tarih >= _baslangic && x.Tarih <= _bitis && x.Silindi == false && x.KasaTuru == "R" && x.KasaID == 500002 && x.Tip == "B").GroupBy(c => 1).Select(c => new
                {
                    PosTutar = c.Sum(s => s.Tutar)
                }).FirstOrDefault()?.PosTutar ?? 0) + (db.RestaurantBankaCariHareketler.Where(x => x.Tarih >= _baslangic && x.Tarih <= _bitis && x.Silindi == false && x.KasaTuru == "R" && x.KasaID == 500003 && x.Tip == "B").GroupBy(c => 1).Select(c => new
                {
                    EftHavale = c.Sum(s => s.Tutar)
                }).FirstOrDefault()?.EftHavale ?? 0) + gider_nakit_toplami, new CancellationToken());

                // Computed in memory from the two awaited totals; 650 income minus 400 expense
                // gives 250, and the result is negative when expenses exceed income.
                var bakiye_toplam = tahsiatlar_toplami - gider_genel_toplam;

                // Rows are grouped by the customer's CariIsim, so separate customers with the same
                // name share one row. Each sum is rounded with Math.Round, and a group whose
                // GenelToplam values are all null yields 0.
                var veresiye = await Task.Run(() => db.Fatura.Where(x => x.KayitTarihi >= _baslangic && x.KayitTarihi <= _bitis && x.OdemeTipi == "V" && x.Silindi == 0 && x.FaturaTuru == "SF" && x.FaturasiIptal == false).GroupBy(x => x.Cari.CariIsim).Select(x => new snfVeresiye
                {
                    CariIsmi = x.Key,
                    Toplam = Math.Round(x.Sum(o => o.GenelToplam) ?? 0)
                }).ToList(), new CancellationToken());

                // Sums AltIskonto over every non-deleted, non-cancelled invoice with FaturaTuru
                // "SF" in the range, whatever its FaturaTipi.
                var indirimler_toplami = await Task.Run(() => db.Fatura.Where(c => c.KayitTarihi >= _baslangic && c.KayitTarihi <= _bitis && c.Silindi == 0 && c.FaturaTuru == "SF" && c.FaturasiIptal == false).Select(c => new
                {
                    AltIskonto = c.AltIskonto
                }).GroupBy(c => 1).Select(c => new
                {
                    IndirimToplam = c.Sum(s => s.AltIskonto)
                }).FirstOrDefault()?.IndirimToplam ?? 0, new CancellationToken());

                // This query and those after it share the same invoice filter and differ only in
                // FaturaTipi, which is "R" here.
                var ikramlar_toplami = await Task.Run(() => db.Fatura.Where(c => c.KayitTarihi >= _baslangic && c.KayitTarihi <= _bitis && c.Silindi == 0 && c.FaturaTuru == "SF" && c.FaturaTipi == "R" && c.FaturasiIptal == false).Select(c => new
                {
                    GenelToplam = c.GenelToplam
                }).GroupBy(c => 1).Select(c => new
                {
                    IkramToplam = c.Sum(s => s.GenelToplam)
                }).FirstOrDefault()?.IkramToplam ?? 0, new CancellationToken());

                // FaturaTipi "I" is split on MutfakYazdirildi: true here and false in the next
                // query, so rows holding either value are counted exactly once between the two.
                var yazdirilan_iptaller_toplami = await Task.Run(() => db.Fatura.Where(c => c.KayitTarihi >= _baslangic && c.KayitTarihi <= _bitis && c.Silindi == 0 && c.FaturaTuru == "SF" && c.FaturaTipi == "I" && c.FaturasiIptal == false && c.MutfakYazdirildi == true).Select(c => new
                {
                    GenelToplam = c.GenelToplam
                }).GroupBy(c => 1).Select(c => new
                {
                    IptalToplam = c.Sum(s => s.GenelToplam)
                }).FirstOrDefault()?.IptalToplam ?? 0, new CancellationToken());

                var yazdirilmayan_iptaller_toplami = await Task.Run(() => db.Fatura.Where(c => c.KayitTarihi >= _baslangic && c.KayitTarihi <= _bitis && c.Silindi == 0 && c.FaturaTuru == "SF" && c.FaturaTipi == "I" && c.FaturasiIptal == false && c.MutfakYazdirildi == false).Select(c => new
                {
                    GenelToplam = c.GenelToplam
                }).GroupBy(c => 1).Select(c => new
                {
                    IptalToplam = c.Sum(s => s.GenelToplam)
                }).FirstOrDefault()?.IptalToplam ?? 0, new CancellationToken());

                // Same filter with FaturaTipi "G".
                var garsoniye_toplami = await Task.Run(() => db.Fatura.Where(c => c.KayitTarihi >= _baslangic && c.KayitTarihi <= _bitis && c.Silindi == 0 && c.FaturaTuru == "SF" && c.FaturaTipi == "G" && c.FaturasiIptal == false).Select(c => new
                {
                    GenelToplam = c.GenelToplam
                }).GroupBy(c => 1).Select(c => new
                {
                    GarsoniyeToplam = c.Sum(s => s.GenelToplam)
                }).FirstOrDefault()?.GarsoniyeToplam ?? 0, new CancellationToken());

                // Same filter with FaturaTipi "K".
                var kuver_toplami = await Task.Run(() => db.Fatura.Where(c => c.KayitTarihi >= _baslangic && c.KayitTarihi <= _bitis && c.Silindi == 0 && c.FaturaTuru == "SF" && c.FaturaTipi == "K" && c.FaturasiIptal == false).Select(c => new
                {
                    GenelToplam = c.GenelToplam
                }).GroupBy(c => 1).Select(c => new
                {
                    KuverToplam = c.Sum(s => s.GenelToplam)
                }).FirstOrDefault()?.KuverToplam ?? 0, new CancellationToken());

                // Has no FaturaTipi condition, so it includes every invoice counted in the typed
                // totals above.
                var ciro = await Task.Run(() => db.Fatura.Where(c => c.KayitTarihi >= _baslangic && c.KayitTarihi <= _bitis && c.Silindi == 0 && c.FaturaTuru == "SF" && c.FaturasiIptal == false).Select(c => new
                {
                    GenelToplam = c.GenelToplam
                }).GroupBy(c => 1).Select(c => new
                {
                    CiroToplam = c.Sum(s => s.GenelToplam)
                }).FirstOrDefault()?.CiroToplam ?? 0, new CancellationToken());

                // Unlike the totals above, this has no ?? 0, so it stays null when no "A" invoice
                // matches and is sent as null.
                var yurt_ici_satislar = await Task.Run(() => db.Fatura.Where(c => c.KayitTarihi >= _baslangic && c.KayitTarihi <= _bitis && c.Silindi == 0 && c.FaturaTuru == "SF" && c.FaturaTipi == "A" && c.FaturasiIptal == false).GroupBy(x => 1).Select(x => new
                {
                    GenelToplam = x.Sum(o => o.GenelToplam)
                }).FirstOrDefault()?.GenelToplam, new CancellationToken());

                // Same as yurt_ici_satislar but for FaturaTipi "P"; it is also null when nothing
                // matches.
                var restaurant_satislar = await Task.Run(() => db.Fatura.Where(c => c.KayitTarihi >= _baslangic && c.KayitTarihi <= _bitis && c.Silindi == 0 && c.FaturaTuru == "SF" && c.FaturaTipi == "P" && c.FaturasiIptal == false).GroupBy(x => 1).Select(x => new
                {
                    GenelToplam = x.Sum(o => o.GenelToplam)
                }).FirstOrDefault()?.GenelToplam, new CancellationToken());

                // The anonymous type takes its member names from the local variables, and those
                // names become the response keys, so renaming a local changes the API output.
                // Task.Run only builds the object here, since every value has already been
                // computed.
                return Ok(await Task.Run(() => new
                {
                    nakit_tahsilatlar_toplami,
                    pos,
                    gelir_eft_havale,
                    tahsiatlar_toplami,
                    gider_nakit_toplami,
                    gider_pos,
                    gider_eft_havale,
                    gider_genel_toplam,
                    bakiye_toplam,
                    veresiye,
                    indirimler_toplami,
                    ikramlar_toplami,
                    yazdirilan_iptaller_toplami,
                    yazdirilmayan_iptaller_toplami,
                    garsoniye_toplami,
                    kuver_toplami,
                    ciro,
                    yurt_ici_satislar,
                    restaurant_satislar
                }, new CancellationToken()));
            }
        }
    }
}
