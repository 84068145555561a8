using hm.common.Ubltr.Invoice21;
using System;

namespace UBLMaker.Invoice
{
    public class TaxScheme
    {
        public string TypeCode { get; set; }

        /// <summary>
        /// Invoice için olan sadece vertialde isimler var burası sizde değiştirelebilir:
        /// Farklarıda:
        /// 0008  Çevre ve Temizlik Vergisi
        /// 0005  Elektrik Tüketim Vergisi
        /// Diğerlerin farkı Name.Value:
        /// F	0003	GV STOPAJI	MSG 	OZEL_USAGE_TAXSUBTOTAL	GENERAL_VAT
        /// F	0011	KV STOPAJI	MSG 	OZEL_USAGE_TAXSUBTOTAL	GENERAL_VAT
        /// F	0015	KDV GERCEK 	KDV 	GENERAL_VAT
        /// F	0021	BMV     	BMV 	OZEL_USAGE_TAXSUBTOTAL	GENERAL_VAT
        /// F	0022	SMV     	SMV 	OZEL_USAGE_TAXSUBTOTAL	GENERAL_VAT
        /// F	0061	KKDF KESİNTİ	KKDF 
        /// F	0071	ÖTV 1.LİSTE	ÖTV LİSTE1 	OZEL_USAGE_TAXSUBTOTAL	GENERAL_VAT
        /// F	0073	ÖTV 3.LİSTE	ÖTV LİSTE3 	OZEL_USAGE_TAXSUBTOTAL	GENERAL_VAT
        /// F	0074	ÖTV 4.LİSTE	ÖTV LİSTE4 	OZEL_USAGE_TAXSUBTOTAL	GENERAL_VAT
        /// F	0075	ÖTV 3A LİSTE	ÖTV LİSTE3A 	OZEL_USAGE_TAXSUBTOTAL	GENERAL_VAT
        /// F	0076	ÖTV 3B LİSTE	ÖTV LİSTE3B 	OZEL_USAGE_TAXSUBTOTAL	GENERAL_VAT
        /// F	0077	ÖTV 3C LİSTE	ÖTV LİSTE3C 	OZEL_USAGE_TAXSUBTOTAL	GENERAL_VAT
        /// F	1047	DAMGA V 	DAMGA 	OZEL_USAGE_TAXSUBTOTAL	GENERAL_VAT
        /// F	1048	5035SKDAMGAV	DAMGA5035 	OZEL_USAGE_TAXSUBTOTAL	GENERAL_VAT
        /// F	4071	ELK.HAVAGAZ.TÜK.VER.	ELEKTRIK_HAVAGAZ 	OZEL_USAGE_TAXSUBTOTAL	GENERAL_VAT
        /// F	4080	Ö.İLETİŞİM V	ÖZELIL 	OZEL_USAGE_TAXSUBTOTAL	GENERAL_VAT
        /// F	4081	5035ÖZİLETV.	ÖZELIL5035 	OZEL_USAGE_TAXSUBTOTAL	GENERAL_VAT
        /// F	4171	ÖTV TEVKİFAT	OTV_TEV 	OZEL_USAGE_TAXSUBTOTAL	GENERAL_VAT
        /// F	8001	BORSA TES.ÜC.	FON BORSA 	OZEL_USAGE_TAXSUBTOTAL
        /// F	8002	ENERJİ FONU	FON ENERJI 	OZEL_USAGE_TAXSUBTOTAL
        /// F	8004	TRT PAYI	FON TRT 	OZEL_USAGE_TAXSUBTOTAL
        /// F	8005	ELK.TÜK.VER.	FON ELEKTRIK 	OZEL_USAGE_TAXSUBTOTAL
        /// F	8006	TK KULLANIM	FON TELEKULL 	OZEL_USAGE_TAXSUBTOTAL
        /// F	8007	TK RUHSAT	FON TELERUHSAT 	OZEL_USAGE_TAXSUBTOTAL
        /// F	8008	ÇEV. TEM .VER.	FON CEVRE 	OZEL_USAGE_TAXSUBTOTAL
        /// F	9021	4961BANKASMV	BSMV 	OZEL_USAGE_TAXSUBTOTAL
        /// F	9040	MERA FONU	TASINIR ARASI 
        /// F	9077	ÖTV 2.LİSTE	ÖTV LİSTE2 	OZEL_USAGE_TAXSUBTOTAL	GENERAL_VAT
        /// F	9944	BEL.ÖD.HAL RÜSUM	BELEDIYE 
        /// </summary>
        public string Name
        {
            // Maps a four-digit tax type code to the scheme name written into TaxScheme/Name in
            // the subtotal.
            get
            {
                // The match is exact and case-sensitive, so codes must keep their leading zeros;
                // "15" does not match "0015".
                switch (TypeCode)
                {
                    case "0003": return "GV STOPAJI";

                    case "0011": return "KV STOPAJI";

                    // For 0015 this returns "KDV GERCEK", not the shorter "KDV" used in the sample
                    // subtotal XML in TaxSub.
                    case "0015": return "KDV GERCEK";

                    case "0021": return "BMV";

                    case "0022": return "SMV";

                    case "0061": return "KKDF KESİNTİ";

                    case "0071": return "ÖTV 1.LİSTE";

                    case "0073": return "ÖTV 3.LİSTE";

                    case "0074": return "ÖTV 4.LİSTE";

                    case "0075": return "ÖTV 3A LİSTE";

                    case "0076": return "ÖTV 3B LİSTE";

                    case "0077": return "ÖTV 3C LİSTE";

                    case "1047": return "DAMGA V";

                    case "1048": return "5035SKDAMGAV";

                    case "4071": return "ELK.HAVAGAZ.TÜK.VER.";

                    case "4080": return "Ö.İLETİŞİM V";

                    case "4081": return "5035ÖZİLETV.";

                    case "4171": return "ÖTV TEVKİFAT";

                    case "8001": return "BORSA TES.ÜC.";

                    case "8002": return "ENERJİ FONU";

                    case "8004": return "TRT PAYI";

                    case "8005": return "ELK.TÜK.VER.";

                    case "8006": return "TK KULLANIM";

                    case "8007": return "TK RUHSAT";

                    case "8008": return "ÇEV. TEM .VER.";

                    case "9021": return "4961BANKASMV";

                    case "9040": return "MERA FONU";

                    case "9077": return "ÖTV 2.LİSTE";

                    case "9944": return "BEL.ÖD.HAL RÜSUM";

                    // An unknown or null TypeCode falls through to the default and is not rejected
                    // here.
                    default:
                        // The subtotal then still gets a Name element, but with an empty value.
                        return "";
                }
            }

        }

    }
}
