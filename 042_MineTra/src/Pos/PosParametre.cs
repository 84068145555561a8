/*
 * Holds settings as plain auto-properties with no logic, validation or initializers, so a new
 * instance has every bool false, every int zero and every string null until a caller assigns them.
 * Nothing in the class reads, loads or saves these values; other code sets and reads them. Several
 * values, such as SaniyedekiBitSayisi and VeriBitleri, are strings rather than numbers, so any
 * code that needs them as numbers must parse them. The property names are what callers use, and
 * some, such as HızliOdemeAl_Yazdir, contain non-ASCII characters.
 */
namespace MineTra.Pos
{
    public class PosParametre
    {
        /// <summary>
        /// KumuleEt, VarsayilanCari, FiyatSifirUyarisi and others also exist on
        /// RestaurantParametre; the two classes share no base, so a value set on one is not seen by
        /// the other.
        /// </summary>
        public bool KumuleEt
        {
            get;
            set;
        }


        public bool StokFiyatDegisimiYapilmasin
        {
            get;
            set;
        }


        public bool TekrarlananStokGirisiYapilmasin
        {
            get;
            set;
        }


        public bool CariyeIslensin
        {
            get;
            set;
        }


        public bool StokHareketineIslensin
        {
            get;
            set;
        }


        /// <summary>
        /// KdvOrani is an int and Kdv a separate string; the class does not keep one in step with
        /// the other.
        /// </summary>
        public int KdvOrani
        {
            get;
            set;
        }


        public string Kdv
        {
            get;
            set;
        }


        public string VarsayilanCari
        {
            get;
            set;
        }


        public string KalamYaziBoyutu
        {
            get;
            set;
        }


        public bool FiyatSifirUyarisi
        {
            get;
            set;
        }


        public bool OdemedenSonraYazdir
        {
            get;
            set;
        }


        public bool UrunsuzSepeteEkle
        {
            get;
            set;
        }


        /// <summary>
        /// ImlecSuresi is a plain int with no unit or range enforced here.
        /// </summary>
        public int ImlecSuresi
        {
            get;
            set;
        }


        public bool FiyatTumunuSec
        {
            get;
            set;
        }


        public bool HızliOdemeAl_Yazdir
        {
            get;
            set;
        }


        public bool MusteriEkraniKullan
        {
            get;
            set;
        }


        public bool UrunListesiAcik
        {
            get;
            set;
        }


        /// <summary>
        /// Like every int here, these four start at zero unless assigned; no range is enforced, so
        /// zero or negative values pass through unchanged.
        /// </summary>
        public int UrunListesiYukseklik
        {
            get;
            set;
        }


        public int UrunListesiGenislik
        {
            get;
            set;
        }


        public int UrunListesiX
        {
            get;
            set;
        }


        public int UrunListesiY
        {
            get;
            set;
        }


        public bool TamEkran
        {
            get;
            set;
        }


        public int KategoriButonuYukseklik
        {
            get;
            set;
        }


        public int KategoriButonuGenislik
        {
            get;
            set;
        }


        public int UrunButonuGenislik
        {
            get;
            set;
        }


        public int UrunButonuYukseklik
        {
            get;
            set;
        }


        public bool UrunListesiFiyatGosterilsin
        {
            get;
            set;
        }


        public bool CallerIDKullan
        {
            get;
            set;
        }


        public bool CariBakiyeGoster
        {
            get;
            set;
        }


        public bool StokBakiyeGoster
        {
            get;
            set;
        }


        public bool SepetGoster
        {
            get;
            set;
        }


        public bool FiyatGoster
        {
            get;
            set;
        }


        public bool IadeGoster
        {
            get;
            set;
        }


        /// <summary>
        /// VarsayilanDepo, VarsayilanKasa and VarsayilanPos are strings, not numeric ids;
        /// RestaurantParametre declares properties with these same names that are set separately.
        /// </summary>
        public string VarsayilanDepo
        {
            get;
            set;
        }


        public string VarsayilanKasa
        {
            get;
            set;
        }


        public string VarsayilanPos
        {
            get;
            set;
        }


        public string TeraziMarkasi
        {
            get;
            set;
        }


        /// <summary>
        /// SaniyedekiBitSayisi, VeriBitleri and COM form one triple of strings; the Gosterge_ and
        /// PosSafeMusteriEkrani groups below repeat the same three-part shape, and each of those
        /// two sits next to its own bool flag.
        /// </summary>
        public string SaniyedekiBitSayisi
        {
            get;
            set;
        }


        public string VeriBitleri
        {
            get;
            set;
        }


        public string COM
        {
            get;
            set;
        }


        public int KategoriYuksekligi
        {
            get;
            set;
        }


        public bool VarsayilanToplam
        {
            get;
            set;
        }


        public bool CallerCalraBexAc
        {
            get;
            set;
        }


        public bool FiyatDegistirButonu
        {
            get;
            set;
        }


        public bool EkranMiktarKlavyesi
        {
            get;
            set;
        }


        /// <summary>
        /// IngenicoYazarkasaKullan and HuginYazarkasaKullan are independent bools, so nothing here
        /// stops both from being true at once.
        /// </summary>
        public bool IngenicoYazarkasaKullan
        {
            get;
            set;
        }


        public bool HuginYazarkasaKullan
        {
            get;
            set;
        }


        public bool ManyetikKartliSistemKullan
        {
            get;
            set;
        }


        public string Gosterge_SaniyedekiBitSayisi
        {
            get;
            set;
        }


        public string Gosterge_VeriBitleri
        {
            get;
            set;
        }


        public string Gosterge_COM
        {
            get;
            set;
        }


        public bool GostergeEkraniKullan
        {
            get;
            set;
        }


        public string GostergeHosgeldin1
        {
            get;
            set;
        }


        public string GostergeHosgeldin2
        {
            get;
            set;
        }


        /// <summary>
        /// The ING_ values are free-form strings with no format checks; an unset one stays null,
        /// not empty.
        /// </summary>
        public string ING_CihazMarkasi
        {
            get;
            set;
        }


        public string ING_CihazModeli
        {
            get;
            set;
        }


        public string ING_ECRKayitNumarasi
        {
            get;
            set;
        }


        public string ING_SeriNo
        {
            get;
            set;
        }


        public string ING_SiparisNo
        {
            get;
            set;
        }


        public bool PlasiyerKullan
        {
            get;
            set;
        }


        /// <summary>
        /// SutunSayisi starts at zero, which a consumer cannot tell apart from an explicit zero.
        /// </summary>
        public int SutunSayisi
        {
            get;
            set;
        }


        public bool HizliOdemeUyari
        {
            get;
            set;
        }


        public bool GenelToplamdaYuzdeselIndirimYap
        {
            get;
            set;
        }


        public bool CarideIskontoKullan
        {
            get;
            set;
        }


        public bool MjKullan
        {
            get;
            set;
        }


        public string PosSafeMusteriEkraniBitSayisi
        {
            get;
            set;
        }


        public string PosSafeMusteriEkraniVeriBitleri
        {
            get;
            set;
        }


        public string PosSafeMusteriEkraniCOM
        {
            get;
            set;
        }


        public bool PosSafeMusteriEkraniKullan
        {
            get;
            set;
        }


        public bool KlasikGorunumKullan
        {
            get;
            set;
        }


        public bool OdemedenSonraParaCekmecesiAc
        {
            get;
            set;
        }
    }
}
