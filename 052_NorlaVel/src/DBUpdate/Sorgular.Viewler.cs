/*
 * Supplies T-SQL that defines reporting and lookup views, as a list of strings that the static
 * View method builds fresh on each call. Every entry executes the stored procedure ID_KONTROL with
 * one argument: a whole CREATE VIEW statement written as a quoted T-SQL literal, so the view text
 * is data passed to that procedure rather than a statement of the batch itself. The views read
 * Stoklar, StokHareketleri, Cariler, CariHareketleri, Fatura, KasaHareketleri, ServisKayitlari,
 * Subeler and lookup tables, mostly under NOLOCK hints, and turn foreign keys into codes and names
 * through correlated scalar subqueries. No view here selects from another view here, so the order
 * of entries creates no dependency between them.
 */
using System.Collections;

namespace NorlaVel.DBUpdate
{
    public partial class Sorgular
    {

        #region Viewler
        /// <summary>
        /// Returns a new list of 25 strings, one per view, in the order of the Add calls below.
        /// Nothing is cached, so every call rebuilds identical content. The method opens no
        /// connection and runs nothing; sending each string to the server is left to the caller.
        /// When adding a view, write each single quote that belongs to the SQL twice, because the
        /// whole definition sits inside one T-SQL string literal. A lone quote would end the
        /// argument early and leave the rest of the text as stray SQL in the batch.
        /// </summary>
        public static ArrayList View()
        {
            // ArrayList is non-generic, so each entry comes back as object and a caller must cast
            // it to string. A new instance per call lets a caller add or remove entries without
            // changing what the next call returns.
            var SQLStrings = new ArrayList();
            // Defines vw_p_Barkodlar: one row per Stoklar row with Silindi = 0. It flattens up to
            // four StokBirim rows, four StokFiyatlar rows of Tip 'A', four of Tip 'S' and four
            // StokTedarikci rows into numbered columns. Each block numbers that stock's rows by
            // ascending id with ROW_NUMBER and keeps Sira = n, so at most one row can match. For
            // StokBirim ids 7, 12 and 30, Birim1 comes from 7, Birim2 from 12, Birim3 from 30,
            // Birim4 is NULL, and a fifth row never shows. The doubled quotes in ''A'' reach the
            // view as 'A'.
            SQLStrings.Add(@"Exec ID_KONTROL 'CREATE view [dbo].[vw_p_Barkodlar]
            as
            select 
            StokID,
            Durumu,KayitTarihi,StokKod,StokIsim,Barkod,OlcuBirimi,
            (Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = GrupKodu1ID) GrupKodu1,
            (Select G.GrupIsim From GrupKodlari G(NOLOCK) Where G.GrupKodID = GrupKodu1ID) GrupKoduIsim1,
            (Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = GrupKodu2ID) GrupKodu2,
            (Select G.GrupIsim From GrupKodlari G(NOLOCK) Where G.GrupKodID = GrupKodu2ID) GrupKoduIsim2,
            (Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = GrupKodu3ID) GrupKodu3,
            (Select G.GrupIsim From GrupKodlari G(NOLOCK) Where G.GrupKodID = GrupKodu3ID) GrupKoduIsim3,
            (Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = GrupKodu4ID) GrupKodu4,
            (Select G.GrupIsim From GrupKodlari G(NOLOCK) Where G.GrupKodID = GrupKodu4ID) GrupKoduIsim4,
            (Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = GrupKodu5ID) GrupKodu5,
            (Select G.GrupIsim From GrupKodlari G(NOLOCK) Where G.GrupKodID = GrupKodu5ID) GrupKoduIsim5,
            KdvAlis,KdvSatis,Oiv,Otv,OtvFiyat,TevkifatPay,TevkifatPayda,
            IskontoAlis1,IskontoAlis2,IskontoAlis3,IskontoAlis4,
            IskontoSatis1,IskontoSatis2,IskontoSatis3,IskontoSatis4,
            VadeGunu,MinimumStok,MaxsimumStok,
            KayitYapanKullanici,
            DuzenlemeYapanKullanici,
            UreticiKodu,
            Aciklama1,Aciklama2,
            (Select C.CariKod From Cariler C(NOLOCK) Where C.CariID = UreticiFirmaID) UreticiFirmaKodu,
            (Select C.CariIsim From Cariler C(NOLOCK) Where C.CariID = UreticiFirmaID) UreticiFirmaIsim,
            (Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = MarkaID) Marka,
            (Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = ModelID) Model,
            (Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = RenkID) Renk,
            (Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = BedenID) Beden,
            (Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = KaliteID) Kalite,
            (Select  BirimKodu	 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, BirimKodu	From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira = 1 ) Birim1 ,
            (Select  Pay			 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, Pay			From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira = 1 ) Birim1Pay ,
            (Select  Payda		 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, Payda		From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira = 1 ) Birim1Payda ,
            (Select  Barkod		 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, Barkod		From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira = 1 ) Birim1Barkod,
            (Select  En			 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, En			From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira = 1 ) Birim1En,
            (Select  Boy			 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, Boy			From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira = 1 ) Birim1Boy,
            (Select  Yukseklik	 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, Yukseklik	From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira = 1 ) Birim1Yukseklik,
            (Select  Agirlik		 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, Agirlik			From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira = 1 ) Birim1Agirlik,

            (Select  BirimKodu	 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, BirimKodu	From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira		= 2 ) Birim2 ,
            (Select  Pay			 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, Pay			From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira	= 2 ) Birim2Pay ,
            (Select  Payda		 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, Payda		From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira		= 2 ) Birim2Payda ,
            (Select  Barkod		 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, Barkod		From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira		= 2 ) Birim2Barkod,
            (Select  En			 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, En			From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira		= 2 ) Birim2En,
            (Select  Boy			 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, Boy			From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira	= 2 ) Birim2Boy,
            (Select  Yukseklik	 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, Yukseklik	From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira		= 2 ) Birim2Yukseklik,
            (Select  Agirlik		 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, Agirlik			From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira= 2 ) Birim2Agirlik,

            (Select  BirimKodu	 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, BirimKodu	From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira		= 3 ) Birim3 ,
            (Select  Pay			 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, Pay			From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira	= 3 ) Birim3Pay ,
            (Select  Payda		 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, Payda		From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira		= 3 ) Birim3Payda ,
            (Select  Barkod		 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, Barkod		From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira		= 3 ) Birim3Barkod,
            (Select  En			 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, En			From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira		= 3 ) Birim3En,
            (Select  Boy			 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, Boy			From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira	= 3 ) Birim3Boy,
            (Select  Yukseklik	 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, Yukseklik	From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira		= 3 ) Birim3Yukseklik,
            (Select  Agirlik		 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, Agirlik			From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira= 3 ) Birim3Agirlik,

            (Select  BirimKodu	 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, BirimKodu	From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira		= 4 ) Birim4 ,
            (Select  Pay			 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, Pay			From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira	= 4 ) Birim4Pay ,
            (Select  Payda		 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, Payda		From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira		= 4 ) Birim4Payda ,
            (Select  Barkod		 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, Barkod		From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira		= 4 ) Birim4Barkod,
            (Select  En			 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, En			From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira		= 4 ) Birim4En,
            (Select  Boy			 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, Boy			From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira	= 4 ) Birim4Boy,
            (Select  Yukseklik	 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, Yukseklik	From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira		= 4 ) Birim4Yukseklik,
            (Select  Agirlik		 From (Select ROW_NUMBER() OVER ( Order By StokBirimID ASC ) Sira,StokID, Agirlik			From StokBirim (NOLOCK) Where StokBirim.StokID = S.StokID) Birimler Where Sira= 4 ) Birim4Agirlik,

            (Select  (Select top(1) D.DovizKod From Dovizler D(NOLOCK) Where D.DovizID = Fiyatlar.DovizID)From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID,DovizID From StokFiyatlar (NOLOCK) Where Tip = ''A'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 1 ) AlisFiyat1DovizKod 
            ,(Select  Fiyat	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID, Fiyat From StokFiyatlar (NOLOCK) Where Tip = ''A'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 1 ) AlisFiyat1Fiyat 
            ,(Select  Tutar	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID,Tutar	From StokFiyatlar (NOLOCK) Where Tip = ''A'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 1 ) AlisFiyat1Tutar
            ,(Select  BirimKodu	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID, BirimKodu From StokFiyatlar (NOLOCK) Where Tip = ''A'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 1 ) AlisFiyat1BirimKodu
            ,(Select  BirimAdi	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID, BirimAdi From StokFiyatlar (NOLOCK) Where Tip = ''A'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 1 ) AlisFiyat1BirimAdi

            ,(Select  (Select top(1) D.DovizKod From Dovizler D(NOLOCK) Where D.DovizID = Fiyatlar.DovizID)From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID,DovizID From StokFiyatlar (NOLOCK) Where Tip = ''A'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 2 ) AlisFiyat2DovizKod 
            ,(Select  Fiyat	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID, Fiyat From StokFiyatlar (NOLOCK) Where Tip = ''A'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 2 ) AlisFiyat2Fiyat 
            ,(Select  Tutar	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID,Tutar	From StokFiyatlar (NOLOCK) Where Tip = ''A'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 2 ) AlisFiyat2Tutar
            ,(Select  BirimKodu	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID, BirimKodu From StokFiyatlar (NOLOCK) Where Tip = ''A'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 2 ) AlisFiyat2BirimKodu
            ,(Select  BirimAdi	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID, BirimAdi From StokFiyatlar (NOLOCK) Where Tip = ''A'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 2 ) AlisFiyat2BirimAdi

            ,(Select  (Select top(1) D.DovizKod From Dovizler D(NOLOCK) Where D.DovizID = Fiyatlar.DovizID)From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID,DovizID From StokFiyatlar (NOLOCK) Where Tip = ''A'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 3 ) AlisFiyat3DovizKod 
            ,(Select  Fiyat	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID, Fiyat From StokFiyatlar (NOLOCK) Where Tip = ''A'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 3 ) AlisFiyat3Fiyat 
            ,(Select  Tutar	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID,Tutar	From StokFiyatlar (NOLOCK) Where Tip = ''A'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 3 ) AlisFiyat3Tutar
            ,(Select  BirimKodu	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID, BirimKodu From StokFiyatlar (NOLOCK) Where Tip = ''A'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 3 ) AlisFiyat3BirimKodu
            ,(Select  BirimAdi	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID, BirimAdi From StokFiyatlar (NOLOCK) Where Tip = ''A'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 3 ) AlisFiyat3BirimAdi

            ,(Select  (Select top(1) D.DovizKod From Dovizler D(NOLOCK) Where D.DovizID = Fiyatlar.DovizID)From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID,DovizID From StokFiyatlar (NOLOCK) Where Tip = ''A'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 4 ) AlisFiyat4DovizKod 
            ,(Select  Fiyat	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID, Fiyat From StokFiyatlar (NOLOCK) Where Tip = ''A'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 4 ) AlisFiyat4Fiyat 
            ,(Select  Tutar	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID,Tutar	From StokFiyatlar (NOLOCK) Where Tip = ''A'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 4 ) AlisFiyat4Tutar
            ,(Select  BirimKodu	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID, BirimKodu From StokFiyatlar (NOLOCK) Where Tip = ''A'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 4 ) AlisFiyat4BirimKodu
            ,(Select  BirimAdi	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID, BirimAdi From StokFiyatlar (NOLOCK) Where Tip = ''A'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 4 ) AlisFiyat4BirimAdi

            ,(Select  (Select top(1) D.DovizKod From Dovizler D(NOLOCK) Where D.DovizID = Fiyatlar.DovizID)From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID,DovizID From StokFiyatlar (NOLOCK) Where Tip = ''S'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 1 ) SatisFiyat1DovizKod 
            ,(Select  Fiyat	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID, Fiyat From StokFiyatlar (NOLOCK) Where Tip = ''S'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 1 ) SatisFiyat1Fiyat 
            ,(Select  Tutar	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID,Tutar	From StokFiyatlar (NOLOCK) Where Tip = ''S'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 1 ) SatisFiyat1Tutar
            ,(Select  BirimKodu	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID, BirimKodu From StokFiyatlar (NOLOCK) Where Tip = ''S'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 1 ) SatisFiyat1BirimKodu
            ,(Select  BirimAdi	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID, BirimAdi From StokFiyatlar (NOLOCK) Where Tip = ''S'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 1 ) SatisFiyat1BirimAdi

            ,(Select  (Select top(1) D.DovizKod From Dovizler D(NOLOCK) Where D.DovizID = Fiyatlar.DovizID)From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID,DovizID From StokFiyatlar (NOLOCK) Where Tip = ''S'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 2 ) SatisFiyat2DovizKod 
            ,(Select  Fiyat	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID, Fiyat From StokFiyatlar (NOLOCK) Where Tip = ''S'' and  StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 2 ) SatisFiyat2Fiyat 
            ,(Select  Tutar	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID,Tutar	From StokFiyatlar (NOLOCK) Where Tip = ''S'' and  StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 2 ) SatisFiyat2Tutar
            ,(Select  BirimKodu	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID, BirimKodu From StokFiyatlar (NOLOCK) Where Tip = ''S'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 2 ) SatisFiyat2BirimKodu
            ,(Select  BirimAdi	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID, BirimAdi From StokFiyatlar (NOLOCK) Where Tip = ''S'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 2 ) SatisFiyat2BirimAdi

            ,(Select  (Select top(1) D.DovizKod From Dovizler D(NOLOCK) Where D.DovizID = Fiyatlar.DovizID)From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID,DovizID From StokFiyatlar (NOLOCK) Where Tip = ''S'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 3 ) SatisFiyat3DovizKod 
            ,(Select  Fiyat	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID, Fiyat From StokFiyatlar (NOLOCK) Where Tip = ''S'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 3 ) SatisFiyat3Fiyat 
            ,(Select  Tutar	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID,Tutar	From StokFiyatlar (NOLOCK) Where Tip = ''S'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 3 ) SatisFiyat3Tutar
            ,(Select  BirimKodu	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID, BirimKodu From StokFiyatlar (NOLOCK) Where Tip = ''S'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 3 ) SatisFiyat3BirimKodu
            ,(Select  BirimAdi	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID, BirimAdi From StokFiyatlar (NOLOCK) Where Tip = ''S'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 3 ) SatisFiyat3BirimAdi

            ,(Select  (Select top(1) D.DovizKod From Dovizler D(NOLOCK) Where D.DovizID = Fiyatlar.DovizID)From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID,DovizID From StokFiyatlar (NOLOCK) Where Tip = ''S'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 4 ) SatisFiyat4DovizKod 
            ,(Select  Fiyat	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID, Fiyat From StokFiyatlar (NOLOCK) Where Tip = ''S'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 4 ) SatisFiyat4Fiyat 
            ,(Select  Tutar	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID,Tutar	From StokFiyatlar (NOLOCK) Where Tip = ''S'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 4 ) SatisFiyat4Tutar
            ,(Select  BirimKodu	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID, BirimKodu From StokFiyatlar (NOLOCK) Where Tip = ''S'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 4 ) SatisFiyat4BirimKodu
            ,(Select  BirimAdi	 From (Select ROW_NUMBER() OVER ( Order By StokFiyatID ASC ) Sira,StokID, BirimAdi From StokFiyatlar (NOLOCK) Where Tip = ''S'' and StokFiyatlar.StokID = S.StokID) Fiyatlar Where Sira = 4 ) SatisFiyat4BirimAdi

            ,(Select CariKod From Cariler C(NOLOCK) Where C.CariID = (Select CariID From (Select ROW_NUMBER() OVER ( Order By StokTedarikciID ASC ) Sira,T.CariID From StokTedarikci T(NOLOCK) Where T.StokID = S.StokID ) Tedarik WHERE Sira = 1)) Tedarikci1CariKod 
            ,(Select CariIsim From Cariler C(NOLOCK) Where C.CariID = (Select CariID From (Select ROW_NUMBER() OVER ( Order By StokTedarikciID ASC ) Sira,T.CariID From StokTedarikci T(NOLOCK) Where T.StokID = S.StokID ) Tedarik WHERE Sira = 1))  Tedarikci1CariIsim 
            ,(Select TedarikGunu From (Select ROW_NUMBER() OVER ( Order By StokTedarikciID ASC ) Sira,T.TedarikGunu From StokTedarikci T(NOLOCK) Where T.StokID = S.StokID ) Tedarik WHERE Sira = 1) Tedarikci1TedarikGunu 
 
            ,(Select CariKod From Cariler C(NOLOCK) Where C.CariID = (Select CariID From (Select ROW_NUMBER() OVER ( Order By StokTedarikciID ASC ) Sira,T.CariID From StokTedarikci T(NOLOCK) Where T.StokID = S.StokID ) Tedarik WHERE Sira = 2)) Tedarikci2CariKod 
            ,(Select CariIsim From Cariler C(NOLOCK) Where C.CariID = (Select CariID From (Select ROW_NUMBER() OVER ( Order By StokTedarikciID ASC ) Sira,T.CariID From StokTedarikci T(NOLOCK) Where T.StokID = S.StokID ) Tedarik WHERE Sira = 2))  Tedarikci2CariIsim 
            ,(Select TedarikGunu From (Select ROW_NUMBER() OVER ( Order By StokTedarikciID ASC ) Sira,T.TedarikGunu From StokTedarikci T(NOLOCK) Where T.StokID = S.StokID ) Tedarik WHERE Sira = 2) Tedarikci2TedarikGunu 
 
            ,(Select CariKod From Cariler C(NOLOCK) Where C.CariID = (Select CariID From (Select ROW_NUMBER() OVER ( Order By StokTedarikciID ASC ) Sira,T.CariID From StokTedarikci T(NOLOCK) Where T.StokID = S.StokID ) Tedarik WHERE Sira = 3)) Tedarikci3CariKod 
            ,(Select CariIsim From Cariler C(NOLOCK) Where C.CariID = (Select CariID From (Select ROW_NUMBER() OVER ( Order By StokTedarikciID ASC ) Sira,T.CariID From StokTedarikci T(NOLOCK) Where T.StokID = S.StokID ) Tedarik WHERE Sira = 3))  Tedarikci3CariIsim 
            ,(Select TedarikGunu From (Select ROW_NUMBER() OVER ( Order By StokTedarikciID ASC ) Sira,T.TedarikGunu From StokTedarikci T(NOLOCK) Where T.StokID = S.StokID ) Tedarik WHERE Sira = 3) Tedarikci3TedarikGunu 
 
            ,(Select CariKod From Cariler C(NOLOCK) Where C.CariID = (Select CariID From (Select ROW_NUMBER() OVER ( Order By StokTedarikciID ASC ) Sira,T.CariID From StokTedarikci T(NOLOCK) Where T.StokID = S.StokID ) Tedarik WHERE Sira = 4)) Tedarikci4CariKod 
            ,(Select CariIsim From Cariler C(NOLOCK) Where C.CariID = (Select CariID From (Select ROW_NUMBER() OVER ( Order By StokTedarikciID ASC ) Sira,T.CariID From StokTedarikci T(NOLOCK) Where T.StokID = S.StokID ) Tedarik WHERE Sira = 4))  Tedarikci4CariIsim 
            ,(Select TedarikGunu From (Select ROW_NUMBER() OVER ( Order By StokTedarikciID ASC ) Sira,T.TedarikGunu From StokTedarikci T(NOLOCK) Where T.StokID = S.StokID ) Tedarik WHERE Sira = 4) Tedarikci4TedarikGunu 
 
            From Stoklar S(NOLOCK) Where Silindi = 0
            '");
            // Defines vw_StokHareketleri over StokHareketleri rows with Silindi = 0 and Islenmis =
            // 1, adding the stock's StokIsim by lookup (NULL when StokID matches no Stoklar row).
            // SQL Server accepts ORDER BY in a view only together with TOP, OFFSET or FOR XML.
            // That is why the very large TOP precedes the ORDER BY here; removing it makes the
            // CREATE fail. Sira ranks rows by newest IslemTarihi, then newest KayitTarihi, so two
            // movements on the same date are ordered by when they were recorded. Bakiye is the
            // literal 0.0 in every row.
            SQLStrings.Add(@"Exec ID_KONTROL 'CREATE view [dbo].[vw_StokHareketleri]
            as
            select top(99999999999)
            ROW_NUMBER() OVER (ORDER BY IslemTarihi desc,KayitTarihi desc) Sira,
	               [StokHareketleriID]      ,[StokID]      ,(Select StokIsim From Stoklar ST(NOLOCK) Where ST.StokID = S1.StokID ) StokIsim      ,[IslemTarihi]
                  ,[BelgeNo]      ,[BelgeTipi]      ,[GC]      ,[Miktar]      ,[Birim]      ,[TemelMiktar]      ,[TemelBirim]   ,0.0 Bakiye   ,[Fiyat]	  ,[Tutar]
                  ,[Aciklama]      ,[KayitTarihi]      ,[KayitYapanKullanici]      ,[DuzenlemeTarihi]      ,[DuzenlemeYapanKullanici]      ,[Silindi]      ,[SilenKullanici]      ,[SilinenTarih]
      
	              ,UstID
            from StokHareketleri S1 (NOLOCK)
            Where Silindi = 0 and Islenmis = 1
            Order by IslemTarihi desc, KayitTarihi desc
            '");
            // Defines vw_ServisFisListesi, listing ServisKayitlari rows with the customer fields
            // stored on each record. The LEFT JOIN keeps a record even when its CariID matches no
            // Cariler row; CariKod is then NULL, while the copied CariIsim, CariGsm and address
            // fields still show. A join does not raise an error on duplicates the way the scalar
            // subqueries elsewhere do, so a CariID matching two Cariler rows would list the record
            // twice. Written without a schema name, the view is created in the default schema of
            // the user the statement runs as, whereas most entries name [dbo].
            SQLStrings.Add(@"Exec ID_KONTROL 'create view vw_ServisFisListesi
            as
            select 
            S.ID,
            S.FisNumarasi,
            S.FisiKaydeden,
            S.KayitTarihi,
            S.FisDurumuID,
            S.TeslimTarihi,
            S.CariID,
            C.CariKod,
            S.CariIsim,
            S.CariGsm,
            S.CariTelefon1,
            S.CariEMail,
            S.CariAdres,
            S.CariIl,
            S.CariIlce,
            S.CariVergiDairesi,
            s.CariVergiNo
            from ServisKayitlari S(NOLOCK)
            Left Join Cariler C(NOLOCK)
            On S.CariID = C.CariID'");
            // Defines vw_Hizmetler over Stoklar rows with Silindi = 0 and Hizmet = 1, the opposite
            // of the Hizmet = 0 filter used by vw_StokRehber and vw_Stoklar. A stock therefore
            // appears on one side only, and a NULL Hizmet matches neither side. Each of the six
            // group slots is resolved twice, to GrupKod and GrupIsim. An ID with no GrupKodlari
            // row gives NULL in both, and more than one row for an ID makes reading the view fail
            // with a subquery error. Only GrupKodu1ID to GrupKodu3ID are also passed through as
            // raw IDs.
            SQLStrings.Add(@"Exec ID_KONTROL '
            CREATE view [dbo].[vw_Hizmetler]
            as

            SELECT [StokID]
                  ,[KayitTarihi]
                  ,[StokKod]
                  ,[StokIsim]
                  ,[OlcuBirimi]
	              ,(Select GrupKod From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu1ID) GrupKodu1
	              ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu1ID) GrupIsim1
	              ,(Select GrupKod From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu2ID) GrupKodu2
	              ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu2ID) GrupIsim2
	              ,(Select GrupKod From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu3ID) GrupKodu3
	              ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu3ID) GrupIsim3
	              ,(Select GrupKod From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu4ID) GrupKodu4
	              ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu4ID) GrupIsim4
	              ,(Select GrupKod From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu5ID) GrupKodu5
	              ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu5ID) GrupIsim5
	              ,(Select GrupKod From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu6ID) GrupKodu6
	              ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu6ID) GrupIsim6
	              ,GrupKodu1ID
	              ,GrupKodu2ID
	              ,GrupKodu3ID
                  ,[KdvAlis]
                  ,[KayitYapanKullanici]
                  ,[DuzenlemeYapanKullanici]
                  ,[DuzenlemeTarihi]
              FROM [dbo].[Stoklar] S(NOLOCK)
              Where Silindi = 0 and Hizmet = 1
            '");
            // Defines vw_HizmetRehber, a narrower column set over the same rows as vw_Hizmetler
            // (Silindi = 0 and Hizmet = 1). It resolves only group slots 1 to 3 and leaves out
            // StokID. Its GrupKodlari subqueries carry no NOLOCK hint, because a table hint
            // applies only to the table it follows. Stoklar is therefore read without shared
            // locks, while the group lookups read under the session's normal isolation level.
            SQLStrings.Add(@"Exec ID_KONTROL 'create view [dbo].[vw_HizmetRehber]
            as
            select 
            S.StokKod,
            S.StokIsim,
            S.KayitTarihi,
            S.OlcuBirimi,
            S.KdvAlis,
            (Select GrupKod From GrupKodlari Where GrupKodlari.GrupKodID = S.GrupKodu1ID) GrupKodu1, 
            (Select GrupIsim From GrupKodlari Where GrupKodlari.GrupKodID = S.GrupKodu1ID) GrupIsim1, 
            (Select GrupKod From GrupKodlari Where GrupKodlari.GrupKodID = S.GrupKodu2ID) GrupKodu2, 
            (Select GrupIsim From GrupKodlari Where GrupKodlari.GrupKodID = S.GrupKodu2ID) GrupIsim2, 
            (Select GrupKod From GrupKodlari Where GrupKodlari.GrupKodID = S.GrupKodu3ID) GrupKodu3, 
            (Select GrupIsim From GrupKodlari Where GrupKodlari.GrupKodID = S.GrupKodu3ID) GrupIsim3,
            S.KayitYapanKullanici
            from Stoklar S(NOLOCK) Where Silindi = 0 and Hizmet = 1
            '");
            // Defines vw_CariHareketleri over CariHareketleri rows with Silindi = 0, adding branch
            // name, DovizKod and PlasiyerIsim by lookup; each lookup yields NULL when its ID finds
            // no row. Sira ranks rows by Tarih descending, then KayitTarihi descending, across all
            // CariID values together. A caller filtering one CariID therefore sees numbers with
            // gaps, such as 3, 8 and 11. There is no ORDER BY, so no TOP is needed, and a plain
            // select from it has no fixed row order. Bakiye and DovizBakiye are the literal 0.0.
            SQLStrings.Add(@"Exec ID_KONTROL '


            CREATE view [dbo].[vw_CariHareketleri]
            as
            select  
             ROW_NUMBER() OVER (ORDER BY Tarih desc,KayitTarihi desc) Sira,
	               C1.[CariHareketleriID]
                  ,(Select SubeAdi From Subeler S(NOLOCK) Where C1.SubeID = S.SubelerID ) SubeIsim
                  ,C1.SubeID
                  ,C1.[CariID]
                  ,C1.[Tarih]
                  ,C1.[VadeTarihi]
                  ,C1.[FisNo]
                  ,C1.[HareketTipi]
                  ,C1.[BA]
                  ,C1.[Borc] Borc
                  ,C1.[Alacak] Alacak
                  ,0.0 Bakiye
                  ,C1.[DovizBorc] DovizBorc
                  ,C1.[DovizAlacak] DovizAlacak
                  ,0.0 DovizBakiye
                  ,C1.[Aciklama]
                  ,(Select DovizKod From Dovizler D(NOLOCK) Where D.DovizID = C1.[DovizID]) DovizKod
                  ,(Select PlasiyerIsim From Plasiyerler P(NOLOCK) WHERE P.PlasiyerID = C1.[PlasiyerID]) PlasiyerIsim
                  ,C1.[KayitTarihi]
                  ,C1.[KayitYapanKullanici]
                  ,C1.[DuzenlemeTarihi]
                  ,C1.[DuzenlemeYapanKullanici]
	              ,C1.UstID
	              ,C1.Tip
	              ,C1.RefNo
	              ,C1.GuidID
            from CariHareketleri C1
            Where Silindi = 0



            '");
            // Defines vw_Fatura over Fatura rows with Silindi = 0. The amount columns are cast to
            // DECIMAL(18,2): a stored 12.345 comes out as 12.35 because SQL Server rounds when
            // lowering the scale. A value needing more than 16 digits before the point makes the
            // read fail with an arithmetic overflow. Only the first group slot is resolved.
            // CariKod, CariBolge and TeslimCariKod come from Cariler, while the other customer and
            // delivery fields are the copies stored on the Fatura row, so later edits in Cariler
            // change only the looked-up columns.
            SQLStrings.Add(@"Exec ID_KONTROL '


            CREATE view [dbo].[vw_Fatura]
            as
            Select
	               [FaturaID]
                  ,[SubeID]
                  ,[FaturaTuru]
                  ,[FaturaTipi]
                  ,[FaturaNo]
                  ,[FaturaTarihi]
                  ,[FaturaSaati]
                  ,[VadeGunu]
                  ,[VadeTarihi]
                  ,[AK]
	              ,(Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = U.GrupKodu1ID) GrupKod
	              ,(Select G.GrupIsim From GrupKodlari G(NOLOCK) Where G.GrupKodID = U.GrupKodu1ID) GrupIsım
                  ,[Muhasebelestirilmis]
                  ,[FaturasiKesilmis]
                  ,[FaturasiIptal]
                  ,[CariHareketineIslensin]
                  ,[StokHareketineIslensin]
                  ,CAST([IskontoTutari] as DECIMAL(18,2))[IskontoTutari]
                  ,CAST([IskontoOrani] as DECIMAL(18,2))[IskontoOrani]
                  ,CAST([Toplam] as DECIMAL(18,2))[Toplam]
                  ,CAST([AraToplam] as DECIMAL(18,2))[AraToplam]
                  ,CAST([SatirIskontosu] as DECIMAL(18,2))[SatirIskontosu]
                  ,CAST([HesaplananKdv] as DECIMAL(18,2))[HesaplananKdv]
                  ,CAST([AltIskonto] as DECIMAL(18,2))[AltIskonto]
                  ,CAST([TevkifatTutari] as DECIMAL(18,2))[TevkifatTutari]
                  ,CAST([ToplamIskonto] as DECIMAL(18,2))[ToplamIskonto]
                  ,CAST([OdenecekKdv] as DECIMAL(18,2))[OdenecekKdv]
                  ,CAST([GenelToplam] as DECIMAL(18,2))[GenelToplam]
	              ,(Select C.CariKod From Cariler C(NOLOCK) Where C.CariID = U.CariID) CariKod
                  ,[CariIsim]
                  ,[CariAdres]
                  ,[CariVergiDairesi]
                  ,[CariVergiNumarasi]
                  ,[CariTelefon]
                  ,[CariCepTelefonu]
                  ,[CariIlce]
                  ,[CariIl]
                  ,[CariUlke]
	              ,(Select C.Bolge From Cariler C(NOLOCK) Where C.CariID = U.CariID) CariBolge
	              ,(Select C.CariKod From Cariler C(NOLOCK) Where C.CariID = U.[TeslimCariID]) TeslimCariKod
                  ,[TeslimCariIsim]
                  ,[TeslimCariAdres]
                  ,[TeslimCariIlce]
                  ,[TeslimCariIl]
                  ,[TeslimCariUlke]
                  ,[TeslimCariTelefon]
                  ,[TeslimCariCepTelefonu]
                  ,[Aciklama1]
                  ,[Aciklama2]
                  ,[Aciklama3]
                  ,[Aciklama4]
                  ,[Aciklama5]
                  ,[Aciklama6]
                  ,[KayitTarihi]
                  ,[KayitYapanKullanici]
                  ,[DuzenlemeTarihi]
                  ,[DuzenlemeYapanKullanici]
            From Fatura U(NOLOCK)
            WHERE U.Silindi = 0




            '");
            // Defines vw_CariHareketListesi: every CariHareketleri row with Silindi = 0 beside its
            // Cariler fields through a LEFT JOIN. A movement with no matching Cariler row still
            // appears, with NULL Cariler columns and NULL Bakiye. Names present in both tables,
            // such as KayitTarihi and Silindi, carry an H or C prefix, because an unprefixed
            // shared name fails the CREATE as ambiguous. Bakiye is the CariID's total repeated on
            // each of its rows, not a running figure: Borc 100 and 50 with Alacak 30 give 120 on
            // all three. Sira follows C.CariID only, so rows sharing a CariID have no defined
            // order among themselves.
            SQLStrings.Add(@"Exec ID_KONTROL '
CREATE view [dbo].[vw_CariHareketListesi]
as
Select 
       ROW_NUMBER() OVER(ORDER BY C.CariID) Sira

	  ,[CariHareketleriID]
      ,[SubeID]
      ,H.[CariID]
      ,[Tarih]
      ,[VadeTarihi]
      ,[FisNo]
      ,[HareketTipi]
      ,[BA]
      ,CAST([Borc] as DECIMAL(18,8)) Borc
      ,CAST([Alacak] as DECIMAL(18,8)) Alacak
      ,[DovizBorc]
      ,[DovizAlacak]
      ,[Aciklama]
      ,H.[KayitTarihi]
      ,H.[KayitYapanKullanici]
      ,H.[DuzenlemeTarihi]
      ,H.[DuzenlemeYapanKullanici]
	  ,H.Silindi
      ,[UstID]
      ,[Baglanti]
      ,[GuidID]
      ,[RefNo]
      ,[Tip]

	   --Cari Bilgileri
      ,[Durum]
      ,C.[KayitTarihi] CariKayitTarihi
      ,[CariKod]
      ,[CariIsim]
      ,[Adres]
      ,[Ilce]
      ,[Il]
      ,[Ulke]
	  ,[Bolge]
      ,[VergiDairesi]
      ,[VergiNumarasi]
      ,[TCKimlikNo]
      ,[PostaKodu]
      ,[Alici]
      ,[Satici]
      ,[Personel]
	  ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = C.GrupKodu1ID) GrupKodu1
	  ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = C.GrupKodu2ID) GrupKodu2
	  ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = C.GrupKodu3ID) GrupKodu3
	  ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = C.GrupKodu4ID) GrupKodu4
	  ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = C.GrupKodu5ID) GrupKodu5
	  ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = C.GrupKodu6ID) GrupKodu6
	  ,(Select DovizKod from Dovizler(NOLOCK) Where DovizID = C.DovizID) DovizCinsi
	  ,(Select SUM(ISNULL(Borc,0))-SUM(ISNULL(Alacak,0)) From CariHareketleri CH(NOLOCK) WHERE CH.CariID = C.CariID and CH.Silindi = 0) Bakiye
      ,[Telefon1]
      ,[Telefon2]
      ,[EMail]
      ,[Faks]
      ,[CepTelefonu]
      ,[WebSite]
      ,[HesapTuru]
      ,[Kilitli]
      ,[KilitAciklamasi]
      ,CAST([Iskonto1] as FLOAT) Iskonto1
      ,[VadeGunu]
      ,CAST([ListeFiyat] as FLOAT) ListeFiyat
      ,[Aciklama1]
      ,[Aciklama2]
      ,[Aciklama3]
      ,[Aciklama4]
      ,[Aciklama5]
      ,[Aciklama6]
	  ,(Select C1.CariKod From Cariler C1 (NOLOCK) Where C1.CariID = C.AnaCariID) AnaCariKod
	  ,(Select C1.CariIsim From Cariler C1 (NOLOCK) Where C1.CariID = C.AnaCariID) AnaCariIsim
	  ,(Select C1.CariKod From Cariler C1 (NOLOCK) Where C1.CariID = C.DagitimCariID) DagitimCariKod
	  ,(Select C1.CariIsim From Cariler C1 (NOLOCK) Where C1.CariID = C.DagitimCariID) DagitimCariIsim
	  ,AnaCariID
	  ,DagitimCariID
	  ,GrupKodu1ID
	  ,GrupKodu2ID
	  ,GrupKodu3ID
	  ,GrupKodu4ID
	  ,GrupKodu5ID
	  ,GrupKodu6ID
      ,[KrediAsimindaUyar]
      ,[CekSenetRiski]
      ,[RiskLimiti]
      ,[CuzdanTipi]
      ,[CuzdanSeri]
      ,[SeriNo]
      ,[NufusTCKimlikNo]
      ,[BabaAdi]
      ,[AnaAdi]
      ,[DogumYeri]
      ,[DogumTarihi]
      ,[MedeniHali]
      ,[Uyrugu]
      ,[Cinsiyeti]
      ,[NufusIlce]
      ,[NufusIl]
      ,[MahalleKoy]
      ,[CiltNo]
      ,[AileSiraNo]
      ,[NufusDairesi]
      ,[VerilisNedeni]
From CariHareketleri H(NOLOCK)
Left Join Cariler C(NOLOCK)
On H.CariId = C.CariId
Where H.Silindi = 0



'");
            // Defines vw_CariRehber over Cariler rows with Silindi = 0. Durumu is text built by
            // CASE: a Durum of 1 gives 'Aktif', and every other value, including 0 and NULL, gives
            // 'Pasif'; DurumID keeps the raw Durum for filtering. Group slots 1 to 6 resolve to
            // GrupIsim only, under the aliases GrupKodu1 to GrupKodu6, and their IDs are passed
            // through as well. SubeKodu comes from Subeler by SubelerID and is NULL when no row
            // matches. The doubled quotes around Aktif and Pasif become single quotes in the view.
            SQLStrings.Add(@"Exec ID_KONTROL '

CREATE view [dbo].[vw_CariRehber]
as
select C.CariID,C.CariKod,C.CariIsim,Adres,Ilce,Il,Ulke,Bolge,VergiDairesi,VergiNumarasi,TCKimlikNo,Telefon1,Telefon2,Faks,CepTelefonu,EMail,
(Select GrupIsim From GrupKodlari Where GrupKodlari.GrupKodID = C.GrupKodu1ID) GrupKodu1,
(Select GrupIsim From GrupKodlari Where GrupKodlari.GrupKodID = C.GrupKodu2ID) GrupKodu2,
(Select GrupIsim From GrupKodlari Where GrupKodlari.GrupKodID = C.GrupKodu3ID) GrupKodu3,
(Select GrupIsim From GrupKodlari Where GrupKodlari.GrupKodID = C.GrupKodu4ID) GrupKodu4,
(Select GrupIsim From GrupKodlari Where GrupKodlari.GrupKodID = C.GrupKodu5ID) GrupKodu5,
(Select GrupIsim From GrupKodlari Where GrupKodlari.GrupKodID = C.GrupKodu6ID) GrupKodu6
,(Select SubeKodu From Subeler S(NOLOCK) Where S.SubelerID = C.SubelerID) SubeKodu
,CASE WHEN Durum = 1 THEN ''Aktif'' ELSE ''Pasif'' END Durumu,Durum DurumID,
C.GrupKodu1ID,
C.GrupKodu2ID,
C.GrupKodu3ID,
C.GrupKodu4ID,
C.GrupKodu5ID,
C.GrupKodu6ID,
ServisPersoneli
from Cariler C(NOLOCK) Where Silindi = 0

'");
            // Defines vw_DinamikEkran as every column and row of DinamikEkran, read under NOLOCK,
            // so reads can see rows that other transactions have not yet committed. SQL Server
            // fixes the column list of a select * view when the view is created. Columns added to
            // DinamikEkran later stay invisible through the view until it is refreshed or
            // recreated, and dropping a column makes reads fail until then.
            SQLStrings.Add(@"Exec ID_KONTROL '


CREATE view [dbo].[vw_DinamikEkran]
as
select * from DinamikEkran (NOLOCK)




'");
            // Defines vw_StokRehber over Stoklar rows with Silindi = 0 and Hizmet = 0, the same
            // rows that vw_Stoklar shows. It adds the DepoIsim of the stock's Depolar row, which
            // is NULL when DepoID matches none, and all six group slots as GrupKod and GrupIsim
            // pairs. Durumu replaces the stored number with text: 1 becomes 'Aktif', and anything
            // else, NULL included, becomes 'Pasif'. The raw Durumu value and StokID are not among
            // the columns.
            SQLStrings.Add(@"Exec ID_KONTROL 'CREATE view [dbo].[vw_StokRehber]
as
select 
S.StokKod,
S.StokIsim,
S.Barkod,
S.KayitTarihi,
S.OlcuBirimi,
S.KdvAlis,
S.KdvSatis,
S.Oiv,
S.Otv,
S.OtvFiyat,
S.TevkifatPay,
S.TevkifatPayda,
S.IskontoAlis1,
S.IskontoAlis2,
S.IskontoAlis3,
S.IskontoAlis4,
S.IskontoSatis1,
S.IskontoSatis2,
S.IskontoSatis3,
S.IskontoSatis4,
S.VadeGunu,
S.MinimumStok,
S.MaxsimumStok,
S.LimitUyarisi,
S.LimitDisindaIslemiDurdur,
S.EksiBakiyeUyarisi,
S.EksiBakiyedeIslemiDurdur,
S.StokKilitle,
S.KayitYapanKullanici,
(Select DepoIsim From Depolar D(NOLOCK) Where D.DepoID = S.DepoID) Depo,
S.SeriOndeger,
S.GiristeSeriKullan,
S.CikistaSeriKullan,
S.UreticiKodu,
(Select GrupKod From GrupKodlari Where GrupKodlari.GrupKodID = S.GrupKodu1ID) GrupKodu1, 
(Select GrupIsim From GrupKodlari Where GrupKodlari.GrupKodID = S.GrupKodu1ID) GrupIsim1, 
(Select GrupKod From GrupKodlari Where GrupKodlari.GrupKodID = S.GrupKodu2ID) GrupKodu2, 
(Select GrupIsim From GrupKodlari Where GrupKodlari.GrupKodID = S.GrupKodu2ID) GrupIsim2, 
(Select GrupKod From GrupKodlari Where GrupKodlari.GrupKodID = S.GrupKodu3ID) GrupKodu3, 
(Select GrupIsim From GrupKodlari Where GrupKodlari.GrupKodID = S.GrupKodu3ID) GrupIsim3, 
(Select GrupKod From GrupKodlari Where GrupKodlari.GrupKodID = S.GrupKodu4ID) GrupKodu4, 
(Select GrupIsim From GrupKodlari Where GrupKodlari.GrupKodID = S.GrupKodu4ID) GrupIsim4, 
(Select GrupKod From GrupKodlari Where GrupKodlari.GrupKodID = S.GrupKodu5ID) GrupKodu5, 
(Select GrupIsim From GrupKodlari Where GrupKodlari.GrupKodID = S.GrupKodu5ID) GrupIsim5, 
(Select GrupKod From GrupKodlari Where GrupKodlari.GrupKodID = S.GrupKodu6ID) GrupKodu6,
(Select GrupIsim From GrupKodlari Where GrupKodlari.GrupKodID = S.GrupKodu6ID) GrupIsim6,
CASE WHEN Durumu = 1 THEN ''Aktif'' ELSE ''Pasif'' END Durumu
from Stoklar S(NOLOCK) Where Silindi = 0 and Hizmet = 0
'");
            // Defines vw_Parametreler as every column and row of Parametreler under NOLOCK. The
            // alias P is declared, but nothing refers to it. As with the other select * views
            // here, the column set is fixed at creation time.
            SQLStrings.Add(@"Exec ID_KONTROL '

CREATE view [dbo].[vw_Parametreler]
as
select * from Parametreler P(NOLOCK)



'");
            // Defines vw_GrupKodlari as every column and row of GrupKodlari under NOLOCK. The same
            // table serves the group slots, the Marka, Model, Renk, Beden and Kalite columns, and
            // RaporKodu in the other views, each matched on GrupKodID. This view exposes the rows
            // those lookups resolve against.
            SQLStrings.Add(@"Exec ID_KONTROL '


CREATE view [dbo].[vw_GrupKodlari]
as
select * from GrupKodlari (NOLOCK)




'");
            // Defines vw_Dovizler as every column and row of Dovizler under NOLOCK. Dovizler is
            // the table the other views consult by DovizID for the DovizKod shown beside prices in
            // vw_p_Barkodlar and beside Cariler and CariHareketleri rows.
            SQLStrings.Add(@"Exec ID_KONTROL '



CREATE view [dbo].[vw_Dovizler]
as
	select * from Dovizler (NOLOCK)





'");
            // Defines vw_Cariler over Cariler rows with Silindi = 0, adding group names,
            // DovizCinsi, AnaCari and DagitimCari codes and names, and Bakiye. Bakiye sums Borc
            // minus Alacak over that CariID's CariHareketleri rows with Silindi = 0. A CariID
            // without such rows gets NULL rather than 0, because SUM over no rows is NULL. Sira
            // follows ascending CariID, so CariIDs 4, 9 and 15 are numbered 1, 2 and 3. Iskonto1
            // and ListeFiyat are cast to FLOAT, so a decimal such as 0.1 comes back as the nearest
            // binary value. Silindi is listed but is always 0 here.
            SQLStrings.Add(@"Exec ID_KONTROL '

CREATE view [dbo].[vw_Cariler]
as
Select 
       ROW_NUMBER() OVER(ORDER BY C.CariID) Sira
	  ,[CariID]
      ,[SubelerID]
      ,[Durum]
      ,[KayitTarihi]
      ,[CariKod]
      ,[CariIsim]
      ,[Adres]
      ,[Ilce]
      ,[Il]
      ,[Ulke]
	  ,[Bolge]
      ,[VergiDairesi]
      ,[VergiNumarasi]
      ,[TCKimlikNo]
      ,[PostaKodu]
      ,[Alici]
      ,[Satici]
      ,[Personel]	  
	  ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = C.GrupKodu1ID) GrupKodu1
	  ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = C.GrupKodu2ID) GrupKodu2
	  ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = C.GrupKodu3ID) GrupKodu3
	  ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = C.GrupKodu4ID) GrupKodu4
	  ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = C.GrupKodu5ID) GrupKodu5
	  ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = C.GrupKodu6ID) GrupKodu6
	  ,(Select DovizKod from Dovizler(NOLOCK) Where DovizID = C.DovizID) DovizCinsi
	  ,(Select SUM(ISNULL(Borc,0))-SUM(ISNULL(Alacak,0)) From CariHareketleri CH(NOLOCK) WHERE CH.CariID = C.CariID and CH.Silindi = 0) Bakiye
      ,[Telefon1]
      ,[Telefon2]
      ,[EMail]
      ,[Faks]
      ,[CepTelefonu]
      ,[WebSite]
      ,[HesapTuru]
      ,[Kilitli]
      ,[KilitAciklamasi]
      ,CAST([Iskonto1] as FLOAT) Iskonto1
      ,[VadeGunu]
      ,CAST([ListeFiyat] as FLOAT) ListeFiyat
      ,[Aciklama1]
      ,[Aciklama2]
      ,[Aciklama3]
      ,[Aciklama4]
      ,[Aciklama5]
      ,[Aciklama6]
	  ,(Select C1.CariKod From Cariler C1 (NOLOCK) Where C1.CariID = C.AnaCariID) AnaCariKod
	  ,(Select C1.CariIsim From Cariler C1 (NOLOCK) Where C1.CariID = C.AnaCariID) AnaCariIsim
	  ,(Select C1.CariKod From Cariler C1 (NOLOCK) Where C1.CariID = C.DagitimCariID) DagitimCariKod
	  ,(Select C1.CariIsim From Cariler C1 (NOLOCK) Where C1.CariID = C.DagitimCariID) DagitimCariIsim
	  ,AnaCariID
	  ,DagitimCariID
	  ,GrupKodu1ID
	  ,GrupKodu2ID
	  ,GrupKodu3ID
	  ,GrupKodu4ID
	  ,GrupKodu5ID
	  ,GrupKodu6ID
      ,[KrediAsimindaUyar]
      ,[CekSenetRiski]
      ,[RiskLimiti]
      ,[CuzdanTipi]
      ,[CuzdanSeri]
      ,[SeriNo]
      ,[NufusTCKimlikNo]
      ,[BabaAdi]
      ,[AnaAdi]
      ,[DogumYeri]
      ,[DogumTarihi]
      ,[MedeniHali]
      ,[Uyrugu]
      ,[Cinsiyeti]
      ,[NufusIlce]
      ,[NufusIl]
      ,[MahalleKoy]
      ,[CiltNo]
      ,[AileSiraNo]
      ,[NufusDairesi]
      ,[VerilisNedeni]
	  ,ServisPersoneli
      ,[KayitYapanTarihDB]
      ,[KayitYapanKullanici]
      ,[DuzenlemeTarihi]
      ,[DuzenlemeYapanKullanici]
      ,[Silindi]
      ,[SilenKullanici]
      ,[SilinenTarih]
From Cariler C(NOLOCK)
Where Silindi = 0



'");
            // Defines vw_CariNufusBilgileri as every column and row of CariNufusBilgileri under
            // NOLOCK, with no filter or join. The NufusIlce, NufusIl and similar columns in
            // vw_Cariler and vw_p_Cariler are read from Cariler itself; no view in this list joins
            // CariNufusBilgileri.
            SQLStrings.Add(@"Exec ID_KONTROL '

CREATE view [dbo].[vw_CariNufusBilgileri]
as
select * from CariNufusBilgileri (NOLOCK)



'");
            // Defines vw_StokHareketListesi: StokHareketleri rows with Silindi = 0 and Islenmis =
            // 1, each beside its Stoklar fields through a LEFT JOIN. StokIsim comes from the
            // movement row when Tip is SF, SI, AF or AI, and from Stoklar otherwise. A NULL Tip
            // falls to ELSE, and with no matching stock that gives NULL. The explicit COLLATE
            // outranks column collations when the CASE result collation is resolved. Bakiye is
            // dbo.StokBakiye for the row's StokID, evaluated per row, so fifty movements of one
            // stock mean fifty calls with the same argument.
            SQLStrings.Add(@"Exec ID_KONTROL '


CREATE view [dbo].[vw_StokHareketListesi]
as
Select 
	   S.[StokID]
	  ,H.[StokHareketleriID]
      ,H.[Tip]
      ,(CASE WHEN H.Tip = ''SF'' THEN H.[StokIsim]
		    WHEN H.Tip = ''SI'' THEN H.[StokIsim]
			WHEN H.Tip = ''AF'' THEN H.[StokIsim]
			WHEN H.Tip = ''AI'' THEN H.[StokIsim]
			ELSE S.StokIsim COLLATE Turkish_CI_AS END) StokIsim
      ,H.[IslemTarihi]
      ,H.[BelgeNo]
      ,H.[BelgeTipi]
      ,H.[GC]
      ,H.[Miktar]
      ,H.[Birim]
      ,H.[TemelMiktar]
      ,H.[TemelBirim]
      ,H.[Fiyat]
      ,H.[Tutar]
      ,H.[Aciklama]
      ,H.[Kdv]
      ,H.[KdvDahil]
      ,H.[Iskonto1]
      ,H.[Iskonto2]
      ,H.[Iskonto3]
      ,H.[Iskonto4]
      ,H.[Iskonto5]
      ,H.[Iskonto6]
      ,H.[Vade]
      ,H.[TevkifatPay]
      ,H.[TevkifatPayda]
      ,H.[Aciklama1]
      ,H.[Aciklama2]
      ,H.[Aciklama3]
      ,H.[Aciklama4]
      ,H.[KdvliBirimFiyat]
      ,H.[KdvliTutar]
      ,H.[IndirimliTutar]
      ,H.[IndirimTutari]
      ,H.[KdvTutari]
      ,H.[UstID]
      ,H.[KayitTarihi]
      ,H.[KayitYapanKullanici]
      ,H.[DuzenlemeTarihi]
      ,H.[DuzenlemeYapanKullanici]
      ,S.[Durumu]
      ,S.[StokKod]
      ,S.[Barkod]
      ,S.[OlcuBirimi]
	  ,dbo.StokBakiye(S.StokID) Bakiye
	  ,(Select GrupKod From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu1ID) GrupKodu1
	  ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu1ID) GrupIsim1
	  ,(Select GrupKod From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu2ID) GrupKodu2
	  ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu2ID) GrupIsim2
	  ,(Select GrupKod From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu3ID) GrupKodu3
	  ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu3ID) GrupIsim3
	  ,(Select GrupKod From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu4ID) GrupKodu4
	  ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu4ID) GrupIsim4
	  ,(Select GrupKod From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu5ID) GrupKodu5
	  ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu5ID) GrupIsim5
	  ,(Select GrupKod From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu6ID) GrupKodu6
	  ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu6ID) GrupIsim6
	  ,S.GrupKodu1ID
	  ,S.GrupKodu2ID
	  ,S.GrupKodu3ID
	  ,S.GrupKodu4ID
	  ,S.GrupKodu5ID
	  ,S.GrupKodu6ID
	  ,S.MarkaID
	  ,S.ModelID
	  ,S.RenkID
      ,S.[KdvAlis]
      ,S.[KdvSatis]
      ,S.[Oiv]
      ,S.[Otv]
      ,S.[OtvFiyat]
      ,S.[IskontoAlis1]
      ,S.[IskontoAlis2]
      ,S.[IskontoAlis3]
      ,S.[IskontoAlis4]
      ,S.[IskontoSatis1]
      ,S.[IskontoSatis2]
      ,S.[IskontoSatis3]
      ,S.[IskontoSatis4]
      ,S.[VadeGunu]
      ,S.[MinimumStok] 
      ,S.[MaxsimumStok]
      ,S.[LimitUyarisi]
      ,S.[LimitDisindaIslemiDurdur]
      ,S.[EksiBakiyeUyarisi]
      ,S.[EksiBakiyedeIslemiDurdur]
      ,S.[StokKilitle]
      ,S.[SeriOnDeger]
      ,S.[GiristeSeriKullan]
      ,S.[CikistaSeriKullan]
      ,S.[UreticiKodu]
      ,S.[StokBilgi]
	  ,S.[Hizmet]
from StokHareketleri H(NOLOCK)
Left Join Stoklar S(NOLOCK) 
On H.StokID = S.StokID
Where H.Silindi = 0 and H.Islenmis = 1


'");
            // Defines vw_p_Cariler over Cariler rows with Silindi = 0. It is like vw_Cariler but
            // has no Sira, Bolge, Bakiye, DovizCinsi, AnaCari or DagitimCari columns. Each of the
            // six group slots yields a code and a name under aliases spelled GRupKod1 to GRupKod6
            // and GRupIsim1 to GRupIsim6, and callers binding by name must use that spelling.
            // Iskonto1 and ListeFiyat keep their stored types here, whereas vw_Cariler casts them
            // to FLOAT.
            SQLStrings.Add(@"Exec ID_KONTROL '

CREATE view [dbo].[vw_p_Cariler]
as
Select 
	   [CariID]
      ,[Durum]
      ,[KayitTarihi]
      ,[CariKod]
      ,[CariIsim]
      ,[Adres]
      ,[Ilce]
      ,[Il]
      ,[Ulke]
      ,[VergiDairesi]
      ,[VergiNumarasi]
      ,[TCKimlikNo]
      ,[PostaKodu]
      ,[Alici]
      ,[Satici]
      ,[Personel]
      ,[Telefon1]
      ,[Telefon2]
      ,[EMail]
      ,[Faks]
      ,[CepTelefonu]
      ,[WebSite]
	  ,(Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = C.GrupKodu1ID) GRupKod1
	  ,(Select G.GrupIsim From GrupKodlari G(NOLOCK) Where G.GrupKodID = C.GrupKodu1ID) GRupIsim1
	  ,(Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = C.GrupKodu2ID) GRupKod2
	  ,(Select G.GrupIsim From GrupKodlari G(NOLOCK) Where G.GrupKodID = C.GrupKodu2ID) GRupIsim2
	  ,(Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = C.GrupKodu3ID) GRupKod3
	  ,(Select G.GrupIsim From GrupKodlari G(NOLOCK) Where G.GrupKodID = C.GrupKodu3ID) GRupIsim3
	  ,(Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = C.GrupKodu4ID) GRupKod4
	  ,(Select G.GrupIsim From GrupKodlari G(NOLOCK) Where G.GrupKodID = C.GrupKodu4ID) GRupIsim4
	  ,(Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = C.GrupKodu5ID) GRupKod5
	  ,(Select G.GrupIsim From GrupKodlari G(NOLOCK) Where G.GrupKodID = C.GrupKodu5ID) GRupIsim5
	  ,(Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = C.GrupKodu6ID) GRupKod6
	  ,(Select G.GrupIsim From GrupKodlari G(NOLOCK) Where G.GrupKodID = C.GrupKodu6ID) GRupIsim6
      ,[HesapTuru]
      ,[Kilitli]
      ,[KilitAciklamasi]
      ,[Iskonto1]
      ,[VadeGunu]
      ,[ListeFiyat]
      ,[Aciklama1]
      ,[Aciklama2]
      ,[Aciklama3]
      ,[Aciklama4]
      ,[Aciklama5]
      ,[Aciklama6]
      ,[KrediAsimindaUyar]
      ,[CekSenetRiski]
      ,[RiskLimiti]
      ,[CuzdanTipi]
      ,[CuzdanSeri]
      ,[SeriNo]
      ,[NufusTCKimlikNo]
      ,[BabaAdi]
      ,[AnaAdi]
      ,[DogumYeri]
      ,[DogumTarihi]
      ,[MedeniHali]
      ,[Uyrugu]
      ,[Cinsiyeti]
      ,[NufusIlce]
      ,[NufusIl]
      ,[MahalleKoy]
      ,[CiltNo]
      ,[AileSiraNo]
      ,[NufusDairesi]
      ,[VerilisNedeni]
	  ,ServisPersoneli
      ,[KayitYapanTarihDB]
      ,[KayitYapanKullanici]
      ,[DuzenlemeTarihi]
      ,[DuzenlemeYapanKullanici]
From Cariler C(NOLOCK) Where Silindi = 0


'");
            // Defines vw_p_CariBankaHesaplari as every column and row of CariBankaHesaplari under
            // NOLOCK. The view adds no Cariler fields, so any code or name from Cariler must be
            // joined by the caller.
            SQLStrings.Add(@"Exec ID_KONTROL 'CREATE view [dbo].[vw_p_CariBankaHesaplari]
as
Select 
	   *
	   From CariBankaHesaplari C(NOLOCK)
'");
            // Defines vw_p_Stoklar with the same rows and leading columns as vw_p_Barkodlar: every
            // Stoklar row with Silindi = 0, through Kalite. It leaves out the StokBirim,
            // StokFiyatlar and StokTedarikci columns, so it skips the 84 correlated subqueries
            // those add per stock row. Group slots 1 to 5 are resolved and a sixth is not shown.
            // Marka, Model, Renk, Beden and Kalite each return GrupKod only, matched on GrupKodID.
            SQLStrings.Add(@"Exec ID_KONTROL '
CREATE view [dbo].[vw_p_Stoklar]
as
select 
StokID,
Durumu,KayitTarihi,StokKod,StokIsim,Barkod,OlcuBirimi,
(Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = GrupKodu1ID) GrupKodu1,
(Select G.GrupIsim From GrupKodlari G(NOLOCK) Where G.GrupKodID = GrupKodu1ID) GrupKoduIsim1,
(Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = GrupKodu2ID) GrupKodu2,
(Select G.GrupIsim From GrupKodlari G(NOLOCK) Where G.GrupKodID = GrupKodu2ID) GrupKoduIsim2,
(Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = GrupKodu3ID) GrupKodu3,
(Select G.GrupIsim From GrupKodlari G(NOLOCK) Where G.GrupKodID = GrupKodu3ID) GrupKoduIsim3,
(Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = GrupKodu4ID) GrupKodu4,
(Select G.GrupIsim From GrupKodlari G(NOLOCK) Where G.GrupKodID = GrupKodu4ID) GrupKoduIsim4,
(Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = GrupKodu5ID) GrupKodu5,
(Select G.GrupIsim From GrupKodlari G(NOLOCK) Where G.GrupKodID = GrupKodu5ID) GrupKoduIsim5,
KdvAlis,KdvSatis,Oiv,Otv,OtvFiyat,TevkifatPay,TevkifatPayda,
IskontoAlis1,IskontoAlis2,IskontoAlis3,IskontoAlis4,
IskontoSatis1,IskontoSatis2,IskontoSatis3,IskontoSatis4,
VadeGunu,MinimumStok,MaxsimumStok,
KayitYapanKullanici,
DuzenlemeYapanKullanici,
UreticiKodu,
Aciklama1,Aciklama2,
(Select C.CariKod From Cariler C(NOLOCK) Where C.CariID = UreticiFirmaID) UreticiFirmaKodu,
(Select C.CariIsim From Cariler C(NOLOCK) Where C.CariID = UreticiFirmaID) UreticiFirmaIsim,
(Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = MarkaID) Marka,
(Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = ModelID) Model,
(Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = RenkID) Renk,
(Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = BedenID) Beden,
(Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = KaliteID) Kalite
From Stoklar S(NOLOCK) Where Silindi = 0

'");
            // Defines vw_KasaHareketleri over every KasaHareketleri row, adding KasaKod and
            // KasaIsim from Kasalar and the RaporKodu code and name from GrupKodlari. Kasalar is
            // consulted twice per row, once per column, each time matching on KasaID. A KasaID
            // with no Kasalar row leaves both columns NULL, and a RaporKoduID with no GrupKodlari
            // row leaves RaporKodu and RaporKoduIsmi NULL. Like vw_ServisFisListesi, it names no
            // schema.
            SQLStrings.Add(@"Exec ID_KONTROL 'CREATE view vw_KasaHareketleri
as
select 
KasaHareketleriID,
KasaID,
(Select K.KasaKod From Kasalar K(NOLOCK) Where K.KasaID = H.KasaID) KasaKod,
(Select K.KasaIsim From Kasalar K(NOLOCK) Where K.KasaID = H.KasaID) KasaIsim,
Tip,
HareketTipi,
IslemTarihi,
BelgeNo,
Aciklama,
Tutar,
RaporKoduID,
(Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = RaporKoduID) RaporKodu,
(Select G.GrupIsim From GrupKodlari G(NOLOCK) Where G.GrupKodID = RaporKoduID) RaporKoduIsmi,
KayitTarihi,
KayitYapanKullanici,
DuzenlemeTarihi,
DuzenlemeYapanKullanici,
IslemTipi,
UstID,
GuidID,
RefNo
from KasaHareketleri H(NOLOCK)

'");
            // Defines vw_Stoklar over Stoklar rows with Silindi = 0 and Hizmet = 0, the same set
            // as vw_StokRehber. Unlike that view, it carries StokID, the raw group and Marka,
            // Model and Renk IDs, flags and audit columns. Bakiye is dbo.StokBakiye(StokID),
            // computed when the view is read rather than stored. Silindi and Hizmet are listed,
            // but the WHERE clause makes both 0 on every returned row.
            SQLStrings.Add(@"Exec ID_KONTROL '
CREATE view [dbo].[vw_Stoklar]
as
SELECT [StokID]
      ,[Durumu]
      ,[KayitTarihi]
      ,[StokKod]
      ,[StokIsim]
      ,[Barkod]
      ,[OlcuBirimi]
	  ,dbo.StokBakiye(StokID) Bakiye
	  ,(Select GrupKod From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu1ID) GrupKodu1
	  ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu1ID) GrupIsim1
	  ,(Select GrupKod From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu2ID) GrupKodu2
	  ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu2ID) GrupIsim2
	  ,(Select GrupKod From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu3ID) GrupKodu3
	  ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu3ID) GrupIsim3
	  ,(Select GrupKod From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu4ID) GrupKodu4
	  ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu4ID) GrupIsim4
	  ,(Select GrupKod From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu5ID) GrupKodu5
	  ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu5ID) GrupIsim5
	  ,(Select GrupKod From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu6ID) GrupKodu6
	  ,(Select GrupIsim From GrupKodlari(NOLOCK) Where GrupKodlari.GrupKodID = S.GrupKodu6ID) GrupIsim6
	  ,GrupKodu1ID
	  ,GrupKodu2ID
	  ,GrupKodu3ID
	  ,GrupKodu4ID
	  ,GrupKodu5ID
	  ,GrupKodu6ID
	  ,MarkaID
	  ,ModelID
	  ,RenkID
      ,[KdvAlis]
      ,[KdvSatis]
      ,[Oiv]
      ,[Otv]
      ,[OtvFiyat]
      ,[TevkifatPay]
      ,[TevkifatPayda]
      ,[IskontoAlis1]
      ,[IskontoAlis2]
      ,[IskontoAlis3]
      ,[IskontoAlis4]
      ,[IskontoSatis1]
      ,[IskontoSatis2]
      ,[IskontoSatis3]
      ,[IskontoSatis4]
      ,[VadeGunu]
      ,[MinimumStok] 
      ,[MaxsimumStok]
      ,[LimitUyarisi]
      ,[LimitDisindaIslemiDurdur]
      ,[EksiBakiyeUyarisi]
      ,[EksiBakiyedeIslemiDurdur]
      ,[StokKilitle]
      ,[KayitYapanKullanici]
      ,[DuzenlemeYapanKullanici]
      ,[DuzenlemeTarihi]
      ,[Silindi]
      ,[SilenKullanici]
      ,[SilinenTarih]
      ,[SeriOnDeger]
      ,[GiristeSeriKullan]
      ,[CikistaSeriKullan]
      ,[UreticiKodu]
      ,[StokBilgi]
	  ,[Hizmet]
  FROM [dbo].[Stoklar] S(NOLOCK)
  Where Silindi = 0 and Hizmet = 0

'");
            // Defines vw_Ilceler over every Ilceler row. SehirIsim is added by matching SehirID to
            // Sehirler.SehirlerID, and Ulke by matching the code column UlkeKodu to
            // Ulkeler.UlkeKod rather than to an ID. Either lookup gives NULL when nothing matches.
            // If a UlkeKod repeats in Ulkeler, reading the view fails, because a scalar subquery
            // may return at most one row.
            SQLStrings.Add(@"Exec ID_KONTROL '

CREATE view [dbo].[vw_Ilceler]
as
select 
IlceID,
IlceIsim,
(Select SehirIsim From Sehirler S(NOLOCK) Where S.SehirlerID = I.SehirID) SehirIsim,
(Select UlkeIsim From Ulkeler U(NOLOCK) Where U.UlkeKod = I.UlkeKodu) Ulke
from Ilceler I(NOLOCK)




'");
            // Defines vw_Subeler over Subeler rows with Aktif = 1. Sube joins code and name:
            // SubeKodu 3 with SubeAdi 'Merkez' gives '3 - Merkez'. The CAST to VARCHAR(50) makes +
            // concatenate text whatever SubeKodu's type; for a numeric column, + without it would
            // attempt arithmetic and fail on the ' - ' text. Under SQL Server's default
            // concatenation setting, a NULL SubeKodu or SubeAdi turns the whole Sube value NULL.
            // The doubled quotes around the separator become single quotes in the view.
            SQLStrings.Add(@"Exec ID_KONTROL '




CREATE view [dbo].[vw_Subeler]
as
select  
CAST(SubeKodu as VARCHAR(50))+'' - ''+SubeAdi Sube,SubeKodu,SubeAdi,SubelerID
from Subeler (NOLOCK) Where Aktif = 1



'");
            // Defines vw_p_CariFirmaCalisanlari as every column and row of CariFirmaCalisanlari
            // under NOLOCK, with no schema named. It is the last definition added, so it is the
            // final entry of the returned list.
            SQLStrings.Add(@"Exec ID_KONTROL '
create view vw_p_CariFirmaCalisanlari
as

select * from CariFirmaCalisanlari C(NOLOCK)

'");
            // Hands back all 25 definitions in insertion order, vw_p_Barkodlar first and
            // vw_p_CariFirmaCalisanlari last. The list is never empty.
            return SQLStrings;
        }
        #endregion

    }
}
