namespace UBLMaker.Invoice
{
    //http://www.datypic.com/sc/ubl23/t-cbc_BaseQuantityUnitOfMeasureCodeContentType.html




    public class Units
    {
        /// <summary>
        ///  Quadratmeter                                                                                                                                          | B32                                                     |
        /// </summary>
        public static string KG_METREKARE{get => "B32" ;}



        // Stuck                                                                                                                                                  C62                                                      |
        public static string ADET { get => "C62"; }

        //Ton(mit Schiffskapazitat)                                                                                                                              CCT                                                      |
        public static string TONBAŞINATAŞIMAKAPASITESI { get => "CCT"; }
         
        // 	Pair                                                                                                                                                    PR                                                       | C
        public static string CIFT { get => "PR"; }


        //Brrto - Kalorienrate                                                                                                                                    D30                                                      |
        public static string BRUTKALORIDEGERI { get => "D30"; }

        //Millirer                                                                                                                                                D40                                                      |
        public static string BINLITRE { get => "D40"; }


        // Gramm Eisotop                                                                                                                                            GFI                                                      |
        public static string FISSILEIZOTOPGRAMI { get => "GFI"; }

        // Gramm                                                                                                                                                    GRM                                                      |
        public static string GRAM { get => "GRM"; }

        // Brai Tonne                                                                                                                                               GT                                                       |
        public static string GROSSTON { get => "GT"; }

        // 	centener                                                                                                                                                CEN                                                      |
        public static string YUZADET { get => "CEN"; }


        //Kilogramm KaliumOxid                                                                                                                                     KPO                                                      |
        public static string KILOGRAMPOTASYUMOKSIT { get => "KPO"; }

        // 	Kilogramm der in der Trockenmasse                                                                                                                       MND                                                      |
        public static string KURUTULMUŞNETAGIRLIKLIKILOGRAMI { get => "MND"; }


        //Kilogramm, Anzahl                                                                                                                                        3I                                                      |
        public static string KILOGRAM_ADET { get => "3I"; }


        // Di - Phosphoruspentoxid                                                                                                                                  KFO                                                      |
        public static string DIFOSFORPENTAOKSITKILOGRAMI { get => "KFO"; }

        // 	Kilogramm                                                                                                                                               KGM                                                      |
        public static string KILOGRAM { get => "KGM"; }


        // ilogramm Wasserstoff peroxide                                                                                                                           KHY                                                      |
        public static string HIDROJENPEROKSITKILOGRAMI { get => "KHY"; }

        // 	Kilogramm total methylamines                                                                                                                            KMA                                                      |
        public static string METILAMINLERINKILOGRAMI { get => "KMA"; }


        // Kilogramm Stickstoff                                                                                                                                     KNI                                                      |
		public static string AZOTUNKILOGRAMI{get => "KNI";}


        // Kilogramm KaliumHydroxid                                                                                                                                 KPH                                                      |
		public static string KILOGRAMPOTASYUMHIDROKSIT { get => "KPH"; }


        // 	Kilogramm lufttrockenen                                                                                                                                 KSD                                                      |
		public static string KURUURUNKILOGRAMI{get => "KSD";}

        // Kilogramm NatriumHydroxid (Atznatron)                                                                                                                   KSH                                                      |
		public static string SODYUMHIDROKSITKILOGRAMI{get => "KSH";}

        //Kilogramm Uran                                                                                                                                           KUR                                                      |
		public static string URANYUMKILOGRAMI{get => "KUR";}


        //    terawatt hora                                                                                                                                         D32                                                      |
		public static string TERAWATTSAAT{get => "D32";}

        // 	Gigawattstunde                                                                                                                                          GWH                                                      |
		public static string GIGAWATTSAAT{get => "GWH";}

        // Megawattstunde                                                                                                                                           MWH                                                      |
		public static string MEGAWATTSAAT{get => "MWH";}

        // Kilowattstunde                                                                                                                                           KWH                                                      |
		public static string KILOWATTSAAT{get => "KWH";}
		

        //Kilowatt                                                                                                                                                 KWT                                                      |
		public static string KILOWATT{get => "KWT";}


        //liter pure alcohol                                                                                                                                       LPA                                                      | C
		public static string SAFALKOLLITRESI{get => "LPA";}

        //	Liter                                                                                                                                                  LTR                                                      |
		public static string LITRE{get => "LTR";}

        // 	Quadratmeter                                                                                                                                            MTK                                                      |
		public static string METREKARE{get => "MTK";}


        // decimetre cubed                                                                                                                                          DMK                                                      |
		public static string DESIMETREKARE{get => "DMK";}


        // Kubikmeter                                                                                                                                               MTQ                                                      |
		public static string METREKUP{get => "MTQ";}


        //    METER                                                                                                                                                 MTR                                                      |
				public static string METRE{get => "MTR";}


        // 	cell                                                                                                                                                    NCL                                                      |
				public static string HUCREADEDI{get => "NCL";}


        // Karat                                                                                                                                                   CTM                                                      |
		public static string KARAT{get => "CTM";}


        // standard cubic metre                                                                                                                                     SM3                                                      |
		public static string STANDARTMETREKUP{get => "SM3";}


        // 1000 m³                                                                                                                                                  R9                                                       |
		public static string BINMETREKUP{get => "R9";}


        // set                                                                                                                                                     SET                                                      |
		public static string SET{get => "SET";}


        //1000 Stuck                                                                                                                                               T3                                                       |
		public static string BINADET{get => "T3";}

	}
}
