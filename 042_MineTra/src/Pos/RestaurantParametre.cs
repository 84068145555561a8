/*
 * Holds settings as auto-properties with no logic; values are assigned and read elsewhere.
 * Unassigned bools are false, ints zero and strings null, and the members given an explicit =
 * false initializer start with that same value. Many members share names with PosParametre, such
 * as VarsayilanCari, KumuleEt and MusteriEkraniKullan, but the two are unrelated types, so each
 * keeps its own copy.
 */
namespace MineTra.Pos
{
    public class RestaurantParametre
    {
        public bool EMenuKullan { get; set; }
        public bool RestCepRaporlama { get; set; }
        public bool RestMasaBazliAdisyonYazdirmaKullan { get; set; }
        public bool RestMasaBazliYazdirmaKullan { get; set; }
        public bool GarsoniyeKuverYuzdeselYap { get; set; }
        public bool GarsoniyeOrKuverKullan { get; set; }
        public bool IPSantralKullan { get; set; }
        public bool TSMKullan { get; set; }
        /// <summary>
        /// OndalikMiktar and OndalikTutar are ints with no range check, so a negative value is
        /// stored as given.
        /// </summary>
        public int OndalikMiktar { get; set; }
        public int OndalikTutar { get; set; }
        public bool OzelTasarimModuKullan { get; set; }
        public bool MenuFiyataEtkiEtsin { get; set; }
        public int MasaKategoriYuksekligi { get; set; }
        public int RestMasaSutunSayisi { get; set; }
        public int MasaKategoriGenisligi { get; set; }
        public int UrunKategoriGenisligi { get; set; }
        public int UrunKategoriYuksekligi { get; set; }
        public int UrunYuksekligi { get; set; }
        public int UrunGenisligi { get; set; }
        public bool UrunListesiFiyatGosterilsin { get; set; }
        public string VarsayilanCari { get; set; }
        public string VarsayilanKasa { get; set; }
        public string VarsayilanPos { get; set; }
        public string VarsayilanDepo { get; set; }
        public bool FiyatSifirUyarisi { get; set; }
        public bool FiyatTumunuSec { get; set; }
        public bool KumuleEt { get; set; }
        /// <summary>
        /// CallerID matches CallerIDKullan on PosParametre in name only; it is a separate property.
        /// </summary>
        public bool CallerID { get; set; }
        public bool MutfakYazdirilincaMasalaraDon { get; set; }
        public bool IndirimdeAciklamaIste { get; set; }
        public bool IkramdaAciklamaIste { get; set; }
        public bool IptaldeAciklamaIste { get; set; }
        public bool DepoKullan { get; set; }
        public bool OdemedenSonraYazdir { get; set; }
        public bool PaketSatisGoster { get; set; }
        public bool SanalMasaGoster { get; set; }
        public bool HizliOdemelerdeUyari { get; set; }
        public bool Mars { get; set; }
        public bool UretilenUrunleriOtomatikUret { get; set; }
        public bool AdisyonAcilirkenKisiSayisi { get; set; }
        public bool YazdirilmadanIptalEdilenUrunuGosterme { get; set; }
        public bool YazdirOnizlemeGoster { get; set; }
        public bool NakitFisFatura { get; set; }
        public bool RestSureliMasaKullan { get; set; }
        /// <summary>
        /// RestSureliDakika is a string even though its neighbours include ints, so any consumer
        /// needing a number must parse it and handle text that does not parse.
        /// </summary>
        public string RestSureliDakika { get; set; }
        public string RestSureliIsim { get; set; }
        public bool RestSureliMasaExtraEkle { get; set; }
        public bool RestSureliMasaAdisyonAc { get; set; }
        public bool NumPadGosterme { get; set; }
        public bool KategoriUstGoster { get; set; }
        public bool MasaUzerindeBakiyeGoster { get; set; }
        public bool MasaUzerindeGecenZamanGoster { get; set; }
        public bool MasaUzerindeYazdirilmadiginiGoster { get; set; }

        public bool SelfServisModu { get; set; }
        /// <summary>
        /// RestaurantSonIslemDakika, unlike RestSureliDakika, is an int, so the two are read
        /// differently.
        /// </summary>
        public int RestaurantSonIslemDakika { get; set; }
        public bool PDAServerKullan { get; set; }
        /// <summary>
        /// PDAIpAdress and PDAPort are both strings; the port is not validated or converted here.
        /// </summary>
        public string PDAIpAdress { get; set; }
        public string PDAPort { get; set; }

        public bool RestCarideIskontoKullan { get; set; }
        public bool GenelToplamIndirimleriniYuzdeselYap { get; set; }

        public bool TeraziKullan { get; set; }

        public bool UrunYazdirilmadiUyarisiKullanma { get; set; }

        public bool PakettenSonraMutfakYazdir { get; set; }

        public bool GarsonEkranindaMasalaraDon { get; set; }

        public bool IkrIptTumFislerSifreIste { get; set; }

        public bool MarsSistemiYeni { get; set; } = false;

        public bool MAXROYAL { get; set; } = false;

        public bool MutfakEkraniKullan { get; set; } = false;

        public bool MusteriEkraniKullan { get; set; }

        public bool PauOdemeSistemiKullan { get; set; } = false;

        public string FirmaAdi { get; set; }

        public bool HesapYazdirildigindaMasalaraDon { get; set; } = false;
        public bool CariEksiBakiyeIzinVerme { get; set; } = false;

        /// <summary>
        /// PauOdemeSistemiUrl, PauOdemeSistemiKullaniciAdi and PauOdemeSistemiSifre are plain
        /// strings, null until set, and are kept apart from the PauOdemeSistemiKullan flag, which
        /// defaults to false.
        /// </summary>
        public string PauOdemeSistemiUrl { get; set; }
        public string PauOdemeSistemiKullaniciAdi { get; set; }
        public string PauOdemeSistemiSifre { get; set; }
    }
}
