/*
 * Holds the state of one invoice and the results of a send as static members of a single class, so
 * every part of the program reads and writes the same values without passing an object around.
 * Single values such as header, party, total and payment fields are static properties, while
 * per-item and repeated data sit in static lists created once when the type is first used. Nothing
 * in this class clears or resets anything, so code handling a second invoice in the same process
 * must empty the lists and overwrite the properties itself, or the old values remain. Because the
 * state is shared, two invoices cannot be built at the same time.
 */
using System;
using System.Collections.Generic;

namespace DortaLix
{
    /// <summary>
    /// The class is not static, but every member is, so an instance carries no data of its own and
    /// all readers see one shared set of values.
    /// </summary>
    public class FaturaBilgisi
    {
        public static string FaturaTuru { get; set; }
        public static string FaturaNo { get; set; }
        public static string ETTN { get; set; }
        /// <summary>
        /// The date and time are plain strings with no parsing or checking here, so their format is
        /// whatever the code that assigns them writes.
        /// </summary>
        public static string FaturaTarihi { get; set; }
        public static string FaturaSaati { get; set; }
        public static string FaturaTipi { get; set; }
        /// <summary>
        /// Public fields rather than properties, so callers can add to these lists or replace them
        /// outright; either change is seen by every other reader.
        /// </summary>
        public static List<string> Not = new List<string>();
        public static string GenelToplamYaziIle { get; set; }

        public static string FaturaParaBirimKodu { get; set; }

        public static string Kopyalama { get; set; }

        /*Zarf*/
        public static string ZarfVknNo { get; set; } //Gönderen VKN
        /// <summary>
        /// The Zarf, Gonderici and Alici groups repeat much the same set of string fields. Each
        /// field is null until assigned, and no field copies from another.
        /// </summary>
        public static string ZarfVergiTipi { get; set; }
        public static string ZarfAdres { get; set; }
        public static string ZarfIlce { get; set; }
        public static string ZarfIl { get; set; }
        public static string ZarfUlkeKodu { get; set; }
        public static string ZarfUlke { get; set; }
        public static string ZarfUnvani { get; set; }
        public static string ZarfVergiDairesi { get; set; }
        public static string ZarfWebAdresi { get; set; }
        public static string ZarfTicaretSicilNo { get; set; }
        public static string ZarfTelNo { get; set; }
        public static string ZarfMersisNo { get; set; }
        public static string ZarfPostaKutusu { get; set; }
        /*Gonderici*/
        public static string GondericiVergiTipi { get; set; }
        /// <summary>
        /// A single string holds either identifier kind with no length or format check, so telling
        /// them apart is left to the code that reads it.
        /// </summary>
        public static string GondericiTcNo_Vkn { get; set; }
        public static string GondericiMersisNo { get; set; }
        public static string GondericiTicaretSicilNo { get; set; }

        public static string GondericiUnvani { get; set; }
        public static string GondericiAdi { get; set; }
        public static string GondericiSoyadi { get; set; }
        public static string GondericiVergiDairesi { get; set; }
        public static string GondericiAdresi { get; set; }
        public static string GondericiIlce { get; set; }
        public static string GondericiIl { get; set; } 
        public static string GondericiUlkeKodu { get; set; }
        public static string GondericiUlke { get; set; }
        public static string GondericiWebAdresi { get; set; }
        public static string GondericiPostaKutusu { get; set; }
        public static string GondericiTelNo { get; set; }

        /*Alici*/
        public static string AliciVergiTipi { get; set; }
        public static string AliciTcNo_Vkn { get; set; } //Alıcı TcNo-VKN
        public static string AliciMersisNo { get; set; }
        public static string AliciTicaretSicilNo { get; set; }
        public static string AliciUnvani { get; set; } //Alıcı Unvanı
        public static string AliciAdi { get; set; } //Alıcı Adı
        public static string AliciSoyadi { get; set; } //Alıcı Soyadı
        public static string AliciAdresi { get; set; }
        public static string AliciPostaKutusu { get; set; }
        public static string AliciIlce { get; set; }
        public static string AliciIl { get; set; }
        public static string AliciUlkeKodu { get; set; }
        public static string AliciUlke { get; set; }
        public static string AliciWebAdresi { get; set; }
        public static string AliciTelNo { get; set; }
        public static string AliciVergiDairesi { get; set; }

        public static string HarcamaBirimiVergiNo { get; set; }

        /// <summary>
        /// Decimal totals read 0 until assigned, so an unset total cannot be told apart from a real
        /// zero.
        /// </summary>
        public static decimal FaturaTutari { get; set; }
        public static string FaturaParaBirimi { get; set; }
        public static decimal FaturaAratoplam { get; set; }
        public static decimal FaturaToplam { get; set; }
        public static decimal FaturaHesaplananKdv { get; set; }
        public static decimal FaturaToplamIskonto { get; set; }
        public static decimal FaturaVergilerDahilToplam { get; set; }
        public static decimal FaturaOdenecekTutar { get; set; }
        /// <summary>
        /// These tax lists grow independently. Nothing here keeps their lengths equal, so code that
        /// reads them by a shared index must append to each one in step.
        /// </summary>
        public static List<decimal> FaturaKdvTutari = new List<decimal>();
        public static List<decimal> KdvOraninaGoreTutar = new List<decimal>();
        public static List<decimal> FaturaKdvOrani = new List<decimal>();
        public static List<string> FaturaVergiDurumu = new List<string>();
        public static List<string> FaturaVergiDurumKodu = new List<string>();
        public static List<string> FaturaIstisnaKodu = new List<string>();
        public static List<string> FaturaIstisnaAciklama = new List<string>();

        /// <summary>
        /// The Stok lists get no length check against one another. Any code that walks them by
        /// position must add exactly one entry to each list per item.
        /// </summary>
        public static List<string> StokSirano = new List<string>();
        public static List<string> StokBirimKodu = new List<string>();
        /// <summary>
        /// Quantity, unit code and sequence number are kept as strings while amounts are decimals,
        /// so any arithmetic on the quantity needs a parse first.
        /// </summary>
        public static List<string> StokMiktar = new List<string>();
        public static List<string> StokKod = new List<string>();
        public static List<string> StokAciklama = new List<string>();
        public static List<decimal> StokTutari = new List<decimal>();
        public static List<decimal> StokKdvTutari = new List<decimal>();
        public static List<decimal> StokKdvsizTutar = new List<decimal>();
        public static List<decimal> StokKdvOrani = new List<decimal>();
        public static List<string> StokVergiDurumu = new List<string>();
        public static List<string> StokVergiDurumKodu = new List<string>();
        public static List<string> StokAdi = new List<string>();
        public static List<decimal> StokBirimFiyat = new List<decimal>();
        public static List<string> StokIstisnaKodu = new List<string>();
        public static List<string> StokIstisnaAciklama = new List<string>();
        /// <summary>
        /// The first of six numbered groups, each made of a rate, an amount, an applied amount and
        /// a sequence list. A seventh level would need four new fields, since the groups are
        /// separate fields and not a collection.
        /// </summary>
        public static List<decimal> StokIskontoOrani = new List<decimal>();
        public static List<decimal> StokIskontoTutari = new List<decimal>();
        public static List<decimal> StokIskontoUygulananTutar = new List<decimal>();
        public static List<string> IskontoSirano = new List<string>();
        public static List<decimal> StokIskontoOrani2 = new List<decimal>();
        public static List<decimal> StokIskontoTutari2 = new List<decimal>();
        public static List<decimal> StokIskontoUygulananTutar2 = new List<decimal>();
        public static List<string> IskontoSirano2 = new List<string>();
        public static List<decimal> StokIskontoOrani3 = new List<decimal>();
        public static List<decimal> StokIskontoTutari3 = new List<decimal>();
        public static List<decimal> StokIskontoUygulananTutar3 = new List<decimal>();
        public static List<string> IskontoSirano3 = new List<string>();
        public static List<decimal> StokIskontoOrani4 = new List<decimal>();
        public static List<decimal> StokIskontoTutari4 = new List<decimal>();
        public static List<decimal> StokIskontoUygulananTutar4 = new List<decimal>();
        public static List<string> IskontoSirano4 = new List<string>();
        public static List<decimal> StokIskontoOrani5 = new List<decimal>();
        public static List<decimal> StokIskontoTutari5 = new List<decimal>();
        public static List<decimal> StokIskontoUygulananTutar5 = new List<decimal>();
        public static List<string> IskontoSirano5 = new List<string>();
        public static List<decimal> StokIskontoOrani6 = new List<decimal>();
        public static List<decimal> StokIskontoTutari6 = new List<decimal>();
        public static List<decimal> StokIskontoUygulananTutar6 = new List<decimal>();
        public static List<string> IskontoSirano6 = new List<string>();

        /// <summary>
        /// A string list with no link in this class to the item lists; its pairing with items
        /// depends on the order in which callers add to it.
        /// </summary>
        public static List<string> GtipNo = new List<string>();

        /// <summary>
        /// The Oiv values are single properties rather than lists, so they hold one value for the
        /// whole invoice, unlike the per-entry Otv lists below.
        /// </summary>
        public static decimal StokOivOrani { get; set; }
        public static decimal StokOivTutari { get; set; }
        public static decimal StokOivUygulananTutar { get; set; }
        public static string StokOivKodu { get; set; }

        public static string StokOivAciklama { get; set; }

        public static List<string> TeslimAdres = new List<string>();
        public static List<string> TeslimUlke = new List<string>();
        public static List<string> TeslimIl = new List<string>();
        public static List<string> TeslimSarti = new List<string>();
        public static List<string> TasimaSekli = new List<string>();
        public static List<string> KapCinsi = new List<string>();
        public static List<string> KoliAdeti = new List<string>();

        //OTV
        public static List<decimal> StokOtvOrani = new List<decimal>();
        public static List<decimal> StokOtvTutari = new List<decimal>();
        public static List<decimal> StokOtvUygulananTutar = new List<decimal>();
        public static List<string> StokOtvKodu = new List<string>();
        public static List<string> StokOtvAciklama = new List<string>();

        /// <summary>
        /// Another set of five lists in rate, amount, applied amount, code and description form,
        /// kept apart from the Otv set. They also have no length check between them.
        /// </summary>
        public static List<decimal> StokTaxSubtotalOrani = new List<decimal>();
        public static List<decimal> StokTaxSubtotalTutari = new List<decimal>();
        public static List<decimal> StokTaxSubtotalUygulananTutar = new List<decimal>();
        public static List<string> StokTaxSubtotalKodu = new List<string>();
        public static List<string> StokTaxSubtotalAciklama = new List<string>();

        public static List<string> IrsaliyeNo = new List<string>();
        /// <summary>
        /// Unlike the invoice date string, these dates are DateTime, so pairing them with
        /// IrsaliyeNo is again left to matching positions.
        /// </summary>
        public static List<DateTime> IrsaliyeTarihi = new List<DateTime>();

        public static List<decimal> StokTevkifatsizKdvTutari = new List<decimal>();
        public static List<decimal> StokTevkifatTutari = new List<decimal>();
        /// <summary>
        /// Rates here are int, so a fractional rate cannot be stored, unlike the decimal tax rates
        /// above.
        /// </summary>
        public static List<int> StokTevkifatOrani = new List<int>();
        public static List<string> StokTevkifatKodu = new List<string>();
        public static List<string> StokTevkifatAciklama = new List<string>();

        /* XSLT */
        public static string XSLT { get; set; }

        /* Yıl bilgisi */
        public static string Yil { get; set; }

        /*Gönderim sonucu uyarı mesajı*/
        public static string GonderimDurumSonucu{ get; set; }

        /*Toplu Gonderimde istenilen sonuc verilerini alalım*/
        public static int Basarili { get; set; }
        public static int Basarisiz { get; set; }
        public static int Toplam { get; set; }

        public static decimal StokTevkifatToplami { get; set; }
        /// <summary>
        /// Flags default to false, so payment data and currency handling stay off until some caller
        /// sets them.
        /// </summary>
        public static bool OdemeBilgisiGonder { get; set; }
        public static string OdemeTarihi { get; set; }
        public static string OdemeKodu { get; set; }
        public static string OdemeKanali { get; set; }
        public static string OdemeHesapNo { get; set; }
        /// <summary>
        /// Reads 0 until assigned, so a value computed from it before assignment comes out as zero.
        /// </summary>
        public static decimal DovizVarsayilanKur { get; set; }
        public static bool DovizliEFaturaGonder { get; set; }
        public static bool Dovizli { get; set; }

        /// <summary>
        /// Null until assigned; this class neither builds nor checks its content.
        /// </summary>
        public static string XML { get; set; }

    }
}
